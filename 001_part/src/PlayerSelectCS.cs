/*
 * Runs the selection menu as a state machine held in the static TitleCS.SelectFlag: 0 rank, 1
 * player, 2 equipment, 3 stage. Start reads eight lines from expass.txt to set how many stages and
 * which players can be picked, resets the shared selection fields, and spawns the fade overlay and
 * rank sprites for the mode in TitleCS.select_number. Each frame Update reads the vertical axis,
 * counts down a shared cooldown and calls Select, which runs the handler for the current step and
 * then checks cancel and confirm. The marker and rank sprites watch SelectFlag themselves, so
 * raising or lowering it moves and removes them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Text;
using System.IO;

public class PlayerSelectCS : MonoBehaviour
{
    GameObject SoundTitle;
    GameObject SoundSe;

    public GameObject PlayerSelect_black;

    public GameObject RankEasy;
    public GameObject RankNomal;
    public GameObject RankHard;
    public GameObject RankLunatic;
    public GameObject RankEX;

    public GameObject PLGraphic_01;
    public GameObject EqGraphic_01;
    public GameObject EqGraphic_02;

    public GameObject PrGraphic_00;
    public GameObject PrGraphic_01;
    public GameObject PrGraphic_02;
    public GameObject PrGraphic_03;
    public GameObject PrGraphic_04;
    public GameObject PrGraphic_05;

    public GameObject PrGraphic_Load;

    /// <summary>
    /// Frame cooldown shared by all input: lowered every Update and set to time_Max (10) after each
    /// accepted action; most input paths wait until it is 0 or less.
    /// </summary>
    int time;
    int time_Max;

    /// <summary>
    /// This frame's vertical axis; a value of at least joy_Move (0.1) up or down counts as a press.
    /// </summary>
    float joy_y;
    float joy_Move;

    /// <summary>
    /// Lines from expass.txt in file order: pass1 and pass2 gate the player choice in mode -1, and
    /// pass1_2 to pass5_2 raise the stage count.
    /// </summary>
    string pass1;
    string pass2;
    string pass1_2;
    string pass2_2;
    string pass3_2;
    string pass4_2;
    string pass5_2;
    string passEnd;

    /// <summary>
    /// Highest stage that can be picked at step 3, 1 to 5.
    /// </summary>
    int LocalStageSelect;
    // Use this for initialization
    void Start()
    {
        this.LocalStageSelect = 1;
        this.pass1 = "";
        this.pass2 = "";
        this.pass1_2 = "";
        this.pass2_2 = "";
        this.pass3_2 = "";
        this.pass4_2 = "";
        this.pass5_2 = "";
        this.passEnd = "";

        // The path is the working directory joined with a backslash. A missing file makes the
        // constructor throw, ending Start there. ReadLine gives null once lines run out, so a
        // short file leaves the rest null and their comparisons false.
        using (StreamReader reader = new StreamReader(Directory.GetCurrentDirectory() + "\\expass.txt", Encoding.UTF8))
        {
            this.pass1 = reader.ReadLine();
            this.pass2 = reader.ReadLine();
            this.pass1_2 = reader.ReadLine();
            this.pass2_2 = reader.ReadLine();
            this.pass3_2 = reader.ReadLine();
            this.pass4_2 = reader.ReadLine();
            this.pass5_2 = reader.ReadLine();
            this.passEnd = reader.ReadLine();
        }

        // Each later match overwrites the earlier, so the highest matching line wins: the third
        // and fourth lines matching but not the fifth gives 4; only the fifth gives 5; no match
        // keeps 1.
        if (this.pass1_2 == "311：お")
        {
            this.LocalStageSelect = 1;
        }
        if (this.pass2_2 == "312：っ")
        {
            this.LocalStageSelect = 2;
        }
        if (this.pass3_2 == "313：ぱ")
        {
            this.LocalStageSelect = 3;
        }
        if (this.pass4_2 == "314：い")
        {
            this.LocalStageSelect = 4;
        }
        if (this.pass5_2 == "315：！")
        {
            this.LocalStageSelect = 5;
        }

        GlobalCS.repstart = false;

        this.joy_y = 0;
        this.joy_Move = 0.1F;

        // Resets the shared state so each visit starts at rank choice with player 0, equipment 0
        // and stage 1.
        TitleCS.stageSelect = 1;

        this.time = 0;
        this.time_Max = 10;

        TitleCS.SelectFlag = 0;
        TitleCS.PlayerSelect = 0;
        TitleCS.EquipmentSelect = 0;

        Instantiate(PlayerSelect_black, new Vector3(0, 0, 0), transform.rotation);

        // Mode -1 shows only the EX sprite and pins rankSelect to 0. Modes 0, -2 and any other
        // value show four ranks at y 2.7, 0.3, -2.1 and -4.5, the rows RankSelectObjCS uses, with
        // rank 3 highlighted.
        switch (TitleCS.select_number)
        {
            case 0:
            default:
                TitleCS.rankSelect = 3;
                Instantiate(RankEasy, new Vector3(0, 2.7F, 0), transform.rotation);
                Instantiate(RankNomal, new Vector3(0, 0.3F, 0), transform.rotation);
                Instantiate(RankHard, new Vector3(0, -2.1F, 0), transform.rotation);
                Instantiate(RankLunatic, new Vector3(0, -4.5F, 0), transform.rotation);
                break;
            case -1:
                TitleCS.rankSelect = 0;
                Instantiate(RankEX, new Vector3(0, 0, 0), transform.rotation);
                break;
            case -2:
                TitleCS.rankSelect = 3;
                Instantiate(RankEasy, new Vector3(0, 2.7F, 0), transform.rotation);
                Instantiate(RankNomal, new Vector3(0, 0.3F, 0), transform.rotation);
                Instantiate(RankHard, new Vector3(0, -2.1F, 0), transform.rotation);
                Instantiate(RankLunatic, new Vector3(0, -4.5F, 0), transform.rotation);
                break;
        }


    }

    // Update is called once per frame
    void Update()
    {
        this.joy_y = Input.GetAxis("Vertical");

        // Keeps falling below zero while idle; any value of 0 or less means ready.
        time--;

        Select();
    }

    void Select()
    {
        // Reapplied every frame at step 0, so the stage choice is only reset once the menu is back
        // at rank choice.
        if (TitleCS.SelectFlag == 0)
        {
            TitleCS.stageSelect = 1;
            GlobalCS.StageFlag = 1;

            switch (TitleCS.select_number)
            {
                case 0:
                default:
                    Rank_NomalAndPractice();
                    break;
                case -1:
                    Rank_EXSelect();
                    break;
                case -2:
                    Rank_NomalAndPractice();
                    break;
            }
        }

        if (TitleCS.SelectFlag == 1)
        {
            Player_Select();
        }

        if (TitleCS.SelectFlag == 2)
        {
            Equipment_Select();
        }

        if (TitleCS.SelectFlag == 3)
        {
            stage_Select();
        }

        //キャンセルだよ！
        if (Input.GetKeyDown(KeyCode.X) || Input.GetButtonDown(TitleCS.ConfBT_02))
        {

            if (TitleCS.SelectFlag >= 1 && TitleCS.SelectFlag <= 3)
            {
                if (this.time <= 0)
                {
                    TitleCS.TitleSE_Cancel_Flag = true;
                    this.time = this.time_Max;
                    TitleCS.SelectFlag--;
                }
            }
        }
        if (Input.GetKeyDown(KeyCode.X) || Input.GetButtonDown(TitleCS.ConfBT_02))
        {
            if (TitleCS.SelectFlag == 0)
            {
                if (this.time <= 0)
                {
                    TitleCS.TitleSE_Cancel_Flag = true;
                    this.time = this.time_Max;

                    // ゲームシーンへ遷移 
                    SceneManager.LoadScene("Title");
                }
            }
        }

        //こ。決定だよ。
        //決定後の処理は番号による
        if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
        {
            if (TitleCS.SelectFlag == 3)
            {
                if (this.time <= 0)
                {
                    this.time = this.time_Max;
                    TitleCS.TitleSE_Decision_Flag = true;
                    // The cases differ only in StageFlag: destroy title audio, mark practice with
                    // "PL", load MainGame; values outside 1 to 5 go to stage 1.
                    switch (TitleCS.stageSelect)
                    {
                        case 1:
                        default:
                            this.DestroyTitleSound();
                            GlobalCS.practiceFlag = "PL";
                            GlobalCS.StageFlag = 1;
                            Instantiate(PrGraphic_Load, new Vector3(0, 0, 0), transform.rotation);
                            SceneManager.LoadScene("MainGame");
                            break;
                        case 2:
                            this.DestroyTitleSound();
                            GlobalCS.practiceFlag = "PL";
                            GlobalCS.StageFlag = 2;
                            Instantiate(PrGraphic_Load, new Vector3(0, 0, 0), transform.rotation);
                            SceneManager.LoadScene("MainGame");
                            break;
                        case 3:
                            this.DestroyTitleSound();
                            GlobalCS.practiceFlag = "PL";
                            GlobalCS.StageFlag = 3;
                            Instantiate(PrGraphic_Load, new Vector3(0, 0, 0), transform.rotation);
                            SceneManager.LoadScene("MainGame");
                            break;
                        case 4:
                            this.DestroyTitleSound();
                            GlobalCS.practiceFlag = "PL";
                            GlobalCS.StageFlag = 4;
                            Instantiate(PrGraphic_Load, new Vector3(0, 0, 0), transform.rotation);
                            SceneManager.LoadScene("MainGame");

                            break;
                        case 5:
                            this.DestroyTitleSound();
                            GlobalCS.practiceFlag = "PL";
                            GlobalCS.StageFlag = 5;
                            Instantiate(PrGraphic_Load, new Vector3(0, 0, 0), transform.rotation);
                            SceneManager.LoadScene("MainGame");
                            break;
                    }
                }
            }
        }

        if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
        {
            //Practice
            if (TitleCS.SelectFlag == 2)
            {
                if (this.time <= 0)
                {
                    this.time = this.time_Max;
                    TitleCS.TitleSE_Decision_Flag = true;
                    // Both equipment branches give the same number, so PlayerSelectNum is 0 for
                    // player 0 and 1 otherwise; EquipmentSelect has no effect here.
                    if (TitleCS.PlayerSelect == 0)
                    {
                        if (TitleCS.EquipmentSelect == 0)
                        {
                            TitleCS.PlayerSelectNum = 0;
                        }
                        else
                        {
                            TitleCS.PlayerSelectNum = 0;
                        }
                    }
                    else
                    {
                        if (TitleCS.EquipmentSelect == 0)
                        {
                            TitleCS.PlayerSelectNum = 1;
                        }
                        else
                        {
                            TitleCS.PlayerSelectNum = 1;
                        }
                    }
                    
                    // Mode -1 starts at StageFlag 6 and modes 0 and any unlisted value at 1,
                    // loading MainGame at once; -2 moves on to stage choice and spawns the
                    // practice graphics.
                    switch (TitleCS.select_number)
                    {
                        case 0:
                        default:
                            this.DestroyTitleSound();
                            GlobalCS.StageFlag = 1;
                            Instantiate(PrGraphic_Load, new Vector3(0, 0, 0), transform.rotation);
                            SceneManager.LoadScene("MainGame");
                            break;
                        case -1:
                            this.DestroyTitleSound();
                            GlobalCS.StageFlag = 6;
                            Instantiate(PrGraphic_Load, new Vector3(0, 0, 0), transform.rotation);
                            SceneManager.LoadScene("MainGame");
                            break;
                        case -2:
                            TitleCS.SelectFlag++;
                            Instantiate(PrGraphic_00, new Vector3(3.2F, -0.5F, 0), transform.rotation); 
                            Instantiate(PrGraphic_01, new Vector3(1.0F, 2.0F, 0), transform.rotation);
                            Instantiate(PrGraphic_02, new Vector3(1.0F, 1.0F, 0), transform.rotation);
                            Instantiate(PrGraphic_03, new Vector3(1.0F, 0, 0), transform.rotation);
                            Instantiate(PrGraphic_04, new Vector3(1.0F, -1.0F, 0), transform.rotation);
                            Instantiate(PrGraphic_05, new Vector3(1.0F, -2.0F, 0), transform.rotation);
                            break;
                    }
                }
            }
        }
        if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
        {
            //Player_Select
            if (TitleCS.SelectFlag == 1)
            {
                if (this.time <= 0)
                {
                    this.time = this.time_Max;
                    TitleCS.TitleSE_Decision_Flag = true;
                    // Spawns the equipment marker at the start point EqSelGraphicCS expects; a
                    // PlayerSelect other than 0 or 1 spawns none but still advances.
                    switch (TitleCS.PlayerSelect)
                    {
                        case 0:
                            Instantiate(EqGraphic_01, new Vector3(4.8F, -6.8F, 0), transform.rotation);
                            break;
                        case 1:
                            Instantiate(EqGraphic_02, new Vector3(4.8F, -6.8F, 0), transform.rotation);
                            break;
                    }
                    TitleCS.SelectFlag++;
                }
            }
        }
        if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
        {
            //Rank_Select
            if (TitleCS.SelectFlag == 0)
            {
                // Unlike the other steps, rank confirm does not wait for the cooldown; it only
                // resets it so the next step waits 10 frames.
                this.time = this.time_Max;
                TitleCS.TitleSE_Decision_Flag = true;
                // The player marker destroys itself when SelectFlag returns to 0, so each confirm
                // here spawns a fresh one.
                Instantiate(PLGraphic_01, new Vector3(4.8F, -6.8F, 0), transform.rotation);
                TitleCS.SelectFlag++;
            }
        }
    }

    /// <summary>
    /// Either condition pins rankSelect to 0, so in this mode input only plays the select sound and
    /// restarts the cooldown.
    /// </summary>
    void Rank_EXSelect()
    {
        if (this.joy_y >= this.joy_Move || (Input.GetKeyDown(KeyCode.UpArrow) && this.time <= 0))
        {
            this.time = this.time_Max;
            TitleCS.TitleSE_Select_Flag = true;

            TitleCS.rankSelect = 0;
        }
        if (this.joy_y >= this.joy_Move || (Input.GetKeyDown(KeyCode.DownArrow) && this.time <= 0))
        {
            this.time = this.time_Max;
            TitleCS.TitleSE_Select_Flag = true;

            TitleCS.rankSelect = 0;
        }
    }
    /// <summary>
    /// Up raises and down lowers rankSelect, wrapping in 1..4: up from 4 gives 5, which wraps to 1;
    /// down from 1 gives 0, which wraps to 4. GetKey polls held keys, so holding one repeats every
    /// 10 frames.
    /// </summary>
    void Rank_NomalAndPractice()
    {
        if (this.joy_y >= this.joy_Move || Input.GetKey(KeyCode.UpArrow))
        {
            if (this.time <= 0)
            {
                TitleCS.TitleSE_Select_Flag = true;
                this.time = this.time_Max;
                TitleCS.rankSelect++;
                if (TitleCS.rankSelect > 4)
                {
                    TitleCS.rankSelect = 1;
                }
            }
        }
        if (this.joy_y <= -this.joy_Move || Input.GetKey(KeyCode.DownArrow))
        {
            if (this.time <= 0)
            {
                TitleCS.TitleSE_Select_Flag = true;
                this.time = this.time_Max;
                TitleCS.rankSelect--;
                if (TitleCS.rankSelect < 1)
                {
                    TitleCS.rankSelect = 4;
                }
            }
        }
    }

    /// <summary>
    /// Outside mode -1, up and down toggle PlayerSelect between 0 and 1. In mode -1 the first two
    /// lines of expass.txt decide: both matching allows toggling, only the first forces 0, only the
    /// second forces 1, and neither leaves PlayerSelect unchanged and ignores input.
    /// </summary>
    void Player_Select()
    {
        if (TitleCS.select_number != -1)
        {
            if (this.joy_y >= this.joy_Move || Input.GetKey(KeyCode.UpArrow))
            {
                if (this.time <= 0)
                {
                    TitleCS.TitleSE_Select_Flag = true;

                    this.time = this.time_Max;
                    TitleCS.PlayerSelect--;
                    if (TitleCS.PlayerSelect < 0)
                    {
                        TitleCS.PlayerSelect = 1;
                    }
                }
            }
            if (this.joy_y <= -this.joy_Move || Input.GetKey(KeyCode.DownArrow))
            {
                if (this.time <= 0)
                {
                    TitleCS.TitleSE_Select_Flag = true;
                    this.time = this.time_Max;
                    TitleCS.PlayerSelect++;
                    if (TitleCS.PlayerSelect > 1)
                    {
                        TitleCS.PlayerSelect = 0;
                    }
                }
            }
        }
        else if (this.pass1 == "301：でも魅魔様の搾乳ならちょっと見たいかも" && this.pass2 == "＞＞301：ドゴォ！！")
        {
            if (this.joy_y >= this.joy_Move || Input.GetKey(KeyCode.UpArrow))
            {
                if (this.time <= 0)
                {
                    TitleCS.TitleSE_Select_Flag = true;

                    this.time = this.time_Max;
                    TitleCS.PlayerSelect--;
                    if (TitleCS.PlayerSelect < 0)
                    {
                        TitleCS.PlayerSelect = 1;
                    }
                }
            }
            if (this.joy_y <= -this.joy_Move || Input.GetKey(KeyCode.DownArrow))
            {
                if (this.time <= 0)
                {
                    TitleCS.TitleSE_Select_Flag = true;
                    this.time = this.time_Max;
                    TitleCS.PlayerSelect++;
                    if (TitleCS.PlayerSelect > 1)
                    {
                        TitleCS.PlayerSelect = 0;
                    }
                }
            }
        }
        else if (this.pass1 == "301：でも魅魔様の搾乳ならちょっと見たいかも" && this.pass2 != "＞＞301：ドゴォ！！")
        {
            // Assigned every frame before input, so the value stays 0; input still plays the sound
            // and restarts the cooldown.
            TitleCS.PlayerSelect = 0;
            if (this.joy_y >= this.joy_Move || Input.GetKey(KeyCode.UpArrow))
            {
                if (this.time <= 0)
                {
                    TitleCS.TitleSE_Select_Flag = true;

                    this.time = this.time_Max;
                    TitleCS.PlayerSelect--;
                    TitleCS.PlayerSelect = 0;

                }
            }
            if (this.joy_y <= -this.joy_Move || Input.GetKey(KeyCode.DownArrow))
            {
                if (this.time <= 0)
                {
                    TitleCS.TitleSE_Select_Flag = true;

                    this.time = this.time_Max;
                    TitleCS.PlayerSelect--;
                    TitleCS.PlayerSelect = 0;

                }
            }
        }
        else if (this.pass1 != "301：でも魅魔様の搾乳ならちょっと見たいかも" && this.pass2 == "＞＞301：ドゴォ！！")
        {
            TitleCS.PlayerSelect = 1;
            if (this.joy_y >= this.joy_Move || Input.GetKey(KeyCode.UpArrow))
            {
                if (this.time <= 0)
                {
                    TitleCS.TitleSE_Select_Flag = true;

                    this.time = this.time_Max;
                    TitleCS.PlayerSelect--;
                        TitleCS.PlayerSelect = 1;
                    
                }
            }
            if (this.joy_y <= -this.joy_Move || Input.GetKey(KeyCode.DownArrow))
            {
                if (this.time <= 0)
                {
                    TitleCS.TitleSE_Select_Flag = true;

                    this.time = this.time_Max;
                    TitleCS.PlayerSelect--;
                       TitleCS.PlayerSelect = 1;
                    
                }
            }
        }

    }
    /// <summary>
    /// Nothing reads input here, so EquipmentSelect keeps its value, 0 after Start or after the
    /// marker resets it.
    /// </summary>
    void Equipment_Select()
    {
    }
    /// <summary>
    /// Up lowers and down raises stageSelect within 1..LocalStageSelect, wrapping at both ends:
    /// with 3 unlocked, up from 1 gives 3 and down from 3 gives 1; with 1 unlocked it stays at 1.
    /// </summary>
    void stage_Select()
    {
        if (this.joy_y >= this.joy_Move || Input.GetKey(KeyCode.UpArrow))
        {
            if (this.time <= 0)
            {
                TitleCS.TitleSE_Select_Flag = true;
                this.time = this.time_Max;
                TitleCS.stageSelect--;
                if (TitleCS.stageSelect < 1)
                {
                    TitleCS.stageSelect = this.LocalStageSelect;
                }
            }
        }
        if (this.joy_y <= -this.joy_Move || Input.GetKey(KeyCode.DownArrow))
        {
            if (this.time <= 0)
            {
                TitleCS.TitleSE_Select_Flag = true;
                this.time = this.time_Max;
                TitleCS.stageSelect++;
                if (TitleCS.stageSelect > this.LocalStageSelect)
                {
                    TitleCS.stageSelect = 1;
                }
            }
        }
    }
    /// <summary>
    /// Finds the objects tagged TitleSound and TitleSe and destroys them before MainGame loads.
    /// </summary>
    void DestroyTitleSound()
    {
        SoundTitle = GameObject.FindGameObjectWithTag("TitleSound");
        Destroy(SoundTitle);

        SoundSe = GameObject.FindGameObjectWithTag("TitleSe");
        Destroy(SoundSe);
    }
}
