/*
 * Lowers its sprite's alpha from 1 to 0 by 1/30 per frame over 30 frames, then destroys itself;
 * PlayerSelectCS spawns it when the menu opens.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerSelect_blackCS : MonoBehaviour
{
    float color_white;
    float time;
    float time_2;
    // Use this for initialization
    void Start()
    {
        this.time = 30;
        // time_2 keeps the starting 30, so each step stays a fixed 1/30.
        this.time_2 = this.time;

        this.color_white = 1;
    }

    // Update is called once per frame
    void Update()
    {
        if (this.time > 0)
        {
            this.time--;
            this.color_white = this.color_white - (1 / this.time_2);
            this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, this.color_white);
        }
        else
        {
            this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            Destroy(this.gameObject);
        }
    }
}
