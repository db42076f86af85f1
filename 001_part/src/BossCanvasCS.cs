/*
 * Drives the boss spell HUD. On each raise of the global update event, it walks the canvas's
 * children and, matching by name, writes the spell timer, a row of stars for the remaining spell
 * count, and the spell card name, all read from GlobalCS. During a boss or mid-boss stage these
 * texts are filled and shown. Outside those stages they are blanked. While paused or while
 * dialogue runs they are deactivated. The star string and the previous count persist between
 * calls, so the stars are rebuilt only when something changed.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossCanvasCS : MonoBehaviour
{
    public Canvas canvas;
    private Text target;
    /// <summary>
    /// Spell timer converted to whole units of 60 counts, for display.
    /// </summary>
    int Act_Timer;

    /// <summary>
    /// Last star string written; comparing it with the live text lets an outside clear force a
    /// rebuild.
    /// </summary>
    string SpellStarNUM;
    int SpellNumbers;
    /// <summary>
    /// Spell count seen on the previous call, used to detect a change.
    /// </summary>
    int old_SpellNumbers;

    void Start()
    {
        SpellStarNUM = "";
        SpellNumbers = 0;
        old_SpellNumbers = 0;

        // Run is called whenever GlobalCS raises GlobalUpDate, not from Unity's own Update.
        GlobalCS.GlobalUpDate += Run;
    }

    void Run()
    {
        if (GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag == false)
        {
            if (GlobalCS.BossStageFlag == true || GlobalCS.BossMediumStageFlag == true)
            {
                // Children are matched by exact name. Any other child is ignored, and a missing
                // child just leaves that field untouched.
                foreach (Transform child in canvas.transform)
                {
                    if (child.name == "SpellTimer")
                    {
                        target = child.gameObject.GetComponent<Text>();
                        // Zero shows "0" and a negative timer shows an empty string. Neither case
                        // reactivates the text, so a timer hidden by the pause branch stays hidden
                        // until the value turns positive again.
                        if (GlobalCS.BossSpellTimer == 0)
                        {
                            target.text = ("0");
                        }
                        else if (GlobalCS.BossSpellTimer < 0)
                        {
                            target.text = ("");
                        }
                        else
                        {
                            Act_Timer = GlobalCS.BossSpellTimer;
                            // Integer division truncates: 3599 shows 59, and 59 shows 0.
                            Act_Timer = Act_Timer / 60;
                            target.text = Act_Timer.ToString();
                            target.gameObject.SetActive(true);
                        }
                    }
                    if (child.name == "SpellNumber")
                    {
                        SpellNumbers = GlobalCS.BossSpellNumber;
                        // Stars are rebuilt when the count changes, or when the text was cleared
                        // or deactivated elsewhere.
                        if (SpellNumbers != old_SpellNumbers
                            || !child.gameObject.activeSelf
                            || child.gameObject.GetComponent<Text>().text != SpellStarNUM)
                        {
                            SpellStarNUM = "";
                            // One star per remaining spell: a count of 3 gives "★★★".
                            for (int i = 0; i < SpellNumbers; i++)
                            {
                                SpellStarNUM = SpellStarNUM + "★";
                            }
                            if (SpellNumbers <= 0)
                            {
                                SpellStarNUM = "";
                            }
                            target = child.gameObject.GetComponent<Text>();
                            target.text = SpellStarNUM;
                            target.gameObject.SetActive(true);

                        }
                        // Saved after the check, so the next call compares against this call's
                        // count.
                        old_SpellNumbers = SpellNumbers;
                    }
                    if (child.name == "SpellCardName")
                    {
                        // An empty spell name still activates the text, just with nothing in it.
                        if (GlobalCS.BossSpellName != "")
                        {
                            target = child.gameObject.GetComponent<Text>();
                            target.text = GlobalCS.BossSpellName;
                            target.gameObject.SetActive(true);
                        }
                        else
                        {
                            target = child.gameObject.GetComponent<Text>();
                            target.text = ("");
                            target.gameObject.SetActive(true);
                        }
                    }
                }
            }
            else
            {
                // Outside boss stages the texts are only blanked; their active state is left as it
                // is.
                foreach (Transform child in canvas.transform)
                {
                    if (child.name == "SpellTimer")
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.text = ("");
                    }
                    if (child.name == "SpellNumber")
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.text = ("");
                    }
                    if (child.name == "SpellCardName")
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.text = ("");
                    }
                }
            }
        }
        else
        {
            // While paused or speaking, all three texts are deactivated; the boss branch turns
            // them back on.
            foreach (Transform child in canvas.transform)
            {
                if (child.name == "SpellTimer")
                {
                    target = child.gameObject.GetComponent<Text>();
                    target.gameObject.SetActive(false);
                }
                if (child.name == "SpellNumber")
                {
                    target = child.gameObject.GetComponent<Text>();
                    target.gameObject.SetActive(false);
                }
                if (child.name == "SpellCardName")
                {
                    target = child.gameObject.GetComponent<Text>();
                    target.gameObject.SetActive(false);
                }
            }
        }
    }
}
