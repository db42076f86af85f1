/*
 * Drifting particle. It starts within 0.1 of its spawn point, moves at up to 0.1 per axis per
 * frame, and has a random scale between 1.15 and 2.0. Each scale axis changes by up to 0.05 per
 * frame. It starts at a random angle from 0 to 180 degrees and turns 1 degree clockwise each
 * unpaused frame. Its alpha fades from 0.5, and it is destroyed after 151 unpaused frames.
 */
using UnityEngine;

public class momiji : MonoBehaviour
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

        fRandNumChange_x = Random.Range(-0.1f, 0.1f);
        fRandNumChange_y = Random.Range(-0.1f, 0.1f);

        scRandNum_x = Random.Range(1.15f, 2.0f);
        scRandNum_y = Random.Range(1.15f, 2.0f);
        scRandNumChange_x = Random.Range(-0.05f, 0.05f);
        scRandNumChange_y = Random.Range(-0.05f, 0.05f);
        AngRandNum = Random.Range(0f, 180f);

        timeDelete = 150;

        colorChange = 0.5f;


    }

    // Update is called once per frame
    void Update()
    {
        if (GlobalCS.PauseFlag == false)
        {
            AngRandNum = AngRandNum - 1f;

            fRandNum_x = fRandNum_x + fRandNumChange_x;
            fRandNum_y = fRandNum_y + fRandNumChange_y;

            // Over 151 frames an axis can change by up to about 7.5, so the scale can pass zero
            // and flip the sprite.
            scRandNum_x = scRandNum_x - scRandNumChange_x;
            scRandNum_y = scRandNum_y - scRandNumChange_y;

            transform.position = new Vector3(fRandNum_x, fRandNum_y, 0);
            transform.localScale = new Vector3(scRandNum_x, scRandNum_y, 1);
            transform.eulerAngles = new Vector3(0, 0, AngRandNum);

            //poitionヘンコウ

            timeDelete--;
            if (timeDelete < 0)
            {
                Object.Destroy(gameObject);
            }

            // At 0.005 per frame the alpha reaches about 0 near frame 100. The object stays nearly
            // invisible for roughly 50 more frames, until timeDelete removes it.
            if (colorChange > 0)
            {
                colorChange = colorChange - 0.005f;
                GetComponent<SpriteRenderer>().color = new Color(255f, 255f, 255f, colorChange);
            }


        }
    }
}
