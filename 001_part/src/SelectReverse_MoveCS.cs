/*
 * Moves this object over 50 frames, using Select_objCS.Move_x for each axis. It places the object
 * at y -10 while its selectNumber equals TitleCS.select_number, and at the computed position
 * otherwise.
 */
using UnityEngine;

public class SelectReverse_MoveCS : MonoBehaviour
{
    public float pos_x_Start;
    public float pos_y_Start;
    public int selectNumber;
    float pos_x_Distance;
    float pos_y_Distance;
    float time;
    float time_Start;

    // Use this for initialization
    void Start()
    {
        pos_x_Distance = pos_x_Start - transform.position.x;
        pos_y_Start = transform.position.y;
        // pos_y_Start was just set to the current y, so this distance is always zero.
        pos_y_Distance = pos_y_Start - transform.position.y;
        time = 50;
        time_Start = time;
    }

    // Update is called once per frame
    void Update()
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

        if (selectNumber != TitleCS.select_number)
        {
            transform.position = new Vector3(pos_x_Start, pos_y_Start, 1);
        }
        else
        {
            transform.position = new Vector3(pos_x_Start, -10, 1);
        }
    }
}
