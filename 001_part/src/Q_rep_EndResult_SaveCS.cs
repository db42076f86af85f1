/*
 * Shows a yes/no choice on the result screen and acts on it. Each frame it highlights the chosen
 * option and reads left or right from the axis or the arrow keys. On confirm it either opens the
 * replay canvases, or it closes the replay prompt and opens the ranking canvases if a ranking
 * entry is due. A frame counter serves as a short cooldown shared by moving and confirming.
 */
using UnityEngine;
using UnityEngine.UI;

public class Q_rep_EndResult_SaveCS : MonoBehaviour
{
    public Canvas canvas;
    public Canvas repcanvas, ura_repcanvas, RankingCanvas, ura_RankingCanvas;

    private Text target;
    /// <summary>
    /// true means Yes is chosen; the prompt opens on Yes.
    /// </summary>
    bool select;

    float joy_x;
    float joy_y;

    float joy_Move;
    /// <summary>
    /// Cooldown in frames: set to 15 on each move and lowered by one at the end of each frame, so
    /// input is accepted again five frames later, once it reaches 10.
    /// </summary>
    int time;

    void Start()
    {
        select = true;
        joy_Move = 0.1f;
        time = 0;
    }

    void Update()
    {
        joy_x = Input.GetAxis("Horizontal");
        joy_y = Input.GetAxis("Vertical");

        // Recoloured every frame: the chosen option is opaque yellow and the other is
        // half-transparent white; only children named Yes and No are touched.
        foreach (Transform child in canvas.transform)
        {

            if (child.name == "Yes")
            {
                if (select == true)
                {
                    target = child.gameObject.GetComponent<Text>();
                    target.color = new Color(1f, 1f, 0f, 1f);

                }
                else
                {
                    target = child.gameObject.GetComponent<Text>();
                    target.color = new Color(1f, 1f, 1f, 0.5f);
                }
            }
            if (child.name == "No")
            {
                if (select == true)
                {
                    target = child.gameObject.GetComponent<Text>();
                    target.color = new Color(1f, 1f, 1f, 0.5f);


                }
                else
                {
                    target = child.gameObject.GetComponent<Text>();
                    target.color = new Color(1f, 1f, 0f, 1f);
                }
            }
        }

        // Inside the dead zone (−0.1, 0.1) neither check passes, so the selection is kept.
        if (joy_x != 0)
        {
            if (joy_x < -joy_Move && time <= 10)
            {
                select = true;
                time = 15;
            }

            if (joy_x > joy_Move && time <= 10)
            {
                select = false;
                time = 15;
            }
        }

        // The arrow keys act like the stick and share the same cooldown.
        if (Input.GetKeyDown(KeyCode.LeftArrow) && time <= 10)
        {

            select = true;
            time = 15;

        }


        if (Input.GetKeyDown(KeyCode.RightArrow) && time <= 10)
        {

            select = false;
            time = 15;


        }



        if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
        {
            // Confirm is ignored during the cooldown, so a move and a confirm cannot land within a
            // few frames of each other.
            if (time <= 10)
            {
                TitleCS.TitleSE_Decision_Flag = true;
                if (select)
                {
                    // On Yes, the replay canvases take over and this prompt is destroyed;
                    // repNameSelectFlag stays set here.
                    Instantiate(repcanvas, new Vector3(0, 0, 0), this.transform.rotation);
                    Instantiate(ura_repcanvas, new Vector3(0, 0, 0), this.transform.rotation);
                    Destroy(this.gameObject);
                   
                }
                else
                {
                    // On No, clearing repNameSelectFlag lets EndResultCS finish once
                    // rankNameSelectFlag is also false; the ranking canvases open only while that
                    // flag is still set.
                    GlobalCS.repNameSelectFlag = false;
                    
                    if (GlobalCS.rankNameSelectFlag)
                    {
                        Instantiate(RankingCanvas, new Vector3(0, 0, 0), this.transform.rotation);
                        Instantiate(ura_RankingCanvas, new Vector3(0, 0, 0), this.transform.rotation);
                    }
                    
                    Destroy(this.gameObject);



                }
            }



        }

        if (time > 0)
        {
            time--;

        }

    }
}
