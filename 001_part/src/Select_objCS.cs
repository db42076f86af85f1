/*
 * Runs the title menu. Start reads or creates expass.txt, spawns the sound objects and a white
 * fade, and resets the cursor; each Update checks two loaded lines to unlock item -1, reads the
 * vertical axis, lets Scene confirm a choice and lets Select move the cursor. Items are the values
 * 0 down to -6 in the shared TitleCS.select_number, which Select_MoveCS compares to decide which
 * sprite to show. A confirmed choice is held for select_time_Max frames before it acts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Select_objCS : MonoBehaviour
{
    public GameObject title_black;
    public GameObject title_white;
    public GameObject title_sound;
    public GameObject title_se;
    bool flag_select;
    int time;
    int time_Max;
    int select_time;
    int select_number_Fixation;
    /// <summary>
    /// At the 60 fps set in TitleCS, the 50-frame hold lasts about 0.83 s.
    /// </summary>
    public const int select_time_Max = 50;
    float joy_y;
    float joy_Move;

    string pass1;
    string pass2;
    string pass1_2;
    string pass2_2;
    string pass3_2;
    string pass4_2;
    string pass5_2;

    string passEnd;

    bool stopSelect;

    void Start()
    {
        time_Max = 10;
        stopSelect = false;

        pass1 = string.Empty;
        pass2 = string.Empty;
        pass1_2 = string.Empty;
        pass2_2 = string.Empty;
        pass3_2 = string.Empty;
        pass4_2 = string.Empty;
        pass5_2 = string.Empty;
        passEnd = string.Empty;
        // Each path is the working directory plus a backslash and the file name. An existing file
        // supplies up to eight lines in order, and ReadLine returns null past the end, so a short
        // file leaves the later fields null.
        if (System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory() + @"\expass.txt"))
        {
            using (System.IO.StreamReader sr = new System.IO.StreamReader(System.IO.Directory.GetCurrentDirectory() + @"\expass.txt", System.Text.Encoding.UTF8))
            {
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
            // With no file, a new one gets seven empty lines from the still-empty fields, then
            // "Expass".
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.Directory.GetCurrentDirectory() + @"\expass.txt", false, System.Text.Encoding.UTF8))
            {      
                sw.WriteLine(pass1);
                sw.WriteLine(pass2);
                sw.WriteLine(pass1_2);
                sw.WriteLine(pass2_2);
                sw.WriteLine(pass3_2);
                sw.WriteLine(pass4_2);
                sw.WriteLine(pass5_2);
                sw.WriteLine("Expass");
            }
        }

        GameObject[] Object_SoundTag = GameObject.FindGameObjectsWithTag("TitleSound");

        // Each sound object is spawned only when no object with its tag exists, so an existing one
        // is not duplicated.
        if (Object_SoundTag.Length == 0)
        {
            Instantiate(title_sound, new Vector3(0, 0, 0), transform.rotation);
        }

        GameObject[] Object_SeTag = GameObject.FindGameObjectsWithTag("TitleSe");

        if (Object_SeTag.Length == 0)
        {
            Instantiate(title_se, new Vector3(0, 0, 0), transform.rotation);
        }

        joy_y = 0;
        joy_Move = 0.1f;

        Instantiate(title_white, new Vector3(0, 0, 0), transform.rotation);

        TitleCS.select_number = 0;

        flag_select = false;
    }
    void Update()
    {
        // If either of the first two expass.txt lines equals its fixed text, the unlock flag is
        // set; this class never clears it, and TitleCS.Start resets it.
        if(pass1 == "301：でも魅魔様の搾乳ならちょっと見たいかも" || pass2 == "＞＞301：ドゴォ！！")
        {
            TitleCS.select_NoExFlag = true;
        }

        joy_y = Input.GetAxis("Vertical");

        Scene();

        Select();
    }
    void Scene()
    {
        // Z counts for every frame it is held, but ConfBT_01, a button name from Config.txt,
        // counts only on the frame it is pressed; flag_select lets only the first confirm record
        // the cursor.
        if(Input.GetKey(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
        {
            if(flag_select == false)
            {
                select_number_Fixation = TitleCS.select_number;
                flag_select = true;
            }
        }

        if(flag_select == true)
        {
            // While a choice is confirmed, the cursor is pinned to the recorded item and
            // select_time counts up, starting on the press frame itself.
            TitleCS.select_number = select_number_Fixation;
            select_time++;
        }

        if(select_time >= select_time_Max)
        {
            // Resetting select_time first lets a branch that clears flag_select start a fresh
            // 50-frame count on the next confirm.
            select_time = 0;

            switch (TitleCS.select_number)
            {
                case 0:
                // The default label shares case 0's branch, so any value outside 0 to -6 also
                // loads PlayerSelect.
                default:
                    TitleCS.TitleSE_Decision_Flag = true;
                    SceneManager.LoadScene("PlayerSelect");
                    Instantiate(title_black, new Vector3(0, 0, 0), transform.rotation);
                    break;
                case -1:
                    // Item -1 always releases the lock; without the unlock flag it only plays the
                    // cancel sound and the menu keeps working.
                    flag_select = false;
                    if (TitleCS.select_NoExFlag == true)
                    {
                        TitleCS.TitleSE_Decision_Flag = true;
                        SceneManager.LoadScene("PlayerSelect");
                        Instantiate(title_black, new Vector3(0, 0, 0), transform.rotation);
                    }
                    else
                    {
						TitleCS.TitleSE_Cancel_Flag = true;
					}
                    break;
                case -2:
                    TitleCS.TitleSE_Decision_Flag = true;
                    SceneManager.LoadScene("PlayerSelect");
                    Instantiate(title_black, new Vector3(0, 0, 0), transform.rotation);
                    break;
				case -3:
					TitleCS.TitleSE_Decision_Flag = true;
					SceneManager.LoadScene("Replay");
					Instantiate(title_black, new Vector3(0, 0, 0), transform.rotation);
                    break;
				case -4:
					TitleCS.TitleSE_Decision_Flag = true;
					SceneManager.LoadScene("Score");
					Instantiate(title_black, new Vector3(0, 0, 0), transform.rotation);
                    break;
                case -5:
                    TitleCS.TitleSE_Decision_Flag = true;
                    SceneManager.LoadScene("Option");
                    Instantiate(title_black, new Vector3(0, 0, 0), transform.rotation);
                    break;
                case -6:
                    TitleCS.TitleSE_Decision_Flag = true;
                    flag_select = false;
                    Application.Quit();
                    break;
            }
        }
    }
    void Select()
    {
        // time drops every frame, even while idle, so after a pause the first press acts at once
        // and a held key repeats every time_Max (10) frames.
        time--;
        if (flag_select == false)
        {
            // Up raises the value toward 0. If up and down are both held, up runs first and resets
            // time, so down is skipped that frame.
            if (joy_y >= joy_Move || Input.GetKey(KeyCode.UpArrow))
            {
                if (time <= 0)
                {
                    TitleCS.TitleSE_Select_Flag = true;
                    time = time_Max;
                    TitleCS.select_number++;
                    // The value wraps: up at 0 gives 1, which becomes -6, and down at -6 gives -7,
                    // which becomes 0.
                    if(TitleCS.select_number > 0)
                    {
                        TitleCS.select_number = -6;
                    }
                }
            }
            if (joy_y <= -joy_Move || Input.GetKey(KeyCode.DownArrow))
            {
                if (time <= 0)
                {
                    TitleCS.TitleSE_Select_Flag = true;
                    time = time_Max;
                    TitleCS.select_number--;
                    if (TitleCS.select_number < -6)
                    {
                        TitleCS.select_number = 0;
                    }
                }
            }

        }
    }


    /// <summary>
    /// Steps the value by pos_x_Distance / time_Start while time is above zero and returns it
    /// unchanged after that; a distance of -5 over 50 adds 0.1 per call.
    /// </summary>
    public static float Move_x(float time,float time_Start, float pos_x_Distance, float pos_x_Start)
    {
        float  lo_pos_x = 0;

        if (time > 0)
        {
            lo_pos_x = Select_objCS.Calculation_x(time_Start, pos_x_Distance);
            pos_x_Start -= lo_pos_x;
        }

        return pos_x_Start;
    }
    public static float Move_y(float time, float time_Start, float pos_y_Distance, float pos_y_Start)
    {
        float lo_pos_y = 0;

        if (time > 0)
        {
            lo_pos_y = Select_objCS.Calculation_x(time_Start, pos_y_Distance);
            pos_y_Start -= lo_pos_y;
        }

        return pos_y_Start;
    }
    /// <summary>
    /// This is plain float division, so a zero lo_time gives infinity or NaN instead of throwing.
    /// </summary>
    public static float Calculation_x(float lo_time, float lo_pos_x)
    {
        float pos_x = lo_pos_x / lo_time;

        return pos_x;
    }
    public static float Calculation_y(float lo_time, float lo_pos_y)
    {
        float pos_y = lo_pos_y / lo_time;

        return pos_y;
    }
}
