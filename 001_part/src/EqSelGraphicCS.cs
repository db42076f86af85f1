/*
 * Moves the equipment-choice marker each frame from the shared TitleCS.SelectFlag and
 * TitleCS.EquipmentSelect. At step 2 it is opaque, steps y 0.5 per frame toward -6.8 for choice 0
 * or 6.0 for choice 1, and returns x toward 4.8. From step 3 it slides left toward -15 and pins y
 * to the chosen row. At step 1 or below it clears EquipmentSelect and destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class EqSelGraphicCS : MonoBehaviour
{
    float pos_x;
    float pos_y;

    float pos_y_up_Max;
    float pos_y_down_Max;

    float pos_x_SelectMove;
    float pos_y_SelectMove;
    // Use this for initialization
    void Start()
    {
        // Matches the point where PlayerSelectCS spawns EqGraphic_01/02, and the lower limit is
        // copied from it.
        this.pos_x = 4.8F;
        this.pos_y = -6.8F;

        this.pos_y_up_Max = 6.0F;
        this.pos_y_down_Max = this.pos_y;

        this.pos_y_SelectMove = 0.5F;
        this.pos_x_SelectMove = 0.5F;
    }
    void Update()
    {
        if (TitleCS.SelectFlag == 2)
        {
            this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            if (TitleCS.EquipmentSelect == 0)
            {
                //mer i
                if (this.pos_y > this.pos_y_down_Max)
                {
                    this.pos_y = this.pos_y - this.pos_y_SelectMove;
                }
                if (this.pos_y < this.pos_y_down_Max)
                {
                    this.pos_y = this.pos_y + this.pos_y_SelectMove;
                }
                this.gameObject.transform.position = new Vector3(this.pos_x, this.pos_y, 1);
            }
            if (TitleCS.EquipmentSelect == 1)
            {
                //elly
                if (this.pos_y > this.pos_y_up_Max)
                {
                    this.pos_y = this.pos_y - this.pos_y_SelectMove;
                }
                // Both checks run in one frame, so y rests beside the limit: rising from -6.8, 25
                // steps reach 5.7, the next gives 6.2, and from then on subtract and add cancel
                // out.
                if (this.pos_y < this.pos_y_up_Max)
                {
                    this.pos_y = this.pos_y + this.pos_y_SelectMove;
                }
                this.gameObject.transform.position = new Vector3(this.pos_x, this.pos_y, 1);

            }
            //座標移動
            if (this.pos_x > 4.8)
            {
                this.pos_x = this.pos_x - this.pos_x_SelectMove;
            }
            if (this.pos_x < 4.8)
            {
                this.pos_x = this.pos_x + this.pos_x_SelectMove;
            }
        }
        if (TitleCS.SelectFlag >= 3)
        {
            if (this.pos_x > -15)
            {
                this.pos_x = this.pos_x - this.pos_x_SelectMove;
            }
            if (this.pos_x < -15)
            {
                this.pos_x = this.pos_x + this.pos_x_SelectMove;
            }

            if (TitleCS.EquipmentSelect == 0)
            {
                this.pos_y = this.pos_y_down_Max;
                this.gameObject.transform.position = new Vector3(this.pos_x, this.pos_y_down_Max, 1);
            }
            if (TitleCS.EquipmentSelect == 1)
            {
                this.pos_y = this.pos_y_up_Max;
                this.gameObject.transform.position = new Vector3(this.pos_x, this.pos_y_up_Max, 1);
            }

        }
        // PlayerSelectCS spawns a fresh marker the next time step 1 is confirmed.
        if (TitleCS.SelectFlag <= 1)
        {
            TitleCS.EquipmentSelect = 0;
            Destroy(this.gameObject);
        }
    }
}
