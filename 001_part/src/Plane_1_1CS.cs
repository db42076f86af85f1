using UnityEngine;

public class Plane_1_1CS : MonoBehaviour
{
    private float timer_y;


    // Start is called before the first frame update
    void Start()
    {
        timer_y = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // While paused the counter and position both freeze, so the loop stays in step.
        if(GlobalCS.PauseFlag == false )
        {
            // After 250 one-unit steps down, one 250-unit jump back up makes the scroll loop
            // seamlessly.
            if (timer_y >= 250)
            {
                timer_y = 0;
                transform.Translate(0.0f, 250, 0.0f);
            }
            else
            {
                timer_y++;
                transform.Translate(0.0f, -1, 0.0f);
            }
        }
       
    }
}
