/*
 * Slides a title-menu sprite from the inspector value pos_x_Start toward its placed x over the
 * first frames. It shows the sprite only while its selectNumber matches TitleCS.select_number, and
 * greys out item -3, and item -1 while TitleCS.select_NoExFlag is false.
 */
using UnityEngine;

public class Select_MoveCS : MonoBehaviour {
    public float pos_x_Start;
    public float pos_y_Start;

    public int selectNumber;

    float pos_x_Distance;
    float pos_y_Distance;

    float time;

    float time_Start;
    void Start () {
        // The distance is the start x minus the placed x, and Move_x subtracts a fiftieth of it
        // each frame; for example, a start of 10 and a placed x of 2 give steps of 0.16.
        this.pos_x_Distance = (pos_x_Start - this.transform.position.x);
        this.pos_y_Start = this.transform.position.y;
        this.pos_y_Distance = (pos_y_Start - this.transform.position.y);
        this.time = 50;
        this.time_Start = time;
    }
    void Update () {
        Move();

        if (TitleCS.select_NoExFlag == false && selectNumber == -1)
        {
            this.GetComponent<SpriteRenderer>().color = new Color(0.5f, 0.5f, 0.5f, 1);
        }

        if (selectNumber == -3)
        {
            this.GetComponent<SpriteRenderer>().color = new Color(0.5f, 0.5f, 0.5f, 1);
        }
    }
    void Move()
    {
        if (time > 0)
        {
            time--;
        }
        else
        {
            time = 0;
        }

        pos_x_Start = Select_objCS.Move_x(time, time_Start, pos_x_Distance, pos_x_Start);
        pos_y_Start = Select_objCS.Move_x(time, time_Start, pos_y_Distance, pos_y_Start);

        if(selectNumber == TitleCS.select_number)
        {
            this.transform.position = new Vector3(pos_x_Start, pos_y_Start, 1);
        }
        else
        {
            // Unselected items keep their x motion but are placed at y -10.
            this.transform.position = new Vector3(pos_x_Start, -10, 1);
        }
    }
}
