/*
 * Shows a ranking screen. Start reads three play totals from bank.unit and a fixed grid of ranking
 * entries from data.unit into the string table result, then writes them into the canvas's Text
 * children, found by name. Each frame, Update reads stick and arrow input to step two selectors,
 * using a frame-count delay between steps. It wraps the selectors, then rewrites the ten entry
 * rows, the totals and the player and rank labels from the table. Z, X or the two TitleCS buttons
 * load the Title scene. CompareAccount orders Account entries by score, then stage, highest first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ScoreCanvasCS : MonoBehaviour
{
    /// <summary>
    /// Stick deflection that counts as a press, set to 0.1 in Start, so small drift in either axis
    /// does not move a selector.
    /// </summary>
    float joy_Move;
    float joy_x;
    float joy_y;
    /// <summary>
    /// Totals read from bank.unit in Start: play count, play time in seconds and clear count.
    /// time_2 is used up while it is split into hours, minutes and seconds.
    /// </summary>
    int play_Num_2;
    int clear_Num_2;
    int time_2;
    int time_sec;
    int time_sec_2;
    int time_sec_3;
    /// <summary>
    /// Input repeat delay. Update lowers time by one each frame, and a held direction only steps a
    /// selector once time is at or below zero. The step then resets time to time_Max (10), so a
    /// held stick moves about once every 10 frames.
    /// </summary>
    int time;
    int time_Max;
    /// <summary>
    /// Second index into result, kept in 0..4 by the wrap in Update. It starts at 3, so the screen
    /// opens on that rank.
    /// </summary>
    int select_Rank = 3;
    /// <summary>
    /// First index into result, kept in 0..1 by the wrap in Update.
    /// </summary>
    int select_Player;
    /// <summary>
    /// Ranking table laid out as [first, second, entry, field]: 4 x 5 groups of 10 entries. Field 0
    /// is the name, 1 the score, 2 the date text and 3 the stage, all held as strings.
    /// </summary>
    string[,,,] result;
    /// <summary>
    /// Scratch buffers. readList collects the bytes of one text field, byt is the array passed to
    /// the ASCII decoder, and readList is cleared after each field so fields do not run together.
    /// </summary>
    byte[] byt;
    List<byte> readList;

    public GameObject Score_black;
    public Canvas canvas;
    Text target;

    private class Account
    {
        public Account(string _name, int _score, string _date, int _stage)
        {
            Name = _name;
            Score = _score;
            Date = _date;
            Stage = _stage;
        }

        public string Name { get; set; }
        public int Score { get; set; }
        public string Date { get; set; }
        public int Stage { get; set; }
    }

    // Use this for initialization
    void Start()
    {
        time = 0;
        time_Max = 10;
        joy_x = 0;
        joy_y = 0;
        joy_Move = 0.1f;
        Instantiate(Score_black, new Vector3(0, 0, 0), transform.rotation);
        result = new string[4, 5, 10, 4];
        readList = new List<byte>();

        // Both files are opened from the current working directory. File.OpenRead throws if a file
        // is missing, and BinaryReader throws at end of stream if a file is shorter than the reads
        // below need.
        using (BinaryReader r = new BinaryReader(File.OpenRead(Directory.GetCurrentDirectory() + @"\bank.unit")))
        {
            // bank.unit starts with three little-endian Int32 values in this order: play count,
            // play time, clear count.
            play_Num_2 = r.ReadInt32();
            time_2 = r.ReadInt32();
            clear_Num_2 = r.ReadInt32();
        }

        using (BinaryReader r = new BinaryReader(File.OpenRead(Directory.GetCurrentDirectory() + @"\data.unit")))
        {
            // data.unit is read in this loop order as 4 x 5 x 10 fixed records of 33 bytes each (9
            // name bytes, a 4-byte score, 16 date bytes, a 4-byte stage), 6600 bytes in all.
            for (int select_S = 0; select_S < 4; select_S++)
            {
                for (int select_P = 0; select_P < 5; select_P++)
                {
                    for (int count = 0; count < 10; count++)
                    {
                        for (int y = 0; y < 9; y++)
                        {
                            readList.Add(r.ReadByte());
                        }
                        byt = readList.ToArray();
                        readList.Clear();
                        result[select_S, select_P, count, 0] = Encoding.ASCII.GetString(byt);
                        // Removes every underscore in the 9-byte name, so a stored "AB_______"
                        // becomes "AB".
                        result[select_S, select_P, count, 0] = result[select_S, select_P, count, 0].Replace("_", string.Empty);

                        result[select_S, select_P, count, 1] = r.ReadInt32().ToString();

                        for (int y = 0; y < 16; y++)
                        {
                            readList.Add(r.ReadByte());
                        }

                        byt = readList.ToArray();
                        readList.Clear();
                        // The date text keeps its underscores here; they become spaces only when
                        // the date is put on screen.
                        result[select_S, select_P, count, 2] = Encoding.ASCII.GetString(byt);

                        result[select_S, select_P, count, 3] = r.ReadInt32().ToString();
                    }
                }
            }
        }

        // Labels are matched by the name of each direct child of the canvas. A child whose name
        // matches none of these keeps whatever text it had.
        foreach (Transform scoreBoardObj in canvas.transform)
        {
            if (scoreBoardObj.name == "PlayNum")
            {
                target = scoreBoardObj.gameObject.GetComponent<Text>();
                target.text = play_Num_2.ToString();
            }

            if (scoreBoardObj.name == "PlayTimeNum")
            {
                target = scoreBoardObj.gameObject.GetComponent<Text>();
                // Splits seconds into hours, minutes and seconds. For 3725: 3725 / 3600 = 1 hour
                // with remainder 125, then 125 / 60 = 2 minutes with remainder 5 seconds.
                time_sec = time_2 / 3600;
                time_2 = time_2 % 3600;
                time_sec_2 = time_2 / 60;
                time_2 = time_2 % 60;
                time_sec_3 = time_2;

                target.text = time_sec.ToString() + "時間 " + time_sec_2 + "分 " + time_sec_3 + "秒";
            }

            if (scoreBoardObj.name == "ClearNum")
            {
                target = scoreBoardObj.gameObject.GetComponent<Text>();
                target.text = clear_Num_2.ToString();
            }

            // Visits every first and second index for each entry row. The name test matches on
            // every pass, so the text left on, for example, PLName03 comes from the last pass,
            // result[3, 4, 3, 0]; Update replaces it on the next frame.
            for (int select_P = 0; select_P < 4; select_P++)
            {
                for (int select_S = 0; select_S < 5; select_S++)
                {
                    for (int count = 0; count < 10; count++)
                    {
                        // Row labels are named with a 0 prefix plus the entry index, so entries
                        // 0..9 map to PLName00..PLName09, and the same holds for Score, Days and
                        // Stage.
                        if (scoreBoardObj.name == "PLName0" + count.ToString())
                        {
                            target = scoreBoardObj.gameObject.GetComponent<Text>();
                            target.text = result[select_P, select_S, count, 0];
                        }

                        if (scoreBoardObj.name == "Score0" + count.ToString())
                        {
                            target = scoreBoardObj.gameObject.GetComponent<Text>();
                            target.text = result[select_P, select_S, count, 1];
                        }

                        if (scoreBoardObj.name == "Days0" + count.ToString())
                        {
                            target = scoreBoardObj.gameObject.GetComponent<Text>();
                            // Replaces the underscores in the stored date itself, so the table
                            // keeps the spaced form from then on.
                            result[select_P, select_S, count, 2] = result[select_P, select_S, count, 2].Replace("_", " ");
                            target.text = result[select_P, select_S, count, 2];
                        }

                        if (scoreBoardObj.name == "Stage0" + count.ToString())
                        {
                            target = scoreBoardObj.gameObject.GetComponent<Text>();
                            target.text = "stage" + result[select_P, select_S, count, 3];
                        }
                    }
                }
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        joy_x = Input.GetAxis("Horizontal");
        joy_y = Input.GetAxis("Vertical");

        time--;
        // Up raises select_Rank and down lowers it. GetKey stays true while a key is held, so
        // holding repeats at the delay rate.
        if (joy_y >= joy_Move || Input.GetKey(KeyCode.UpArrow))
        {
            if (time <= 0)
            {
                TitleCS.TitleSE_Select_Flag = true;
                time = time_Max;
                select_Rank++;
            }
        }

        if (joy_y <= -joy_Move || Input.GetKey(KeyCode.DownArrow))
        {
            if (time <= 0)
            {
                TitleCS.TitleSE_Select_Flag = true;
                time = time_Max;
                select_Rank--;
            }
        }

        // The Left and Right arrow keys use GetKeyDown, which is true only on the press frame, so
        // a press that lands while the delay is still running is not counted. A positive
        // horizontal axis or Left raises select_Player.
        if (joy_x >= joy_Move || Input.GetKeyDown(KeyCode.LeftArrow))
        {
            if (time <= 0)
            {
                TitleCS.TitleSE_Select_Flag = true;
                time = time_Max;
                select_Player++;
            }
        }

        if (joy_x <= -joy_Move || Input.GetKeyDown(KeyCode.RightArrow))
        {
            if (time <= 0)
            {
                TitleCS.TitleSE_Select_Flag = true;
                time = time_Max;
                select_Player--;
            }
        }

        // X or TitleCS.ConfBT_02, and Z or TitleCS.ConfBT_01, both load the Title scene. They
        // differ only in which TitleCS flag they raise.
        if (Input.GetKeyDown(KeyCode.X) || Input.GetButtonDown(TitleCS.ConfBT_02))
        {
            TitleCS.TitleSE_Cancel_Flag = true;
            SceneManager.LoadScene("Title");
        }

        if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
        {
            TitleCS.TitleSE_Decision_Flag = true;
            SceneManager.LoadScene("Title");
        }

        // Wraps the selectors after input and before they index result. Rank -1 becomes 4 and 5
        // becomes 0; player -1 becomes 1 and 2 becomes 0. This keeps both indexes inside the
        // table's bounds.
        if (select_Rank < 0)
        {
            select_Rank = 4;
        }
        else if (select_Rank > 4)
        {
            select_Rank = 0;
        }

        if (select_Player < 0)
        {
            select_Player = 1;
        }
        else if (select_Player > 1)
        {
            select_Player = 0;
        }

        // Redraws every label each frame from the current selection, so a step made by input shows
        // in the same frame.
        foreach (Transform scoreBoardObj in canvas.transform)
        {
            if (scoreBoardObj.name == "PlayNum")
            {
                target = scoreBoardObj.gameObject.GetComponent<Text>();
                target.text = play_Num_2.ToString();
            }

            if (scoreBoardObj.name == "PlayTimeNum")
            {
                target = scoreBoardObj.gameObject.GetComponent<Text>();
                target.text = time_sec.ToString() + "時間 " + time_sec_2 + "分 " + time_sec_3 + "秒";
            }

            if (scoreBoardObj.name == "ClearNum")
            {
                target = scoreBoardObj.gameObject.GetComponent<Text>();
                target.text = clear_Num_2.ToString();
            }

            for (int count = 0; count < 10; count++)
            {
                if (scoreBoardObj.name == "PLName0" + count.ToString())
                {
                    target = scoreBoardObj.gameObject.GetComponent<Text>();
                    target.text = result[select_Player, select_Rank, count, 0];
                }

                if (scoreBoardObj.name == "Score0" + count.ToString())
                {
                    target = scoreBoardObj.gameObject.GetComponent<Text>();
                    target.text = result[select_Player, select_Rank, count, 1];
                }

                if (scoreBoardObj.name == "Days0" + count.ToString())
                {
                    target = scoreBoardObj.gameObject.GetComponent<Text>();
                    result[select_Player, select_Rank, count, 2] = result[select_Player, select_Rank, count, 2].Replace("_", " ");
                    target.text = result[select_Player, select_Rank, count, 2];
                }

                if (scoreBoardObj.name == "Stage0" + count.ToString())
                {
                    target = scoreBoardObj.gameObject.GetComponent<Text>();
                    target.text = "stage" + result[select_Player, select_Rank, count, 3];
                }
            }

            // Sets the default player text first; the switch below then writes the text for the
            // current select_Player.
            if (scoreBoardObj.name == "Player")
            {
                target = scoreBoardObj.gameObject.GetComponent<Text>();
                target.text = "冴月麟　風符";
            }

            switch (select_Player)
            {
                case 0:
                    if (scoreBoardObj.name == "Player")
                    {
                        target = scoreBoardObj.gameObject.GetComponent<Text>();
                        target.text = "冴月麟　風符";
                    }
                    break;

                case 1:
                    if (scoreBoardObj.name == "Player")
                    {
                        target = scoreBoardObj.gameObject.GetComponent<Text>();
                        target.text = "冴月麟　花符";
                    }
                    break;

                case 2:
                    if (scoreBoardObj.name == "Player")
                    {
                        target = scoreBoardObj.gameObject.GetComponent<Text>();
                        target.text = "冴月麟　光符";
                    }
                    break;

                case 3:
                    if (scoreBoardObj.name == "Player")
                    {
                        target = scoreBoardObj.gameObject.GetComponent<Text>();
                        target.text = "冴月麟　闇符";
                    }
                    break;
            }

            // Maps select_Rank 0..4 to the text written into the Rank child.
            switch (select_Rank)
            {
                case 0:
                    if (scoreBoardObj.name == "Rank")
                    {
                        target = scoreBoardObj.gameObject.GetComponent<Text>();
                        target.text = "エキストラ";
                    }
                    break;

                case 1:
                    if (scoreBoardObj.name == "Rank")
                    {
                        target = scoreBoardObj.gameObject.GetComponent<Text>();
                        target.text = "ルナティック";
                    }
                    break;

                case 2:
                    if (scoreBoardObj.name == "Rank")
                    {
                        target = scoreBoardObj.gameObject.GetComponent<Text>();
                        target.text = "ハード";
                    }
                    break;

                case 3:
                    if (scoreBoardObj.name == "Rank")
                    {
                        target = scoreBoardObj.gameObject.GetComponent<Text>();
                        target.text = "ノーマル";
                    }
                    break;

                case 4:
                    if (scoreBoardObj.name == "Rank")
                    {
                        target = scoreBoardObj.gameObject.GetComponent<Text>();
                        target.text = "イージー";
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Comparison for sorting Account entries highest first. A lower score sorts later (returns 1),
    /// and equal scores fall back to stage the same way. Scores 500 and 300 give -1, so the 500
    /// entry comes first. Two 500s with stages 3 and 2 put the stage-3 entry first. Equal score and
    /// stage give 0.
    /// </summary>
    private int CompareAccount(Account x, Account y)
    {
        if (x.Score < y.Score)
            return 1;

        if (x.Score > y.Score)
            return -1;

        if (x.Stage < y.Stage)
            return 1;

        if (x.Stage > y.Stage)
            return -1;

        return 0;
    }
}
