/*
 * Runs the replay menu in two modes switched by repfileSelectFlag: first a list of ten replay
 * slots, filled from rp_01.unit to rp_10.unit in the replay folder, then a stage picker for the
 * chosen replay. Start resets the shared statics and sets default key names, then calls readfile
 * to write each slot file's first-line fields into the canvas texts. Each Update reads the stick
 * and then runs one mode. In list mode, repfileNameChange moves the row, recolors it through
 * repfileChangeSelect and, on confirm, lets analysisFile read the file's stage and practice
 * fields. In picker mode, Update hides every row, shows the chosen one in yellow and steps
 * TitleCS.stageSelect within 1 to stageInt; confirm then stores the stage, destroys the title
 * music and loads MainGame, while back returns to the list or, from the list, to the Title scene.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.IO;
using System;

/// <summary>
/// Menu behaviour for the replay scene; the canvas field must be set before Start, since Start
/// fills the canvas's children at once, and the public static fields let the chosen stage bound and
/// the mode flag outlive a single frame.
/// </summary>
public class replayStart_CanvasCS : MonoBehaviour
{
    /// <summary>
    /// Highest stage the chosen replay reached, mapped by analysisFile from the fifth field of the
    /// replay's first line; it is the upper bound for TitleCS.stageSelect in the stage picker. It
    /// is put back to 1 on entering the scene, on leaving for the Title scene and just before
    /// MainGame is loaded.
    /// </summary>
    public static int stageInt;
    /// <summary>
    /// Holds the object tagged TitleSound, found by DestroyTitleSound just before it is destroyed.
    /// </summary>
    GameObject SoundTitle;
    /// <summary>
    /// Prefab for the black screen image; Start makes one copy of it at the world origin.
    /// </summary>
    public GameObject replay_black;
    /// <summary>
    /// Canvas whose direct children include the Text objects named playerName0N, DateTime0N, Rank0N
    /// and Stage0N, with N from 1 to 10; every lookup in this class walks only this first level of
    /// children, so those texts must not be nested deeper.
    /// </summary>
    public Canvas canvas;
    /// <summary>
    /// Scratch reference to whichever Text was last matched by name; it is overwritten on every
    /// match and carries nothing from one call to the next.
    /// </summary>
    Text target;
    string ukezaraText;//受注末数

    /// <summary>
    /// Replay slot under the cursor, kept in 1 to 10 by repfileNameChange; it also chooses which
    /// row stays visible in picker mode.
    /// </summary>
    int repSelectRow;
    bool[,] repfileSelect;
    
    string PlayerName; //名前入力時用 
    bool[,] Select; //どこを選択中か
    float joy_x;   //左スティックの横軸（上下左右どっち 1 :right -1 :left)
    float joy_y;   //左スティックの前後軸（上下左右どっち 1 :up    -1 :down,)
    int NumselectColumn; //Select[i,j]指定用
    int NumselectRow;    //Select[i,j]指定用
    int old_NumselectColumn; //直前に操作した縦座標
    int old_NumselectRow;　//直前に操作した横座標
    /// <summary>
    /// Dead zone for the stick, set to 0.1 in Start: a vertical axis value at or below -0.1 counts
    /// as down and at or above 0.1 as up.
    /// </summary>
    float joy_Move;
    /// <summary>
    /// time holds the frames left before another input is accepted; every accepted move, confirm or
    /// back sets it to time_Max, and Update lowers it by one per frame until it reaches 0.
    /// </summary>
    int time, time_Max;          // 操作入力の時間
    /// <summary>
    /// True while the replay list takes input, false while the stage picker does; Start sets it
    /// true, a confirm in the list clears it only when the slot file exists, and the back button in
    /// the picker sets it again.
    /// </summary>
    public static bool repfileSelectFlag;//リプレイ画面か選択画面
    static Dictionary<string, int> i = new Dictionary<string, int> { };
    // Use this for initialization
    void Start()
    {
        // With the frame rate fixed at 60 below, a value of 10 here lets a held stick step about
        // six times a second.
        time_Max = 10;

        //スクリーンに黒画像を表示させる
        Instantiate(replay_black, new Vector3(0, 0, 0), transform.rotation);

        //ステージ数初期化
        stageInt = 1;
        // The stage bound and the selected stage both start at 1, so the picker's wrap rules
        // already hold before any replay is read.
        TitleCS.stageSelect = 1;

        // Raises the shared replay-start flag in GlobalCS; this class only writes it.
        GlobalCS.repstart = true;
        
        //スクリーン更新フレーム整備
        Application.targetFrameRate = 60;


        // キーコンフィグ初期値確認

        if (TitleCS.ConfBT_01 == null) { TitleCS.ConfBT_01 = "joykey1"; }//左クリック
        // As with ConfBT_01 above, each default button name is written only when the slot is still
        // null, so names already set through TitleCS keep their value; here ConfBT_01 acts as
        // confirm beside Z and ConfBT_02 as back beside X.
        if (TitleCS.ConfBT_02 == null) { TitleCS.ConfBT_02 = "joykey7"; }//スタートボタン
        if (TitleCS.ConfBT_03 == null) { TitleCS.ConfBT_03 = "joykey3"; }//右クリック
        if (TitleCS.ConfBT_04 == null) { TitleCS.ConfBT_04 = "joykey9"; }//デバッグ用
       

        // The list opens on slot 1 in list mode; readfile runs right after this and writes
        // straight into the canvas texts.
        repSelectRow = 1;
        repfileSelect = new bool[10, 5];
        repfileSelectFlag = true;

        //起動時にReplayファイルがあるか見る
        readfile();

        PlayerName = string.Empty;

        // 縦13字 横5の2次元配列で管理する
        Select = new bool[13, 5];

        // 自動的に全て false に設定される

        //文字選択用の初期化
        for (int x = 0; x < 13; x++)
        {
            for (int y = 0; y < 5; y++)
            {
                Select[x, y] = false;
            }
        }

        
        Select[0, 0] = true; // 絞りこみさん描画位置

        NumselectColumn = 0; //絞り込み時開始位置
        NumselectRow = 0;    //絞り込み時開始位置

        old_NumselectColumn = 0;
        old_NumselectRow = 0;

        joy_Move = 0.1f;     //コントローラの遊び調整

        // time starts at 0, so the first input in the scene is accepted at once.
        time = 0;

    }

    // Update is called once per frame
    void Update()
    {
        //ゲームパッドのスティックの横を入力する
        joy_x = Input.GetAxis("Horizontal");
       
        // Only the vertical axis steers this menu; both axes are read each frame before either
        // mode runs.
        joy_y = Input.GetAxis("Vertical");

        // Exactly one of the two modes runs per frame, while the countdown at the end of Update
        // runs in both.
        if (repfileSelectFlag == true)//Replay選択画面表示されていれば
        {
            // Keeps the stage at 1 every frame of list mode, so a replay chosen this frame enters
            // the picker at stage 1 unless analysisFile, which runs later in the same frame,
            // changes it.
            TitleCS.stageSelect = 1;//1固定

            //方向移動
            repfileNameChange();

        }
        else　//rep選択画面が表示されていなければ
        {

            // In picker mode every list text is first made fully transparent and the loop below
            // repaints only the four texts of repSelectRow in opaque yellow, so the chosen
            // replay's row is the only one seen.
            NoSelectRepfileColor();


            // Walks every direct child of the canvas and matches the four names of the selected
            // row; other children are left untouched.
            foreach (Transform child in canvas.transform)
            {
                // The name is built as prefix plus "0" plus the row number, so row 3 gives
                // playerName03 and row 10 gives playerName010, matching the names readfile fills.
                if (child.name == "playerName0" + repSelectRow.ToString())
                {
                    target = child.gameObject.GetComponent<Text>();
                    target.color = new Color(1.0f, 1.0f, 0.0f, 1.0f);
                }
                if (child.name == "DateTime0" + repSelectRow.ToString())
                {
                    target = child.gameObject.GetComponent<Text>();
                    target.color = new Color(1.0f, 1.0f, 0.0f, 1.0f);
                }
                if (child.name == "Rank0" + repSelectRow.ToString())
                {
                    target = child.gameObject.GetComponent<Text>();
                    target.color = new Color(1.0f, 1.0f, 0.0f, 1.0f);
                }
                if (child.name == "Stage0" + repSelectRow.ToString())
                {
                    target = child.gameObject.GetComponent<Text>();
                    target.color = new Color(1.0f, 1.0f, 0.0f, 1.0f);
                }
            }

            //十字キーの下を入力された時
            if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
            {
                // Down raises the stage number and up lowers it; each accepted step sets time to
                // time_Max, which also blocks the opposite direction and the confirm and back
                // checks later in this same frame.
                if (time <= 0)
                {
                    // Raises TitleCS's select-sound flag for the accepted step.
                    TitleCS.TitleSE_Select_Flag = true;
                    time = time_Max;
                    TitleCS.stageSelect++;


                    //受注上限
                    if (stageInt == 6)
                    {
                        // When the replay's bound is 6, any up or down step puts the selection at
                        // 6, and the wrap rules below then leave it there since 6 is neither below
                        // 1 nor above 6.
                        TitleCS.stageSelect = 6;
                    }
                }
            }

            //十字キーの上を入力された　時
            if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
            {
                // Same throttle as the down branch; a step up from 1 yields 0 here, which the
                // rules below wrap.
                if (time <= 0)
                {
                    TitleCS.TitleSE_Select_Flag = true;
                    time = time_Max;
                    TitleCS.stageSelect--;
                    //受注上限
                    if (stageInt == 6)
                    {
                        // The bound of 6 holds the selection at 6 for upward steps too.
                        TitleCS.stageSelect = 6;
                    }
                }

            }

            // Runs after both moves, so the value confirm reads below is already in range. In
            // practice mode, marked by the text PL in practiceFlag, the selection is overwritten
            // with stageInt each frame, so moves leave no lasting change.
            if (GlobalCS.practiceFlag == "PL")
            {//プラクティスモードだった時
                TitleCS.stageSelect = stageInt; //（リプレイファイル開始ステージ数を入れます）
            }
            else
            {
                //ステージ数が1未満になってしまった時
                if (TitleCS.stageSelect < 1)
                {
                    // Wrap example with stageInt 3: up from 1 gives 0, which becomes 3 here.
                    TitleCS.stageSelect = stageInt; //最後のステージに飛ばす
                }

                //ステージ数が開始ステージ数を超えた時
                if (TitleCS.stageSelect > stageInt)
                {
                    // Down from 3 with stageInt 3 gives 4, which becomes 1 here, so the picker
                    // cycles 1, 2, 3.
                    TitleCS.stageSelect = 1; //戻す
                }
            }


            //　Zが押された時
            if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))//ボタン押して判定してる
            {
                // Confirm is ignored while time is above 0, for example during the 10 frames after
                // a move or after the list's confirm that opened the picker.
                if ( time <= 0)
                { 
                // Raises TitleCS's decision-sound flag before the scene change.
                TitleCS.TitleSE_Decision_Flag = true;

                // Read after this frame's wrap, so MainGame receives a stage from 1 to stageInt;
                // it is stored before stageInt is reset two steps later.
                GlobalCS.StageFlag = TitleCS.stageSelect;//プレイステージの受注番号

                // The title music object is destroyed before the new scene is loaded.
                DestroyTitleSound();


                //ステージ数初期化
                stageInt = 1;

                    // Loads the scene by name; Unity can load it only if a scene called MainGame
                    // is in the build settings.
                    SceneManager.LoadScene("MainGame");//メインゲームの開始
                }
            }


            //　Xが押された時

            if (Input.GetKeyDown(KeyCode.X) || Input.GetButtonDown(TitleCS.ConfBT_02))

            {
                // Back from the picker returns to the list without clearing stageInt or
                // practiceFlag; list mode pins stageSelect to 1 again, and analysisFile overwrites
                // both fields when another existing slot is confirmed.
                if (time <= 0)
                { 
                // Raises TitleCS's cancel-sound flag.
                TitleCS.TitleSE_Cancel_Flag = true;

                // Keeps the list from taking a move, confirm or back for the next 10 frames.
                time = time_Max;

                // From the next frame Update runs the list again, and repfileChangeSelect restores
                // visible colors to all rows.
                repfileSelectFlag = true;
                }
            }




        }

        // Single countdown shared by both modes: a 10 set by an accepted input drops to 9 at the
        // end of that frame and reaches 0 nine frames later, so the next input is accepted exactly
        // 10 frames after the last, six times a second at 60 fps.
        if (time > 0)
        {
            time--;
        }
    }

    //ReplayFile変更
    private void repfileNameChange()
    {
        //十字キーの下を入力された時
        if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
        {
            // Down moves to the next slot and up to the previous one, each throttled by time;
            // because the down check runs first and sets time, a frame that sees both only moves
            // down.
            if (time <= 0)
            {
                TitleCS.TitleSE_Select_Flag = true;
                time = time_Max;
                // May reach 11 here; the wrap below brings it back to 1 before anything reads it.
                repSelectRow++;
            }
        }

        //十字キーの上を入力された　時
        if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
        {
            // Up may take the row to 0, which the wrap below turns into 10.
            if (time <= 0)
            {

                TitleCS.TitleSE_Select_Flag = true;
                time = time_Max;
                // Raises the selection by nothing else; the highlight follows from
                // repfileChangeSelect later in this call.
                repSelectRow--;
            }

        }

        // Back from the list leaves for the Title scene; like every other input here it is blocked
        // for 10 frames after a move.
        if( Input . GetKeyDown ( KeyCode . X ) || Input.GetButtonDown ( TitleCS.ConfBT_02 ) )
        {
            if(time <= 0)
            { 
            TitleCS. TitleSE_Cancel_Flag = true ;

            // Clears the practice flag and resets stageInt before the load, so a later visit
            // starts from the same state Start sets.
            GlobalCS. practiceFlag =string . Empty ;
                stageInt = 1;
                // Loads the scene named Title by name, which must be in the build settings.
                SceneManager.LoadScene("Title");
            }
        }

        // Wrapping happens after the moves and before the highlight and the switch, so both always
        // see a row from 1 to 10: down from 10 gives 11, which becomes 1.
        if (repSelectRow > 10)
        {
            repSelectRow = 1;
        }

        if (repSelectRow < 1)
        {
            // Up from 1 gives 0, which becomes 10.
            repSelectRow = 10;
        }

        // Recolors all forty list texts every frame of list mode so only the current row is
        // bright.
        repfileChangeSelect();

        // Each case handles confirm for one slot, rp_01.unit to rp_10.unit; no case matches a row
        // outside 1 to 10, which the wrap above rules out.
        switch (repSelectRow)
        {

            case 1:
                // Confirm is checked only for the current row and only when time has run out.
                if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
                {
                    if(time <= 0)
                    { 
                    // The decision sound flag and the time reset happen even when the slot file is
                    // absent; only an existing file switches to the picker.
                    TitleCS.TitleSE_Decision_Flag = true;

                    time = time_Max;

                        // The path is the current working directory plus replay and the slot file
                        // name, joined with backslashes, the same form readfile uses.
                        if (System.IO.File.Exists(Directory.GetCurrentDirectory() + "\\replay\\rp_01.unit"))
                        {
                            // The mode flag and file name are set before analysisFile, which opens
                            // the file through GlobalCS.selectRepFileName; from the next frame
                            // Update runs the picker.
                            repfileSelectFlag = false;
                            GlobalCS.selectRepFileName = "rp_01.unit";
                            // Reads the replay's stage bound and practice flag from the same file
                            // in this frame.
                            analysisFile();
                        }
                    }
                }
                break;
            // Slot 2 repeats slot 1's steps with rp_02.unit.
            case 2:
                if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
                {
                    if (time <= 0)
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        time = time_Max;

                        // As in slot 1, the file must sit directly in the replay folder under the
                        // working directory.
                        if (System.IO.File.Exists(Directory.GetCurrentDirectory() + "\\replay\\rp_02.unit"))
                        {
                            repfileSelectFlag = false;
                            GlobalCS.selectRepFileName = "rp_02.unit";
                            analysisFile();
                        }
                    }
                }
                break;
            // Slot 3 repeats the same steps with rp_03.unit.
            case 3:
                if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
                {
                    if (time <= 0)
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        time = time_Max;

                        if (System.IO.File.Exists(Directory.GetCurrentDirectory() + "\\replay\\rp_03.unit"))
                        {
                            repfileSelectFlag = false;
                            GlobalCS.selectRepFileName = "rp_03.unit";
                            analysisFile();
                        }
                    }
                }
                break;
            // Slot 4 repeats the same steps with rp_04.unit.
            case 4:
                if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
                {
                    if (time <= 0)
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        time = time_Max;

                        if (System.IO.File.Exists(Directory.GetCurrentDirectory() + "\\replay\\rp_04.unit"))
                        {
                            repfileSelectFlag = false;
                            GlobalCS.selectRepFileName = "rp_04.unit";
                            analysisFile();
                        }
                    }
                }
                break;
            // Slot 5 repeats the same steps with rp_05.unit.
            case 5:
                if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
                {
                    if (time <= 0)
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        time = time_Max;

                        if (System.IO.File.Exists(Directory.GetCurrentDirectory() + "\\replay\\rp_05.unit"))
                        {
                            repfileSelectFlag = false;
                            GlobalCS.selectRepFileName = "rp_05.unit";
                            analysisFile();
                        }
                    }
                }
                break;
            // Slot 6 repeats the same steps with rp_06.unit.
            case 6:
                if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
                {
                    if (time <= 0)
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        time = time_Max;

                        if (System.IO.File.Exists(Directory.GetCurrentDirectory() + "\\replay\\rp_06.unit"))
                        {
                            repfileSelectFlag = false;
                            GlobalCS.selectRepFileName = "rp_06.unit";
                            analysisFile();
                        }
                    }
                }
                break;
            // Slot 7 repeats the same steps with rp_07.unit.
            case 7:
                if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
                {
                    if (time <= 0)
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        time = time_Max;

                        if (System.IO.File.Exists(Directory.GetCurrentDirectory() + "\\replay\\rp_07.unit"))
                        {
                            repfileSelectFlag = false;
                            GlobalCS.selectRepFileName = "rp_07.unit";
                            analysisFile();
                        }
                    }
                }
                break;
            // Slot 8 repeats the same steps with rp_08.unit.
            case 8:
                if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
                {
                    if (time <= 0)
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        time = time_Max;

                        if (System.IO.File.Exists(Directory.GetCurrentDirectory() + "\\replay\\rp_08.unit"))
                        {
                            repfileSelectFlag = false;
                            GlobalCS.selectRepFileName = "rp_08.unit";
                            analysisFile();
                        }
                    }
                }
                break;
            // Slot 9 repeats the same steps with rp_09.unit.
            case 9:
                if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
                {
                    if (time <= 0)
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        time = time_Max;

                        if (System.IO.File.Exists(Directory.GetCurrentDirectory() + "\\replay\\rp_09.unit"))
                        {
                            repfileSelectFlag = false;
                            GlobalCS.selectRepFileName = "rp_09.unit";
                            analysisFile();
                        }
                    }
                }
                break;
            // Slot 10 uses the file name rp_10.unit, while its canvas texts carry the suffix 010.
            case 10:
                if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
                {
                    if (time <= 0)
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        time = time_Max;

                        if (System.IO.File.Exists(Directory.GetCurrentDirectory() + "\\replay\\rp_10.unit"))
                        {
                            repfileSelectFlag = false;
                            GlobalCS.selectRepFileName = "rp_10.unit";
                            analysisFile();
                        }
                    }
                }
                break;
        }
    }

    //選択中のReplayを明るく表示する
    private void repfileChangeSelect()
    {
            // Walks the canvas children once; each of the forty list texts becomes opaque white
            // when its row number equals repSelectRow and grey at 0.5 with 0.75 alpha otherwise,
            // so after picker mode made them transparent every row is visible again.
            foreach (Transform child in canvas.transform)
            {
                // Each row has four texts that share a suffix; row 1 uses 01 and is bright only
                // when repSelectRow is 1.
                if (child.name == "playerName01")
                {
                    if (repSelectRow == 1)
                    {
                        target = child.gameObject.GetComponent<Text>();
                        // Full white with full alpha marks the selected row.
                        target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    }
                    else
                    {
                        target = child.gameObject.GetComponent<Text>();
                        // Half grey at three-quarter alpha dims every row not selected while
                        // keeping it readable.
                        target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                    }
                }
                if (child.name == "DateTime01")
                {
                    if (repSelectRow == 1)
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    }
                    else
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                    }
                }
                if (child.name == "Rank01")
                {
                    if (repSelectRow == 1)
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    }
                    else
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                    }
                }
                if (child.name == "Stage01")
                {
                    if (repSelectRow == 1)
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    }
                    else
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                    }
                }
                // Row 2's four texts follow the same white-or-grey rule with suffix 02.
                if (child.name == "playerName02")
                {
                    if (repSelectRow == 2)
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    }
                    else
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                    }
                }
                if (child.name == "DateTime02")
                {
                    if (repSelectRow == 2)
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    }
                    else
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                    }
                }
                if (child.name == "Rank02")
                {
                    if (repSelectRow == 2)
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    }
                    else
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                    }
                }
                if (child.name == "Stage02")
                {
                    if (repSelectRow == 2)
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    }
                    else
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                    }
                }
                // Row 3's four texts follow the same rule with suffix 03.
                if (child.name == "playerName03")
                {
                    if (repSelectRow == 3)
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    }
                    else
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                    }
                }
                if (child.name == "DateTime03")
                {
                    if (repSelectRow == 3)
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    }
                    else
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                    }
                }
                if (child.name == "Rank03")
                {
                    if (repSelectRow == 3)
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    }
                    else
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                    }
                }
                if (child.name == "Stage03")
                {
                    if (repSelectRow == 3)
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    }
                    else
                    {
                        target = child.gameObject.GetComponent<Text>();
                        target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                    }
	                }
                        // Rows 4 to 9 repeat the rule, each comparing repSelectRow with its own
                        // number.
                        if (child.name == "playerName04")
                        {
                            if (repSelectRow == 4)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "DateTime04")
                        {
                            if (repSelectRow == 4)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "Rank04")
                        {
                            if (repSelectRow == 4)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "Stage04")
                        {
                            if (repSelectRow == 4)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "playerName05")
                        {
                            if (repSelectRow == 5)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "DateTime05")
                        {
                            if (repSelectRow == 5)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "Rank05")
                        {
                            if (repSelectRow == 5)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "Stage05")
                        {
                            if (repSelectRow == 5)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "playerName06")
                        {
                            if (repSelectRow == 6)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "DateTime06")
                        {
                            if (repSelectRow == 6)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "Rank06")
                        {
                            if (repSelectRow == 6)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "Stage06")
                        {
                            if (repSelectRow == 6)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "playerName07")
                        {
                            if (repSelectRow == 7)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "DateTime07")
                        {
                            if (repSelectRow == 7)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "Rank07")
                        {
                            if (repSelectRow == 7)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "Stage07")
                        {
                            if (repSelectRow == 7)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "playerName08")
                        {
                            if (repSelectRow == 8)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "DateTime08")
                        {
                            if (repSelectRow == 8)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "Rank08")
                        {
                            if (repSelectRow == 8)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "Stage08")
                        {
                            if (repSelectRow == 8)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "playerName09")
                        {
                            if (repSelectRow == 9)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "DateTime09")
                        {
                            if (repSelectRow == 9)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "Rank09")
                        {
                            if (repSelectRow == 9)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "Stage09")
                        {
                            if (repSelectRow == 9)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        // Row 10 uses the suffix 010, not 10, matching readfile and the name built
                        // in Update.
                        if (child.name == "playerName010")
                        {
                            if (repSelectRow == 10)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "DateTime010")
                        {
                            if (repSelectRow == 10)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "Rank010")
                        {
                            if (repSelectRow == 10)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }
                        if (child.name == "Stage010")
                        {
                            if (repSelectRow == 10)
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                            }
                            else
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.color = new Color(0.5f, 0.5f, 0.5f, 0.75f);
                            }
                        }

                    }
    }


        /// <summary>
        /// Sets alpha 0 on all forty list texts, hiding every row; Update calls it each frame of
        /// picker mode just before repainting the selected row yellow, and list mode relies on
        /// repfileChangeSelect to make the rows visible again.
        /// </summary>
        private void NoSelectRepfileColor()
        {
            foreach (Transform child in canvas.transform)
            {
            if (child.name == "playerName01")
            {
                target = child.gameObject.GetComponent<Text>();
                // Dark grey with zero alpha, so the text is drawn fully transparent whatever its
                // color.
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "DateTime01")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Rank01")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Stage01")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "playerName02")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "DateTime02")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Rank02")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Stage02")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "playerName03")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "DateTime03")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Rank03")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Stage03")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "playerName04")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "DateTime04")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Rank04")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Stage04")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "playerName05")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "DateTime05")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Rank05")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Stage05")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "playerName06")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "DateTime06")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Rank06")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Stage06")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "playerName07")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "DateTime07")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Rank07")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Stage07")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "playerName08")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "DateTime08")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Rank08")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Stage08")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "playerName09")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "DateTime09")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Rank09")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Stage09")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            // Row 10's texts are matched with the 010 suffix here as well.
            if (child.name == "playerName010")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "DateTime010")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Rank010")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
            if (child.name == "Stage010")
            {
                target = child.gameObject.GetComponent<Text>();
                target.color = new Color(0.1f, 0.1f, 0.1f, 0.0f);
            }
        }
    }

    //外部ファイルからデータ持ってくる
    private void readfile()
    {
        //Resources.Loadは、Resourcesフォルダに直接データが入っていないと読み込めない。


        //アプリケーションに同梱しているデータフォルダのパスを取得する。
        if (System.IO.Directory.Exists(Directory.GetCurrentDirectory() + "\\replay"))
        {

            //アプリケーションに同梱しているデータフォルダから全てのファイルを探す。
            //検索オプションには、AllDirectoriesを指定することで、サブフォルダも含めて探してもらえる。
            string[] files = System.IO.Directory.GetFiles(Directory.GetCurrentDirectory() + "\\replay", "*.unit", System.IO.SearchOption.AllDirectories);

            // Holds the split first line of the slot file being read; each matching file replaces
            // it.
            string[] values = null;

            //見つけた全てのファイルに対してそれぞれに処理を行う。
            for (int i = 0; i < files.Length; i++)
            {

                // Only files named rp_01.unit to rp_10.unit fill a row; the match is on the bare
                // file name, and the file then opened is the one directly in the replay folder.
                // Slots with no file keep whatever text the canvas already shows.
                if (System.IO.Path.GetFileName(files[i]) == "rp_01.unit")
                {
                    using (var reader = new System.IO.StreamReader(Directory.GetCurrentDirectory() + "\\replay\\rp_01.unit"))
                    {
                        // The slot file needs a first line with at least four comma-separated
                        // fields, shown in order in the row's name, date-time, rank and stage
                        // texts; analysisFile later reads a fifth and sixth field. An empty file
                        // makes ReadLine return null, so Split cannot run.
                        values = reader.ReadLine().Split(',');

                        // Searches all canvas children for the four texts of row 1 and writes one
                        // field into each.
                        foreach (Transform child in canvas.transform)
                        {
                            if (child.name == "playerName01")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                // Field 0 of a line such as a,b,c,d,Stage2,x goes to the name
                                // text, so here it would show a.
                                target.text = values[0];
                            }
                            if (child.name == "DateTime01")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[1];
                            }
                            if (child.name == "Rank01")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[2];
                            }
                            if (child.name == "Stage01")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                // Field 3 goes to the stage text; the stage code in field 4 is not
                                // shown in the list.
                                target.text = values[3];
                            }
                        }


                    }
                }
                // Slot 2 reads rp_02.unit the same way into the texts with suffix 02.
                if (System.IO.Path.GetFileName(files[i]) == "rp_02.unit")
                {
                    using (var reader = new System.IO.StreamReader(Directory.GetCurrentDirectory() + "\\replay\\rp_02.unit"))
                    {
                        values = reader.ReadLine().Split(',');
                        foreach (Transform child in canvas.transform)
                        {
                            if (child.name == "playerName02")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[0];
                            }
                            if (child.name == "DateTime02")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[1];
                            }
                            if (child.name == "Rank02")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[2];
                            }
                            if (child.name == "Stage02")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[3];
                            }
                        }
                    }
                }
                // Slot 3 reads rp_03.unit into the texts with suffix 03.
                if (System.IO.Path.GetFileName(files[i]) == "rp_03.unit")
                {
                    using (var reader = new System.IO.StreamReader(Directory.GetCurrentDirectory() + "\\replay\\rp_03.unit"))
                    {
                        values = reader.ReadLine().Split(',');
                        foreach (Transform child in canvas.transform)
                        {
                            if (child.name == "playerName03")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[0];
                            }
                            if (child.name == "DateTime03")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[1];
                            }
                            if (child.name == "Rank03")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[2];
                            }
                            if (child.name == "Stage03")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[3];
                            }
                        }
                    }
                }
                // Slot 4 reads rp_04.unit into the texts with suffix 04.
                if (System.IO.Path.GetFileName(files[i]) == "rp_04.unit")
                {
                    using (var reader = new System.IO.StreamReader(Directory.GetCurrentDirectory() + "\\replay\\rp_04.unit"))
                    {
                        values = reader.ReadLine().Split(',');
                        foreach (Transform child in canvas.transform)
                        {
                            if (child.name == "playerName04")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[0];
                            }
                            if (child.name == "DateTime04")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[1];
                            }
                            if (child.name == "Rank04")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[2];
                            }
                            if (child.name == "Stage04")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[3];
                            }
                        }
                    }
                }
                // Slot 5 reads rp_05.unit into the texts with suffix 05.
                if (System.IO.Path.GetFileName(files[i]) == "rp_05.unit")
                {
                    using (var reader = new System.IO.StreamReader(Directory.GetCurrentDirectory() + "\\replay\\rp_05.unit"))
                    {
                        values = reader.ReadLine().Split(',');
                        foreach (Transform child in canvas.transform)
                        {
                            if (child.name == "playerName05")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[0];
                            }
                            if (child.name == "DateTime05")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[1];
                            }
                            if (child.name == "Rank05")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[2];
                            }
                            if (child.name == "Stage05")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[3];
                            }
                        }
                    }
                }

                // Slot 6 reads rp_06.unit into the texts with suffix 06.
                if (System.IO.Path.GetFileName(files[i]) == "rp_06.unit")
                {
                    using (var reader = new System.IO.StreamReader(Directory.GetCurrentDirectory() + "\\replay\\rp_06.unit"))
                    {
                        values = reader.ReadLine().Split(',');
                        foreach (Transform child in canvas.transform)
                        {
                            if (child.name == "playerName06")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[0];
                            }
                            if (child.name == "DateTime06")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[1];
                            }
                            if (child.name == "Rank06")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[2];
                            }
                            if (child.name == "Stage06")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[3];
                            }
                        }
                    }
                }
                // Slot 7 reads rp_07.unit into the texts with suffix 07.
                if (System.IO.Path.GetFileName(files[i]) == "rp_07.unit")
                {
                    using (var reader = new System.IO.StreamReader(Directory.GetCurrentDirectory() + "\\replay\\rp_07.unit"))
                    {
                        values = reader.ReadLine().Split(',');
                        foreach (Transform child in canvas.transform)
                        {
                            if (child.name == "playerName07")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[0];
                            }
                            if (child.name == "DateTime07")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[1];
                            }
                            if (child.name == "Rank07")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[2];
                            }
                            if (child.name == "Stage07")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[3];
                            }
                        }
                    }
                }
                // Slot 8 reads rp_08.unit into the texts with suffix 08.
                if (System.IO.Path.GetFileName(files[i]) == "rp_08.unit")
                {
                    using (var reader = new System.IO.StreamReader(Directory.GetCurrentDirectory() + "\\replay\\rp_08.unit"))
                    {
                        values = reader.ReadLine().Split(',');
                        foreach (Transform child in canvas.transform)
                        {
                            if (child.name == "playerName08")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[0];
                            }
                            if (child.name == "DateTime08")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[1];
                            }
                            if (child.name == "Rank08")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[2];
                            }
                            if (child.name == "Stage08")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[3];
                            }
                        }
                    }
                }
                // Slot 9 reads rp_09.unit into the texts with suffix 09.
                if (System.IO.Path.GetFileName(files[i]) == "rp_09.unit")
                {
                    using (var reader = new System.IO.StreamReader(Directory.GetCurrentDirectory() + "\\replay\\rp_09.unit"))
                    {
                        values = reader.ReadLine().Split(',');
                        foreach (Transform child in canvas.transform)
                        {
                            if (child.name == "playerName09")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[0];
                            }
                            if (child.name == "DateTime09")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[1];
                            }
                            if (child.name == "Rank09")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[2];
                            }
                            if (child.name == "Stage09")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[3];
                            }
                        }
                    }
                }
                // Slot 10 reads rp_10.unit but writes to the texts with suffix 010.
                if (System.IO.Path.GetFileName(files[i]) == "rp_10.unit")
                {
                    using (var reader = new System.IO.StreamReader(Directory.GetCurrentDirectory() + "\\replay\\rp_10.unit"))
                    {
                        values = reader.ReadLine().Split(',');
                        foreach (Transform child in canvas.transform)
                        {
                            if (child.name == "playerName010")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[0];
                            }
                            if (child.name == "DateTime010")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[1];
                            }
                            if (child.name == "Rank010")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[2];
                            }
                            if (child.name == "Stage010")
                            {
                                target = child.gameObject.GetComponent<Text>();
                                target.text = values[3];
                            }
                        }
                    }
                }
            }

        }
        else
        {
            // When the replay folder is missing it is created and no row is filled, so the list
            // shows the canvas's own text and every confirm finds no file.
            System.IO.Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\replay");
        }
    }

    /// <summary>
    /// Finds an object tagged TitleSound and destroys it; Update calls this only on confirm in the
    /// picker, just before loading MainGame.
    /// </summary>
    private void DestroyTitleSound()
    {
        // BGMのポーズ用GameObject取得
        SoundTitle = GameObject.FindGameObjectWithTag("TitleSound");

        // BGM削除
        Destroy(SoundTitle);
    }

    //選択されたReplayを読み込む
    private void analysisFile()
    {
        //まずReplayファイルのデータをOpenする
        using (var reader = new System.IO.StreamReader(Directory.GetCurrentDirectory() + "\\replay\\" + GlobalCS.selectRepFileName))
        {
            //最初の行を読み取る
            var values = reader.ReadLine().Split(',');


            //プラクティスモードの場合はコマンドによる
            GlobalCS.practiceFlag = values[5];


            // The first line has already been split and its sixth field stored as the practice
            // flag; the line therefore needs at least six comma-separated fields, and the fifth,
            // matched here, sets the picker's upper bound.
            switch (values[4])
            {
                // Stage1, and any text not listed, maps to 1, so an unknown code leaves the picker
                // with stage 1 as its only choice.
                case "Stage1":
                default:
                    //ステージ の数を取得　最大の場所
                    stageInt = 1;
                    break;
                // Stage2 to Stage5 map to their digit; with Stage3, for example, the picker cycles
                // through 1, 2 and 3.
                case "Stage2":
                    //ステージ の数を取得　最大の場所
                    stageInt = 2;
                    break;
                case "Stage3":
                    //ステージ の数を取得　最大の場所
                    stageInt = 3;
                    break;
                case "Stage4":
                    //ステージ の数を取得　最大の場所
                    stageInt = 4;
                    break;
                case "Stage5":
                    //ステージ の数を取得　最大の場所
                    stageInt = 5;
                    break;
                // Stage6 gives 6, which also makes any up or down step in the picker jump to 6.
                case "Stage6":
                    //ステージ の数を取得　最大の場所
                    stageInt = 6;
                    break;
                // StageEX shares the bound 6 and also sets the selection to 6 at once, so the
                // picker opens on 6 instead of the 1 that list mode left.
                case "StageEX":
                    //ステージ の数を取得　最大の場所
                    stageInt = 6;
                    TitleCS.stageSelect = 6;
                    break;
            }
        }
    }



}
