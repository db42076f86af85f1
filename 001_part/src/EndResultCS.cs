/*
 * Runs once a game has ended: it decides which name-entry prompts to show, writes the finished
 * replay to disk when asked, then resets shared game state and returns to the title scene. Start
 * reads expass.txt into fields (or creates it), fills in default button bindings and raises
 * GlobalCS save flags that decide which canvases are spawned. Update polls those flags each frame.
 * When GlobalCS.repWriteFileName becomes non-empty, it writes the replay. Once both name-select
 * flags are false, it clears the shared state, rewrites expass.txt and loads the Title scene.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;

public class EndResultCS : MonoBehaviour
{
    /// <summary>
    /// Prefabs spawned by Start: repSelectCanvas alone when a replay prompt is due, or
    /// rankSelectCanvas and ura_rankSelectCanvas together when only a ranking entry is due.
    /// </summary>
    public GameObject repSelectCanvas, rankSelectCanvas, ura_rankSelectCanvas;

    /// <summary>
    /// Hold the lines of expass.txt in read order; only pass1 and pass2 are carried into the
    /// rewrite at the end of the game.
    /// </summary>
    private string pass1, pass2,pass1_2, pass2_2, pass3_2, pass4_2, pass5_2,passEnd;
    private string End_pass1,End_pass2,End_pass1_2, End_pass2_2, End_pass3_2, End_pass4_2, End_pass5_2, End_passEnd;



    void Start()
    {

        // Empty defaults stand when the file is missing; when it exists, ReadLine replaces them,
        // and returns null for any line past the end of a shorter file.
        pass1 = "";
        pass2 = "";
        pass1_2 = "";
        pass2_2 = "";
        pass3_2 = "";
        pass4_2 = "";
        pass5_2 = "";
        passEnd = "";


        End_pass1 = "";
        End_pass2 = "";
        End_pass1_2 = "";
        End_pass2_2 = "";
        End_pass3_2 = "";
        End_pass4_2 = "";
        End_pass5_2 = "";
        End_passEnd = "";



        // The file is looked up in the process working directory, joined with a backslash
        // separator.
        if (File.Exists(Directory.GetCurrentDirectory() + "\\" + "expass.txt"))
        {
            using (StreamReader sr = new StreamReader(Directory.GetCurrentDirectory() + "\\" + "expass.txt", Encoding.UTF8))
            {
                // Lines are taken in fixed order: the first two are the per-character lines that
                // Update may replace, then five more lines and a closing line.
                pass1 = sr.ReadLine();
                pass2 = sr.ReadLine();
                pass1_2 = sr.ReadLine();
                pass2_2 = sr.ReadLine();
                pass3_2 = sr.ReadLine();
                pass4_2 = sr.ReadLine();
                pass5_2 = sr.ReadLine();
                passEnd = sr.ReadLine();
            }
        }
        else
        {
            // A missing file is created with seven blank lines followed by the closing Expass
            // line, the same eight-line layout that Update writes.
            using (StreamWriter sr2 = new StreamWriter(Directory.GetCurrentDirectory() + "\\" + "expass.txt", false, Encoding.UTF8))
            {
                sr2.WriteLine(pass1);
                sr2.WriteLine(pass2);
                sr2.WriteLine(pass1_2);
                sr2.WriteLine(pass2_2);
                sr2.WriteLine(pass3_2);
                sr2.WriteLine(pass4_2);
                sr2.WriteLine(pass5_2);
                sr2.WriteLine("Expass");
            }
        }


        // Cleared so that Update writes no replay until a new file name is assigned after this
        // scene starts.
        GlobalCS.repWriteFileName = string.Empty;


        Application.targetFrameRate = 60;

        // Default button names fill in only bindings that are still null, so values already set
        // elsewhere are kept; ConfBT_01 is the confirm button read by the save prompt.
        if (TitleCS.ConfBT_01 == null) TitleCS.ConfBT_01 = "joykey1";
        if (TitleCS.ConfBT_02 == null) TitleCS.ConfBT_02 = "joykey7";
        if (TitleCS.ConfBT_03 == null) TitleCS.ConfBT_03 = "joykey3";
        if (TitleCS.ConfBT_04 == null) TitleCS.ConfBT_04 = "joykey9";



        // A ranking entry is offered only when this run's score strictly beats the lowest stored
        // high score; an equal score does not qualify.
        if (CanvasConfig.SUMLowHiScore < CanvasConfig.SUMScore)
        {
            GlobalCS.rankSaveFlag = true;
        }

        // The replay prompt is offered only when gamePlayNum is 0 and repSaveFlag was not already
        // set. Only the replay canvas is spawned here; rankNameSelectFlag tells that prompt to
        // open the ranking canvases afterwards.
        if (GlobalCS.repSaveFlag == false && GlobalCS.gamePlayNum == 0)
        {
            GlobalCS.repSaveFlag = true;
            GlobalCS.repNameSelectFlag = true;


            Instantiate(repSelectCanvas, new Vector3(0, 0, 0), this.transform.rotation);

            if (GlobalCS.rankSaveFlag)
            {
                GlobalCS.rankNameSelectFlag = true;

            }
        }
        else if (GlobalCS.rankSaveFlag)
        {

            // With no replay prompt, the two ranking canvases are spawned directly.
            GlobalCS.rankNameSelectFlag = true;
            Instantiate(rankSelectCanvas, new Vector3(0, 0, 0), this.transform.rotation);
            Instantiate(ura_rankSelectCanvas, new Vector3(0, 0, 0), this.transform.rotation);
        }
    }


    void Update()
    {

        // While either save flag is set, Update waits for the prompts; otherwise it resets and
        // leaves on the first frame.
        if (GlobalCS.repSaveFlag || GlobalCS.rankSaveFlag)
        {

            // A non-empty file name is the signal to write the replay; it is cleared right after,
            // so the file is written only once.
            if (GlobalCS.repWriteFileName != string.Empty)
            {

                // The file goes to the replay subfolder of the working directory in StreamWriter's
                // default UTF-8 encoding and overwrites any file of that name.
                using (StreamWriter sr = new StreamWriter(Directory.GetCurrentDirectory() + "\\replay\\" + GlobalCS.repWriteFileName, false))
                {
                    string p_temp;


                    // Character label: PlayerSelectNum 1 gives the second label, and any other
                    // value gives the first.
                    switch (TitleCS.PlayerSelectNum)
                    {
                        case 0:
                        default:
                            p_temp = "麟 風符";
                            break;
                        case 1:
                            p_temp = "麟 花符";
                            break;
                    }


                    string l_temp;
                    // Difficulty label from rankSelect: 0 is Extra, 4 Easy, 3 Nomal, 2 Hard, and
                    // anything else (for example 1) Lunatic.
                    switch (TitleCS.rankSelect)
                    {
                        case 0:
                            l_temp = "Extra";
                            break;
                        case 4:
                            l_temp = "Easy";
                            break;
                        case 3:
                            l_temp = "Nomal";
                            break;
                        case 2:
                            l_temp = "Hard";
                            break;
                        default:
                            l_temp = "Lunatic";
                            break;
                    }



                    string st_temp = string.Empty;

                    // StageFlag 1–6 and its tenfold values 10–60 map to the same label, so 30
                    // gives Stage3; any other value leaves the stage field empty.
                    switch (GlobalCS.StageFlag)
                    {
                        case 1:
                        case 10:
                            st_temp = "Stage1";
                            break;
                        case 2:
                        case 20:
                            st_temp = "Stage2";
                            break;
                        case 3:
                        case 30:
                            st_temp = "Stage3";
                            break;
                        case 4:
                        case 40:
                            st_temp = "Stage4";
                            break;
                        case 5:
                        case 50:
                            st_temp = "Stage5";
                            break;
                        case 6:
                        case 60:
                            st_temp = "StageEX";
                            break;
                    }

                    // An empty player name is stored as NoName so that the header's first field is
                    // never blank.
                    if (GlobalCS.repPlayerName == string.Empty)
                    {
                        GlobalCS.repPlayerName = "NoName";
                    }

                    // Header line: name, local time as yyyy/MM/dd_HH:mm, character, difficulty and
                    // stage, each followed by a comma.
                    sr.WriteLine(GlobalCS.repPlayerName + "," + System.DateTime.Now.ToString("yyyy/MM/dd_HH:mm") + "," + p_temp + "," + l_temp + "," + st_temp + ",");

                    // Each following line holds one recorded index i across lists 0 to 16 of
                    // RepList, joined by commas. The loop bound is the count of list 0 minus one,
                    // so 100 entries give indices 0 to 98, and lists 1 to 16 need at least that
                    // many entries.
                    for (int i = 0; i < GlobalCS.RepList[0].Count - 1; i++)
                    {
                        sr.WriteLine(GlobalCS.RepList[0][i] + "," + GlobalCS.RepList[1][i] + "," + GlobalCS.RepList[2][i] + "," + GlobalCS.RepList[3][i] + "," + GlobalCS.RepList[4][i] + "," + GlobalCS.RepList[5][i]
                            + "," + GlobalCS.RepList[6][i] + "," + GlobalCS.RepList[7][i] + "," + GlobalCS.RepList[8][i] + "," + GlobalCS.RepList[9][i] + "," + GlobalCS.RepList[10][i] + "," + GlobalCS.RepList[11][i]
                            + "," + GlobalCS.RepList[12][i] + "," + GlobalCS.RepList[13][i] + "," + GlobalCS.RepList[14][i] + "," + GlobalCS.RepList[15][i] + "," + GlobalCS.RepList[16][i]);
                    }
                }

                GlobalCS.repWriteFileName = string.Empty;
            }

            // Both prompts must have finished before the state is reset; until then Update returns
            // each frame without leaving the scene.
            if (GlobalCS.repNameSelectFlag == false && GlobalCS.rankNameSelectFlag == false)
            {

                GlobalCS.repSaveFlag = false;
                GlobalCS.rankSaveFlag = false;

                // Pause selection, time scale and pause flag go back to their running values so
                // that the title scene does not start frozen.
                GlobalCS.GO_PauseSelect = 0;
                Time.timeScale = 1;
                GlobalCS.PauseFlag = false;

                GlobalCS.STGStoryTime = 0;
                GlobalCS.StoryTime = 0;

                CanvasConfig.LifeUpScoreNum = 0;

                // Clearing these shared callbacks drops every handler that the finished game's
                // objects had registered.
                GlobalCS.GlobalUpDate = null;
                GlobalCS.GlobalUpDate_Player_Shot = null;
                GlobalCS.GlobalUpDate_Player = null;
                GlobalCS.GlobalUpDate_Enemy_Shot = null;
                GlobalCS.GlobalUpDate_Enemy = null;

                // A fresh table of 19 empty lists replaces the one just written, so the next run
                // starts recording from empty.
                List<List<double>> RepList = new List<List<double>>();

                RepList.Add(new List<double>());
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());

                GlobalCS.RepList = RepList;

                // The per-key replay lookup tables are replaced with empty ones as well.
                GlobalCS.repStageFlag = new Dictionary<string, float>();

                GlobalCS.repPlayer_x = new Dictionary<string, float>();
                GlobalCS.repPlayer_y = new Dictionary<string, float>();
                GlobalCS.repPlayer_Shot = new Dictionary<string, float>();
                GlobalCS.repPlayer_Bomb = new Dictionary<string, float>();

                GlobalCS.repPlayer_Power = new Dictionary<string, float>();
                GlobalCS.repPlayer_PointScore = new Dictionary<string, float>();
                GlobalCS.repPlayer_Glaze = new Dictionary<string, float>();
                GlobalCS.repPlayer_RemainNum = new Dictionary<string, float>();
                GlobalCS.repPlayer_BombNum = new Dictionary<string, float>();
                GlobalCS.repPlayer_Score = new Dictionary<string, double>();
                GlobalCS.repPlayer_Slow = new Dictionary<string, float>();
                GlobalCS.repPlayer_STGTime = new Dictionary<string, float>();
                GlobalCS.repPlayer_StoryTime = new Dictionary<string, float>();
                GlobalCS.repPlayer_FPS = new Dictionary<string, float>();

                GlobalCS.repPlayer_Pos_x = new Dictionary<string, float>();
                GlobalCS.repPlayer_Pos_y = new Dictionary<string, float>();
                GlobalCS.repPlayer_Boss_x = new Dictionary<string, float>();
                GlobalCS.repPlayer_Boss_y = new Dictionary<string, float>();


                GlobalCS.practiceFlag = string.Empty;


                // expass.txt is rewritten in full with eight lines: two that depend on this run,
                // five fixed lines and the closing Expass.
                using (StreamWriter sr2 = new StreamWriter(Directory.GetCurrentDirectory() + "\\" + "expass.txt", false, Encoding.UTF8))
                {
                    // When gamePlayNum is 0, the line for the selected character (PlayerSelectNum
                    // 0 for the first line, 1 for the second) gets its fixed text. Otherwise the
                    // line read in Start is written back, so a line stays set in later rewrites.
                    if (GlobalCS.gamePlayNum == 0 && TitleCS.PlayerSelectNum == 0)
                    {
                        sr2.WriteLine("301：でも魅魔様の搾乳ならちょっと見たいかも");
                    }
                    else
                    {
                        sr2.WriteLine(pass1);
                    }
                    if (GlobalCS.gamePlayNum == 0 && TitleCS.PlayerSelectNum == 1)
                    {
                        sr2.WriteLine("＞＞301：ドゴォ！！");
                    }
                    else
                    {
                        sr2.WriteLine(pass2);
                    }
                    sr2.WriteLine("311：お");
                    sr2.WriteLine("312：っ");
                    sr2.WriteLine("313：ぱ");
                    sr2.WriteLine("314：い");
                    sr2.WriteLine("315：！");
                    sr2.WriteLine("Expass");
                }

                GlobalCS.gamePlayNum = 0;

                // Loading Title unloads this scene's objects, so this Update stops running.
                SceneManager.LoadScene("Title");

            }


        }
        else
        {
            // Nothing to save, so this does the flag reset and file update right away, without
            // waiting for a prompt. The replay record is renewed by the next game's GlobalCS.Start,
            // which also clears the playback tables before it reads a replay.
            GlobalCS.repSaveFlag = false;
            GlobalCS.rankSaveFlag = false;

            GlobalCS.GO_PauseSelect = 0;
            Time.timeScale = 1;
            GlobalCS.PauseFlag = false;

            GlobalCS.STGStoryTime = 0;
            GlobalCS.StoryTime = 0;

            CanvasConfig.LifeUpScoreNum = 0;

            GlobalCS.GlobalUpDate = null;
            GlobalCS.GlobalUpDate_Player_Shot = null;
            GlobalCS.GlobalUpDate_Player = null;
            GlobalCS.GlobalUpDate_Enemy_Shot = null;
            GlobalCS.GlobalUpDate_Enemy = null;

            // Same eight-line rewrite as on the save path, so the file's lines are updated whether
            // or not a prompt was shown.
            using (StreamWriter sr2 = new StreamWriter(Directory.GetCurrentDirectory() + "\\" + "expass.txt", false, Encoding.UTF8))
            {
                if (GlobalCS.gamePlayNum == 0 && TitleCS.PlayerSelectNum == 0)
                {
                    sr2.WriteLine("301：でも魅魔様の搾乳ならちょっと見たいかも");
                }
                else
                {
                    sr2.WriteLine(pass1);
                }
                if (GlobalCS.gamePlayNum == 0 && TitleCS.PlayerSelectNum == 1)
                {
                    sr2.WriteLine("＞＞301：ドゴォ！！");
                }
                else
                {
                    sr2.WriteLine(pass2);
                }
                sr2.WriteLine("311：お");
                sr2.WriteLine("312：っ");
                sr2.WriteLine("313：ぱ");
                sr2.WriteLine("314：い");
                sr2.WriteLine("315：！");
                sr2.WriteLine("Expass");
            }

            GlobalCS.gamePlayNum = 0;

            SceneManager.LoadScene("Title");


        }

    }
}
