/*
 * Animates one rank sprite, set by the inspector value rankSelect (1 to 4), from the shared
 * TitleCS.rankSelect and SelectFlag. At step 0 the highlighted rank is opaque and shifted 0.1 left
 * and up, the others are half transparent at their spawn point, and each frame it records where to
 * slide. At steps 1 and 2 the chosen rank moves 0.3 per frame toward (-4.0, -2.0) while the others
 * slide 0.5 per frame left toward -20. From step 3 every rank heads to x -20.
 */
using UnityEngine;
using UnityEngine.UI;

public class RankSelectObjCS : MonoBehaviour
{
    public int rankSelect;
    float pos_x_select;
    float pos_x;
    float pos_y_select;
    float pos_y;

    float pos_x_end;
    float pos_y_end;
    float pos_x_end_pos;
    float pos_y_end_pos;

    // Use this for initialization
    void Start()
    {
        this.pos_x_end = 0;
        // Home row heights match the spawn heights in PlayerSelectCS; a value outside 1..4 keeps
        // the default 0.
        switch (rankSelect)
        {
            case 1:
                this.pos_y_end = 2.7F;
                break;
            case 2:
                this.pos_y_end = 0.3F;
                break;
            case 3:
                this.pos_y_end = -2.1F;
                break;
            case 4:
                this.pos_y_end = -4.5F;
                break;
        }

        // The spawn point shifted 0.1 left and up gives the highlighted pose; pos_x and pos_y keep
        // the spawn point for the plain pose.
        this.pos_x_select = this.gameObject.transform.position.x - 0.1F;
        this.pos_y_select = this.gameObject.transform.position.y + 0.1F;

        this.pos_x = this.gameObject.transform.position.x;
        this.pos_y = this.gameObject.transform.position.y;


    }
    void Update()
    {
        // Reset every frame at step 0, so each slide after leaving step 0 starts from x 0 and the
        // home row.
        if (TitleCS.SelectFlag == 0)
        {
            if (this.rankSelect == TitleCS.rankSelect)
            {
                this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                this.gameObject.transform.position = new Vector3(this.pos_x_select, this.pos_y_select, 1);            
                this.pos_x_end_pos = -4.0F;
                this.pos_y_end_pos = -2.0F;

                // The switch below overwrites this for ranks 1 to 4; the transform y only stays
                // for other values.
                this.pos_y_end = this.gameObject.transform.position.y;
                this.pos_x_end = 0;
                switch (rankSelect)
                {
                    case 1:
                        this.pos_y_end = 2.7F;
                        break;
                    case 2:
                        this.pos_y_end = 0.3F;
                        break;
                    case 3:
                        this.pos_y_end = -2.1F;
                        break;
                    case 4:
                        this.pos_y_end = -4.5F;
                        break;
                }

            }
            else
            {
                this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.5F);
                this.gameObject.transform.position = new Vector3(this.pos_x, this.pos_y, 1);
                this.pos_x_end_pos = -20;
                this.pos_y_end_pos = this.gameObject.transform.position.y;

                this.pos_y_end = this.gameObject.transform.position.y;
                this.pos_x_end = 0;
                switch (rankSelect)
                {
                    case 1:
                        this.pos_y_end = 2.7F;
                        break;
                    case 2:
                        this.pos_y_end = 0.3F;
                        break;
                    case 3:
                        this.pos_y_end = -2.1F;
                        break;
                    case 4:
                        this.pos_y_end = -4.5F;
                        break;
                }
            }
        }
        if (TitleCS.SelectFlag >= 1 && TitleCS.SelectFlag <= 2)
        {
            if (this.rankSelect == TitleCS.rankSelect)
            {
                this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.8F);

                // x goes down while at or above the target and comes back up only if it falls more
                // than 0.7 below. From 0 toward -4.0 it steps by 0.3 and stops at -4.2, the first
                // value under -4.0; rank 4's y rises from -4.5 and stops at -2.7.
                if (this.pos_x_end_pos <= this.pos_x_end)
                {
                    this.pos_x_end = this.pos_x_end - 0.3F;
                }
                else
                {
                    if (this.pos_x_end_pos - 0.7F > this.pos_x_end)
                    {
                        this.pos_x_end = this.pos_x_end + 0.3F;
                    }
                }
                if (this.pos_y_end_pos <= this.pos_y_end)
                {
                    this.pos_y_end = this.pos_y_end - 0.3F;
                }
                else
                {
                    if (this.pos_y_end_pos - 0.7F > this.pos_y_end)
                    {
                        this.pos_y_end = this.pos_y_end + 0.3F;
                    }
                }

                this.gameObject.transform.position = new Vector3(this.pos_x_end, this.pos_y_end, 1);

            }
            else
            {
                // Unchosen ranks only move left, 0.5 per frame from 0, stopping at -20.5; y holds
                // its home row.
                this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.5F);

                if (this.pos_x_end_pos <= this.pos_x_end)
                {
                    this.pos_x_end = this.pos_x_end - 0.5F;
                }
                this.gameObject.transform.position = new Vector3(this.pos_x_end, this.pos_y_end, 1);
            }
        }
        // The same stepping, but the x target is fixed at -20, so every rank ends off to the left;
        // the chosen rank keeps its step-0 y target.
        if (TitleCS.SelectFlag >= 3)
        {
            if (this.rankSelect == TitleCS.rankSelect)
            {
                this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.8F);

                if (-20 <= this.pos_x_end)
                {
                    this.pos_x_end = this.pos_x_end - 0.3F;
                }
                else
                {
                    if (-20 - 0.7F > this.pos_x_end)
                    {
                        this.pos_x_end = this.pos_x_end + 0.3F;
                    }
                }
                if (this.pos_y_end_pos <= this.pos_y_end)
                {
                    this.pos_y_end = this.pos_y_end - 0.3F;
                }
                else
                {
                    if (this.pos_y_end_pos - 0.7F > this.pos_y_end)
                    {
                        this.pos_y_end = this.pos_y_end + 0.3F;
                    }
                }

                this.gameObject.transform.position = new Vector3(this.pos_x_end, this.pos_y_end, 1);

            }
            else
            {
                this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.5F);

                if (-20 <= this.pos_x_end)
                {
                    this.pos_x_end = this.pos_x_end - 0.5F;
                }
                this.gameObject.transform.position = new Vector3(this.pos_x_end, this.pos_y_end, 1);
            }
        }

    }
}
