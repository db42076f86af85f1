/*
 * Short-lived particle. It starts within 0.1 of its spawn point and drifts each unpaused frame at
 * a random velocity of up to 0.3 per axis. Each axis's scale starts between 0.5 and 1.5 and
 * changes by a fixed random step. Its alpha fades down from 0.5. It is destroyed after 31 unpaused
 * frames.
 */
using UnityEngine;

public class effect_sikakuCS : MonoBehaviour
{
    float fRandNum_x;
    float fRandNum_y;
    float fRandNumChange_x;
    float fRandNumChange_y;

    float scRandNum_x;
    float scRandNum_y;
    float scRandNumChange_x;
    float scRandNumChange_y;

    float AngRandNum;
    int timeDelete;
    float colorChange;

    // Use this for initialization
    void Start()
    {
        fRandNum_x = (transform.position.x + Random.Range(-0.1f, 0.1f));
        fRandNum_y = (transform.position.y + Random.Range(-0.1f, 0.1f));

        fRandNumChange_x = Random.Range(-0.3f, 0.3f);
        fRandNumChange_y = Random.Range(-0.3f, 0.3f);

        scRandNum_x = Random.Range(0.5f, 1.5f);
        scRandNum_y = Random.Range(0.5f, 1.5f);
        scRandNumChange_x = Random.Range(-0.1f, 0.1f);
        scRandNumChange_y = Random.Range(-0.1f, 0.1f);

        timeDelete = 30;

        colorChange = 0.5f;


    }

    // Update is called once per frame
    void Update()
    {
        if (GlobalCS.PauseFlag == false)
        {

            fRandNum_x = fRandNum_x + fRandNumChange_x;
            fRandNum_y = fRandNum_y + fRandNumChange_y;

            // A positive step shrinks that axis and a negative one grows it. Over 31 frames the
            // scale can change by up to 3.1, so it can cross zero and mirror the sprite.
            scRandNum_x = scRandNum_x - scRandNumChange_x;
            scRandNum_y = scRandNum_y - scRandNumChange_y;

            // z is forced to 0 whatever the spawn depth was.
            transform.position = new Vector3(fRandNum_x, fRandNum_y, 0);
            transform.localScale = new Vector3(scRandNum_x, scRandNum_y, 1);

            //poitionヘンコウ

            timeDelete--;
            if (timeDelete < 0)
            {
                Object.Destroy(gameObject);
            }

            // The fade is 0.005 per frame, so alpha is only down to about 0.345 when the timer
            // destroys the particle.
            if (colorChange > 0)
            {
                colorChange = colorChange - 0.005f;
                GetComponent<SpriteRenderer>().color = new Color(255f, 255f, 255f, colorChange);
            }


        }
    }
}
