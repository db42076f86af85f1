/*
 * Moves the player-choice marker from the shared TitleCS.SelectFlag and TitleCS.PlayerSelect each
 * frame. At step 1 it is opaque at x 4.8 and steps y 0.5 per frame toward -6.8 for player 0 or 6.0
 * for player 1. At step 2 it dims to 0.8 alpha, slides x toward 0 and pins y to the chosen row.
 * From step 3 it slides x toward -15. At step 0 it clears PlayerSelect and destroys itself, so
 * PlayerSelectCS spawns a new one each time the rank is confirmed.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlSelGraphicCS : MonoBehaviour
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
        this.pos_x = 4.8F;
        this.pos_y = -6.8F;

        this.pos_y_up_Max = 6.0F;
        this.pos_y_down_Max = this.pos_y;

        this.pos_y_SelectMove = 0.5F;
        this.pos_x_SelectMove = 0.5F;
    }
    void Update()
    {
        //選択状態
        if (TitleCS.SelectFlag == 1 ){
            this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            // Forced every frame at step 1, so cancelling back from step 2 snaps the marker to x
            // 4.8 instead of sliding.
            this.pos_x = 4.8F;

            if (TitleCS.PlayerSelect == 0)
            {

                //hiro in
                if (this.pos_y > this.pos_y_down_Max)
                {
                    this.pos_y = this.pos_y - this.pos_y_SelectMove;
                }
                if (this.pos_y < this.pos_y_down_Max)
                {
                    this.pos_y = this.pos_y + this.pos_y_SelectMove;
                }
                this.gameObject.transform.position = new Vector3(4.8F, this.pos_y, 1);

            }
            if (TitleCS.PlayerSelect == 1)
            {

                // The limits are 12.8 apart, not a whole number of 0.5 steps, so y comes to rest
                // at 6.2, where the subtract and add checks cancel within one frame.
                if (this.pos_y > this.pos_y_up_Max)
                {
                    this.pos_y = this.pos_y - this.pos_y_SelectMove;
                }
                if (this.pos_y < this.pos_y_up_Max)
                {
                    this.pos_y = this.pos_y + this.pos_y_SelectMove;
                }
                this.gameObject.transform.position = new Vector3(4.8F, this.pos_y, 1);
            }
        }

        //回答状態
        if (TitleCS.SelectFlag == 2)
        {
            this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.8F);

            // From 4.8 the steps reach 0.3; there the subtract and add cancel, so x rests at 0.3.
            if (this.pos_x > 0)
            {
                this.pos_x = this.pos_x - this.pos_x_SelectMove;
            }
            if (this.pos_x < 0)
            {
                this.pos_x = this.pos_x + this.pos_x_SelectMove;
            }

            if (TitleCS.PlayerSelect == 0)
            {
                this.pos_y = this.pos_y_down_Max;
                this.gameObject.transform.position = new Vector3(this.pos_x, this.pos_y_down_Max, 1);
            }
            if (TitleCS.PlayerSelect == 1)
            {
                this.pos_y = this.pos_y_up_Max;
                this.gameObject.transform.position = new Vector3(this.pos_x, this.pos_y_up_Max, 1);

            }
        }

        //決定後カーソルが見えなくなる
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

            if (TitleCS.PlayerSelect == 0)
            {
                this.pos_y = this.pos_y_down_Max;
                this.gameObject.transform.position = new Vector3(this.pos_x, this.pos_y_down_Max, 1);
            }
            if (TitleCS.PlayerSelect == 1)
            {
                this.pos_y = this.pos_y_up_Max;
                this.gameObject.transform.position = new Vector3(this.pos_x, this.pos_y_up_Max, 1);
            }

        }
        // Only a cancel from step 1 reaches 0; step 1 keeps the marker.
        if (TitleCS.SelectFlag <= 0)
        {
            TitleCS.PlayerSelect = 0;
            Destroy(this.gameObject);
        }
    }
}
