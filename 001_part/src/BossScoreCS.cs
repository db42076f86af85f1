/*
 * Shows the end-of-stage bonus breakdown for 251 unpaused ticks, then destroys itself. Each tick
 * it fills named canvas texts: a stage bonus from StageFlag, life and bomb bonuses scaled by
 * difficulty rank, and graze and point-item bonuses from CanvasConfig counters. The total is
 * summed only once and published to GlobalCS.ItemScoreFlag. Because that sum reads fields set
 * earlier in the same child loop, TotalNUM must come after the other children in canvas order.
 * Otherwise, the parts not yet visited on the first tick count as zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossScoreCS : MonoBehaviour {

    public Canvas canvas;
    private Text target;

    /// <summary>
    /// Scratch value shared by the life and bomb calculations.
    /// </summary>
    int Score;
    int SumScore;

    int StageStr;
    int LifeStr;
    int BombStr;
    int GrazeStr;
    int PointItemStr;
    int Timer;

    /// <summary>
    /// Latches the total so it is computed and published only once.
    /// </summary>
    bool ScoreTotalFlag;

    // Use this for initialization
    void Start () {
        Score = 0;
        // Timer counts 250 down to 0 with one tick each, and destruction happens on the tick after
        // it goes negative.
        Timer = 250;
        ScoreTotalFlag = false;
    }
	
	// Update is called once per frame
	void Update () {
        if (GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag == false)
        {
            if (Timer >= 0)
            {
                Timer--;
                foreach (Transform child in canvas.transform)
                {
                    if (child.name == "StageNUM")
                    {
                        target = child.gameObject.GetComponent<Text>();
                        // Stage 6 pays the same 5000000 as stage 5. Any other StageFlag leaves
                        // StageStr and the text as they were, which is 0 at first.
                        if (GlobalCS.StageFlag == 1)
                        {
                            target.text = ("1000000");
                            StageStr = 1000000;
                        }
                        if (GlobalCS.StageFlag == 2)
                        {
                            target.text = ("2000000");
                            StageStr = 2000000;
                        }
                        if (GlobalCS.StageFlag == 3)
                        {
                            target.text = ("3000000");
                            StageStr = 3000000;
                        }
                        if (GlobalCS.StageFlag == 4)
                        {
                            target.text = ("4000000");
                            StageStr = 4000000;
                        }
                        if (GlobalCS.StageFlag == 5)
                        {
                            target.text = ("5000000");
                            StageStr = 5000000;
                        }
                        if (GlobalCS.StageFlag == 6)
                        {
                            target.text = ("5000000");
                            StageStr = 5000000;
                        }
                    }
                    if (child.name == "PlayerNUM")
                    {
                        target = child.gameObject.GetComponent<Text>();
                        // Rank 4 has the smallest multiplier; rank 1 and any unlisted rank use the
                        // largest. For example, 3 lives at rank 2 gives 1200000.
                        switch (TitleCS.rankSelect)
                        {
                            case 4:
                                Score = GlobalCS.PlayerLifeNum * 200000;
                                break;
                            case 3:
                                Score = GlobalCS.PlayerLifeNum * 300000;
                                break;
                            case 2:
                                Score = GlobalCS.PlayerLifeNum * 400000;
                                break;
                            case 1:
                            default:
                                Score = GlobalCS.PlayerLifeNum * 500000;
                                break;
                        }
                        LifeStr = Score;
                        target.text = LifeStr.ToString();
                    }
                    if (child.name == "BombNUM")
                    {
                        target = child.gameObject.GetComponent<Text>();
                        // Same rank scheme for bombs: 2 bombs at rank 4 gives 300000.
                        switch (TitleCS.rankSelect)
                        {
                            case 4:
                                Score = GlobalCS.PlayerBombNum * 150000;
                                break;
                            case 3:
                                Score = GlobalCS.PlayerBombNum * 200000;
                                break;
                            case 2:
                                Score = GlobalCS.PlayerBombNum * 250000;
                                break;
                            case 1:
                            default:
                                Score = GlobalCS.PlayerBombNum * 300000;
                                break;
                        }
                        BombStr = Score;
                        target.text = BombStr.ToString();
                    }
                    if (child.name == "GrazeNUM")
                    {
                        target = child.gameObject.GetComponent<Text>();

                        // Graze counter times 10; 25 grazes shows 250.
                        GrazeStr = CanvasConfig.glazeScore * 10;

                        target.text = GrazeStr.ToString();
                    }
                    if (child.name == "PointItemNUM")
                    {
                        target = child.gameObject.GetComponent<Text>();

                        // Each point counted in CanvasConfig is worth 1000.
                        PointItemStr = CanvasConfig.SUMPointScore * 1000;

                        target.text = PointItemStr.ToString();
                    }
                    if (child.name == "TotalNUM")
                    {
                        target = child.gameObject.GetComponent<Text>();
                        // Later changes to lives or bombs update their own texts but never the
                        // total already shown.
                        if (ScoreTotalFlag == false)
                        {
                            ScoreTotalFlag = true;
                            SumScore = StageStr + LifeStr + BombStr + GrazeStr + PointItemStr;
                            target.text = SumScore.ToString();
                            GlobalCS.ItemScoreFlag = SumScore;
                        }
                    }
                }
            }
            else
            {
                Destroy(gameObject);
            }
        }
        else
        {
            // While paused or speaking, the texts are deactivated and Timer stops. Nothing in this
            // script reactivates them.
            foreach (Transform child in canvas.transform)
            {
                if (child.name == "StageNUM")
                {
                    target = child.gameObject.GetComponent<Text>();
                    target.gameObject.SetActive(false);
                }
                if (child.name == "PlayerNUM")
                {
                    target = child.gameObject.GetComponent<Text>();
                    target.gameObject.SetActive(false);
                }
                if (child.name == "BombNUM")
                {
                    target = child.gameObject.GetComponent<Text>();
                    target.gameObject.SetActive(false);
                }
                if (child.name == "GrazeNUM")
                {
                    target = child.gameObject.GetComponent<Text>();
                    target.gameObject.SetActive(false);
                }
                if (child.name == "PointItemNUM")
                {
                    target = child.gameObject.GetComponent<Text>();
                    target.gameObject.SetActive(false);
                }
                if (child.name == "TotalNUM")
                {
                    target = child.gameObject.GetComponent<Text>();
                    target.gameObject.SetActive(false);
                }
            }
        }
    }
}
