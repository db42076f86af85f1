/*
 * Fades a sprite in from transparent while GlobalCS.PauseFlag is false, holds it at full alpha,
 * and destroys the object once its unpaused frame count passes 700.
 */
using UnityEngine;

public class Plane_WhiteCS : MonoBehaviour
{
    private float timer;
    private float Render;
    private MeshRenderer meshrender;

    // Start is called before the first frame update
    void Start()
    {
        timer = 0;
        Render = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (GlobalCS.PauseFlag == false)
        {
            if (timer < 500)
            {
                // 500 steps of 0.0033 add up to 1.65, which passes 1.0 after about 303 frames.
                Render += 0.0033f;
                GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, Render);
            }
            if (timer >= 500)
            {
                Render = 1;
                GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
            }
            // The timer stops at 701, so destruction is requested on the first frame it is found
            // above 700.
            if (timer > 700)
            {
                Destroy(gameObject);
            }
            else
            {
                timer++;
            }

            
        }
    }
}
