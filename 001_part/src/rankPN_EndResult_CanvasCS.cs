/*
 * Runs a ranking name-entry screen. Start reads two binary files, merges the new result into one
 * ten-row table, and highlights the row where it landed. Each frame, Update samples the stick, and
 * repNameSelect moves a cursor over a 13×5 on-screen keyboard. Through controlselect it keeps the
 * character under the cursor in ukezaraText, then appends or removes characters of PlayerName.
 * Confirming on the end key copies the name into the new row, rewrites both files in the layout
 * Start reads, and destroys this object. The time field is a shared cooldown that cursor moves,
 * confirms, cancels, del and end all read or reset.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;

/// <summary>
/// Needs canvas assigned in the scene. Every label it reads or writes is found by exact name among
/// the canvas's direct children, so a renamed child just stops being updated and nothing reports
/// it.
/// </summary>
public class rankPN_EndResult_CanvasCS : MonoBehaviour {
	/*ランキング名前入力用キャンバス*/
	public Canvas canvas;
    /*ナンバーパッチ読み込み*/
    private Text target;
    /*あ～ん・A～Z・0～9などの所定テキストを保存変数*/
    string ukezaraText;
    /*選択している記録数*/
    private int repSelectRow;
    /*選択している記録*/
    private bool[,] repfileSelect;
    /*セーブ用名前*/
    string PlayerName;
    /*選択している名前欄*/
    string selectName;
    /*ランキングのファイル名*/
    string rankfileName;

    //十字キー上下左右
    bool[,] Select;
	
	/// <summary>
	/// Raw axis values copied in Update every frame and compared against joy_Move in repNameSelect.
	/// They are overwritten each frame, never reset, so they hold the latest reading.
	/// </summary>
	float joy_x,joy_y;//ジョイスティック対応
    //vitaタッチパッド対応
    int NumselectColumn = 0;
    /// <summary>
    /// Cursor position on the keyboard grid: column 0–12 and row 0–4, in the same index order as
    /// Select.
    /// </summary>
    int NumselectRow = 0;
    /// <summary>
    /// Cursor cell from the previous frame, kept so repNameSelect can clear that cell in Select
    /// once the cursor has moved away.
    /// </summary>
    int old_NumselectColumn = 0;
    int old_NumselectRow = 0;
	/// <summary>
	/// Dead-zone threshold set to 0.1 in Start. An axis value must reach at least this magnitude,
	/// in either direction, to count as a press.
	/// </summary>
	float joy_Move;//スティック感度
    /// <summary>
    /// Frames left before the cursor may move again, or before del or end may act. Update lowers it
    /// by one per frame down to 0, and any accepted move, confirm or cancel resets it to time_Max.
    /// </summary>
    int time = 0;
    int time_Max = 0;
    /*ランキングファイルを開く前に記録ファイルを開くと記録を消すので判断用変数*/
    private bool rankfileSelectFlag;

    /*入力したネーム保存*/
    byte[] byt;
   
    /*記録ファイル中身保存*/
    System.Collections.Generic.List<byte> readList;
    /// <summary>
    /// The whole ranking file in memory as strings, indexed [0–3, 0–4, rank 0–9, field]. Field 0 is
    /// the name, 1 the score, 2 the date text and 3 the stage. Score and stage stay as decimal text
    /// and are parsed back with int.Parse when saving.
    /// </summary>
    string[,,,] result;
    /// <summary>
    /// The three Int32 counters from bank.unit. This script only reads them and writes them back
    /// unchanged on save.
    /// </summary>
    int play_Num;
    int bank_time;
    int clear_Num;
    /*ランクファイル*/
    string[] HiScore;
    string[] HiScoreName;
    int score = 0;
    /// <summary>
    /// Scratch byte buffers for the name and date of the record being written during the save in
    /// controlselect.
    /// </summary>
    byte[] data_Name;
    byte[] data_Date;
    private int stageNum;
    private string nameText;
    /// <summary>
    /// 1-based rank of the new entry after sorting, or 0 when it fell out of the top ten. The label
    /// names use the same numbering, so rank 0 is shown by playerName1.
    /// </summary>
    private int ReNameIndex = 0;
    /// <summary>
    /// Order matters here. The files must be read before the merge, the merge must finish before
    /// ReNameIndex is known, and ReNameIndex must exist before the highlighted label is chosen.
    /// File.OpenRead throws if either file is missing, and the rest of Start then does not run.
    /// </summary>
    void Start () {
        ReNameIndex = 0;
        HiScore = new string[10];
        HiScore = new string[10];
        rankfileName = string.Empty;
        repSelectRow = 1;
        repfileSelect = new bool[10,5];
        rankfileSelectFlag = true;
        PlayerName = string.Empty;
        selectName = string.Empty;
        // Select marks the cursor cell on a 13-column by 5-row keyboard. repNameSelect keeps
        // exactly one cell true, starting with column 0, row 0 (the A key).
        Select = new bool[13,5];
		for(int i = 0; i < 13; i++){
			for(int j = 0; j < 5; j++){
				Select[i,j] = false;
			}
		}
		Select [0, 0] = true;
        Select[0,0] = true;
        NumselectColumn = 0;
        NumselectRow = 0;
        old_NumselectColumn = 0;
        old_NumselectRow = 0;
        // With joy_Move 0.1 and time_Max 10, a held stick moves the cursor once every 10 frames. A
        // move sets time to 10, Update leaves 9, the next nine frames count down to 0, and the
        // tenth frame after the move moves again.
        joy_Move = 0.1f;
        time = 0;
        time_Max = 10;

		// Sized 4 × 5 × 10 × 4 to match the 200 records of data.unit, each split into its four
		// fields.
		result = new string[4,5,10,4];
        readList = new System.Collections.Generic.List<byte>(); ;

        /*記録ファイル読み込み*/
		using(BinaryReader read1 = new BinaryReader(File.OpenRead(Directory.GetCurrentDirectory() + @"\bank.unit"))){
			/*判定用データ*/
			play_Num = read1.ReadInt32();//遊んだ回数
			bank_time = read1.ReadInt32();//記録保存残り時間
			clear_Num = read1.ReadInt32();//クリア回数
		}
		// data.unit holds 4 × 5 × 10 = 200 fixed-size records read in i, j, k order. Each is 33
		// bytes: a 9-byte name, 4-byte score, 16-byte date and 4-byte stage, 6,600 bytes in all.
		// The save in controlselect must write the same order and sizes.
		using(BinaryReader read0 = new BinaryReader(File.OpenRead(Directory.GetCurrentDirectory() + @"\data.unit"))){
			for(int i = 0;i < 4;i++){
				for (int j = 0; j < 5; j++) {
					for (int k = 0; k < 10; k++) {
						/*１行読み込み*/
						/*名前*/
                        for (int a = 0; a < 9; a++) {
                            // Bytes are gathered one at a time into readList, which is copied out
                            // with ToArray and then cleared, so the next field starts from an
                            // empty list.
                            readList.Add(read0.ReadByte());
                        }
                        byt = readList.ToArray();
                        readList.Clear();
                        // Decodes the 9 name bytes as ASCII. The Replace then removes every
                        // underscore, which drops the padding the save adds to short names; for
                        // example "NoName___" becomes "NoName".
                        result[i, j, k, 0] = System.Text.Encoding.ASCII.GetString(byt);
                        result[i, j, k, 0] = result[i, j, k, 0].Replace("_", string.Empty);

						/*得点*/
						result[i,j,k,1] = read0.ReadInt32().ToString();

						/*日付*/
                        for (int a = 0; a < 16; a++) {
                            // The date is a fixed 16 bytes, the length of the "yyyy/MM/dd_HH:mm"
                            // text used for new entries (4+1+2+1+2+1+2+1+2). It is kept exactly as
                            // read, underscores included.
                            readList.Add(read0.ReadByte());
                        }
                        byt = readList.ToArray();
                        readList.Clear();
                        result[i, j, k, 2] = System.Text.Encoding.ASCII.GetString(byt);
	
						/*区間*/
						result[i,j,k,3] = read0.ReadInt32().ToString();
					}
				}
			}
		}
        /*新規情報入力*/
        var account = new System.Collections.Generic.List<Account>() { 
            new Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 0, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 0, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 0, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 0, 3])),
            new Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 1, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 1, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 1, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 1, 3])),
            new Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 2, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 2, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 2, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 2, 3])),
            new Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 3, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 3, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 3, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 3, 3])),
            new Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 4, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 4, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 4, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 4, 3])),
            new Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 5, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 5, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 5, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 5, 3])),
            new Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 6, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 6, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 6, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 6, 3])),
            new Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 7, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 7, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 7, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 7, 3])),
            new Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 8, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 8, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 8, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 8, 3])),
            new Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 9, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 9, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 9, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 9, 3])),
            new Account("@", (int)CanvasConfig.SUMScore, DateTime.Now.ToString("yyyy/MM/dd_HH:mm"), GlobalCS.StageFlag)
        };
        // Sorts by highest score first and, for equal scores, highest stage first (see
        // CompareAccount). List.Sort is not stable, so rows equal on both keys may swap places.
        account.Sort(CompareAccount);
        
        // Copies the sorted rows back into ranks 0–9. After writing rank 9 the loop breaks, so the
        // eleventh and lowest row is dropped. Example: if the new score beats all but two stored
        // rows, it is written at rank 2 and the old rank-9 row falls out.
        int a1 = 0;
        foreach (var v in account) {
            result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, a1, 0] = v.Name;
            result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, a1, 1] = v.Score.ToString();
            result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, a1, 2] = v.Date;
            result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, a1, 3] = v.Stage.ToString();
            if (a1 < 9) {
                a1++;
            }
            else {
                break;
            }
        }
        for (int i = 0; i < 10; i++) {
            // Finds the placeholder. Each "@" row is shown as "NoName" for now, and ReNameIndex is
            // set to its 1-based rank, so rank 2 gives 3. If no "@" survived the cut, ReNameIndex
            // stays 0; if several rows hold "@", the last one wins.
            if (result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, i, 0] == "@") {
                result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, i, 0] = "NoName";
                ReNameIndex = i + 1;
            }
        }
        
        // The label name of the new entry's row, for example "playerName3" for rank 2. With
        // ReNameIndex 0 this is "playerName0", which none of the labels filled by rankTextUpdate
        // uses.
        selectName = "playerName" + ReNameIndex.ToString();
        
        // Colours the matching label opaque yellow (red 1, green 1, blue 0, alpha 1). Only Start
        // sets this colour; the other methods change text only.
        foreach (Transform tra in canvas.transform) {
			if(tra.name == selectName){
				/*名前テキスト読み込み*/
				target = tra.gameObject.GetComponent<Text>();
                /*色*/
                target.color = new Color(1.0f,1.0f,0.0f,1.0f);
			}
        }
        // Fills the ten rows, including the temporary "NoName". controlselect then blanks every
        // key label except A and sets ukezaraText to "A", so a confirm before any cursor move
        // appends "A".
        rankTextUpdate();
        /*選択更新*/
		controlselect ();
        
	}
	
	// Update is called once per frame
	void Update () {
		// The axes are read before repNameSelect so the cursor logic sees this frame's input.
		joy_x = Input.GetAxis ("Horizontal");
		joy_y = Input.GetAxis ("Vertical");
            repNameSelect();
            // time is lowered after repNameSelect, so a move made this frame is followed by nine
            // frames in which time stays above zero. It stops at 0 so the "time <= 0" checks for
            // moves, del and end become true once the cooldown ends.
            if(time > 0){
                time--;
            }
	}

    /*記録と名前が入ったテキストを選択する命令*/
    void repNameSelect(){
        /*十字キー入力で選択を一つずつずらす*/
        if (joy_x <= -joy_Move || Input.GetKeyDown(KeyCode.LeftArrow)) {
            // Left and right share one cooldown with up and down. An accepted move sets time to
            // time_Max, so on a diagonal stick only the column changes that frame. Arrow keys are
            // gated the same way: GetKeyDown is true only on the press frame, so a press during
            // the cooldown is ignored rather than queued.
            if (time <= 0) {
                time = time_Max;
                NumselectColumn--;
            }
        }
        if (joy_x >= joy_Move || Input.GetKeyDown(KeyCode.RightArrow)) {
            if (time <= 0) {
                time = time_Max;
                NumselectColumn++;
            }
        }
        /*ループする*/
        if (NumselectColumn > 12) {
            // Wraps around the 13 columns: moving left from 0 gives 12, and moving right from 12
            // gives 0.
            NumselectColumn = 0;
        }
        if (NumselectColumn < 0) {
            NumselectColumn = 12;
        }


        /*縦*/

        /*十字キー入力で選択を一つずつずらす*/
        if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow)) {
            // A positive vertical axis or the Up key lowers the row index, so row 0 (A–M) is the
            // top row. The row wraps over 0–4 the same way the column does.
            if (time <= 0) {
                time = time_Max;
                NumselectRow--;
            }
        }
        if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow)) {
            if (time <= 0) {
                time = time_Max;
                NumselectRow++;
            }
        }
        /*ループする*/
        if (NumselectRow > 4) {
            NumselectRow = 0;
        }
        if (NumselectRow < 0) {
            NumselectRow = 4;
        }

        /*通常表示更新*/
			Select[NumselectColumn, NumselectRow] = true;
            if (NumselectColumn != old_NumselectColumn || NumselectRow != old_NumselectRow) {
                Select[old_NumselectColumn, old_NumselectRow] = false;
            }
            old_NumselectColumn = NumselectColumn;
            old_NumselectRow = NumselectRow;
       
            // Runs every frame after the cursor update and before the confirm and cancel checks.
            // ukezaraText therefore already names the key under the cursor when Z is handled. The
            // del and end actions inside it also see time before this frame's presses reset it.
            controlselect ();
        /*Z入力*/
        if(Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01)){
            if(time <= 10){
                TitleCS.TitleSE_Decision_Flag = true;
                time = time_Max;

                /*プレイヤー名が９文字以上*/
                if (PlayerName.Length >= 9) {
                    if (PlayerName != string.Empty) {
                        PlayerName = PlayerName.Remove(PlayerName.Length - 1);
                    }
                    PlayerName += ukezaraText;
                    // Only the new entry's label, found by selectName, shows the typed text. The
                    // row in result changes only while the cursor rests on the end key.
                    foreach (Transform v in canvas.transform) {
                        if (v.name == selectName) {
                            /*名前テキスト読み込み*/
                            target = v.gameObject.GetComponent<Text>();
                            /*名前表示*/
                            target.text = PlayerName;
                        }
                    }
                }
                else {
                    /*通常の文字入力もしくは始め*/
                    PlayerName += ukezaraText;
                    // Refreshes the same label as above. When the cursor is on del or end,
                    // ukezaraText is empty, so the append leaves the name unchanged.
                    foreach (Transform v in canvas.transform) {
                        if (v.name == selectName) {
                            /*名前テキスト読み込み*/
                            target = v.gameObject.GetComponent<Text>();
                            
                            /*名前表示*/
                            target.text = PlayerName;
                        }
                    }
                }
            }
        }

        /*X入力*/
        if(Input.GetKeyDown(KeyCode.X) || Input.GetButtonDown(TitleCS.ConfBT_02)){
            // X or the cancel button removes the last character and leaves an empty name empty.
            // Like confirm, it is accepted on any frame and restarts the cooldown.
            if(time <= 10){
                TitleCS.TitleSE_Cancel_Flag = true;
                time = time_Max;
                if (PlayerName != string.Empty) {
                    PlayerName = PlayerName.Remove(PlayerName.Length - 1);
                }
                foreach (Transform v in canvas.transform) {
                    if (v.name == selectName) {
                        /*名前テキスト読み込み*/
                        target = v.gameObject.GetComponent<Text>();
                        
                        /*名前表示*/
                        target.text = PlayerName;
                    }
                }
            }
        }
    }

    /*ランキングテキスト更新*/
    void rankTextUpdate() {
        /*順位表示テキストをすべて取得*/
        foreach (Transform tra in canvas.transform) {
            /*順位*/
            if (tra.name == "playerName1") {
                // Fills the ten name labels and ten score labels of the selected table from
                // result, where playerNameN and scoreN show rank N-1. Each child is tested against
                // every name, so label order in the hierarchy does not matter. Dates and stages
                // are not shown.
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 0, 0];
            }
            if (tra.name == "playerName2") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 1, 0];
            }
            if (tra.name == "playerName3") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 2, 0];
            }
            if (tra.name == "playerName4") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 3, 0];
            }
            if (tra.name == "playerName5") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 4, 0];
            }
            if (tra.name == "playerName6") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 5, 0];
            }
            if (tra.name == "playerName7") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 6, 0];
            }
            if (tra.name == "playerName8") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 7, 0];
            }
            if (tra.name == "playerName9") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 8, 0];
            }
            if (tra.name == "playerName10") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 9, 0];
            }



            // Scores appear as the decimal text stored in result, with no separators or padding.
            if (tra.name == "score1") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 0, 1];
            }
            if (tra.name == "score2") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 1, 1];
            }
            if (tra.name == "score3") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 2, 1];
            }
            if (tra.name == "score4") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 3, 1];
            }
            if (tra.name == "score5") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 4, 1];
            }
            if (tra.name == "score6") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 5, 1];
            }
            if (tra.name == "score7") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 6, 1];
            }
            if (tra.name == "score8") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 7, 1];
            }
            if (tra.name == "score9") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 8, 1];
            }
            if (tra.name == "score10") {
                target = tra.gameObject.GetComponent<Text>();
                target.text = result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 9, 1];
            }

        }
    }

	/*原寸な制御*/
	void controlselect(){
		/*キーボードを取得*/
		foreach(Transform tra in canvas.transform){
			/*ア行*/
			/*Aキーボード*/
			if(tra.name == "A"){
				// A key label named for a character shows that character only while its Select
				// cell is true, and is blank otherwise. The selected key also sets ukezaraText,
				// the text the next confirm appends. Row 0 maps columns 0–12 to A–M.
				if(!Select[0,0]){
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
					target.text =	 string.Empty;
				}else{
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
                        target.text = "A";
                        ukezaraText = "A";
				}
			}
			/*Bキーボード*/
			if(tra.name == "B"){
				if(!Select[1,0]){
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				}else{
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
                        target.text = "B";
                        ukezaraText = "B";
				}
			}
			/*Cキーボード*/
			if(tra.name == "C"){
				if(!Select[2,0]){
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				}else{
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
                        target.text = "C";
                        ukezaraText = "C";
				}
			}
			/*Dキーボード*/
			if(tra.name == "D"){
				if(!Select[3,0]){
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				}else{
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
                        target.text = "D";
                        ukezaraText = "D";
				}
			}
			/*Eキーボード*/
			if(tra.name == "E"){
				if(!Select[4,0]){
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				}else{
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
                        target.text = "E";
                        ukezaraText = "E";
				}
			}
			/*Fキーボード*/
			if(tra.name == "F"){
				if(!Select[5,0]){
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				}else{
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
                        target.text = "F";
                        ukezaraText = "F";
				}
			}
			/*Gキーボード*/
			if(tra.name == "G"){
				if(!Select[6,0]){
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				}else{
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
                        target.text = "G";
                        ukezaraText = "G";
				}
			}
			/*Hキーボード*/
			if(tra.name == "H"){
				if(!Select[7,0]){
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				}else{
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
                        target.text = "H";
                        ukezaraText = "H";
				}
			}
			/*Iキーボード*/
			if(tra.name == "I"){
				if(!Select[8,0]){
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				}else{
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
                        target.text = "I";
                        ukezaraText = "I";
				}
			}
			/*Jキーボード*/
			if(tra.name == "J"){
				if(!Select[9,0]){
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				}else{
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
                        target.text = "J";
                        ukezaraText = "J";
				}
			}
			/*Kキーボード*/
			if(tra.name == "K"){
				if(!Select[10,0]){
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				}else{
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
                        target.text = "K";
                        ukezaraText = "K";
				}
			}
			/*Lキーボード*/
			if(tra.name == "L"){
				if(!Select[11,0]){
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				}else{
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
                        target.text = "L";
                        ukezaraText = "L";
				}
			}
			/*Mキーボード*/
			if(tra.name == "M"){
				if(!Select[12,0]){
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				}else{
					/*文字色変更*/
					target = tra.gameObject.GetComponent<Text>();
                        target.text = "M";
                        ukezaraText = "M";
				}
			}
            /*ナ行*/
            /*Nキーボード*/
            if (tra.name == "N") {
                // Row 1 maps columns 0–12 to N–Z. From here on, the shown text and ukezaraText
                // come from the child's own name, so each label must be named exactly as the
                // character it stands for.
                if (!Select[0, 1]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*Oキーボード*/
            if (tra.name == "O") {
                if (!Select[1, 1]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*Pキーボード*/
            if (tra.name == "P") {
                if (!Select[2, 1]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*Qキーボード*/
            if (tra.name == "Q") {
                if (!Select[3, 1]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*Rキーボード*/
            if (tra.name == "R") {
                if (!Select[4, 1]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*Sキーボード*/
            if (tra.name == "S") {
                if (!Select[5, 1]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*Tキーボード*/
            if (tra.name == "T") {
                if (!Select[6, 1]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*Uキーボード*/
            if (tra.name == "U") {
                if (!Select[7, 1]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*Vキーボード*/
            if (tra.name == "V") {
                if (!Select[8, 1]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*Wキーボード*/
            if (tra.name == "W") {
                if (!Select[9, 1]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*Xキーボード*/
            if (tra.name == "X") {
                if (!Select[10, 1]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*Yキーボード*/
            if (tra.name == "Y") {
                if (!Select[11, 1]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*Zキーボード*/
            if (tra.name == "Z") {
                if (!Select[12, 1]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*aキーボード*/
            if (tra.name == "a") {
                // Row 2 maps columns 0–12 to lowercase a–m. String comparison of Transform names
                // is case-sensitive, so "a" and "A" are separate labels.
                if (!Select[0, 2]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*bキーボード*/
            if (tra.name == "b") {
                if (!Select[1, 2]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*cキーボード*/
            if (tra.name == "c") {
                if (!Select[2, 2]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*dキーボード*/
            if (tra.name == "d") {
                if (!Select[3, 2]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*eキーボード*/
            if (tra.name == "e") {
                if (!Select[4, 2]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*fキーボード*/
            if (tra.name == "f") {
                if (!Select[5, 2]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*gキーボード*/
            if (tra.name == "g") {
                if (!Select[6, 2]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*hキーボード*/
            if (tra.name == "h") {
                if (!Select[7, 2]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*iキーボード*/
            if (tra.name == "i") {
                if (!Select[8, 2]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*jキーボード*/
            if (tra.name == "j") {
                if (!Select[9, 2]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*kキーボード*/
            if (tra.name == "k") {
                if (!Select[10, 2]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*lキーボード*/
            if (tra.name == "l") {
                if (!Select[11, 2]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*mキーボード*/
            if (tra.name == "m") {
                if (!Select[12, 2]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*nキーボード*/
            if (tra.name == "n") {
                // Row 3 maps columns 0–12 to lowercase n–z.
                if (!Select[0, 3]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*oキーボード*/
            if (tra.name == "o") {
                if (!Select[1, 3]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*pキーボード*/
            if (tra.name == "p") {
                if (!Select[2, 3]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*qキーボード*/
            if (tra.name == "q") {
                if (!Select[3, 3]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*rキーボード*/
            if (tra.name == "r") {
                if (!Select[4, 3]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*sキーボード*/
            if (tra.name == "s") {
                if (!Select[5, 3]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*tキーボード*/
            if (tra.name == "t") {
                if (!Select[6, 3]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*uキーボード*/
            if (tra.name == "u") {
                if (!Select[7, 3]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*vキーボード*/
            if (tra.name == "v") {
                if (!Select[8, 3]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*wキーボード*/
            if (tra.name == "w") {
                if (!Select[9, 3]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*xキーボード*/
            if (tra.name == "x") {
                if (!Select[10, 3]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*yキーボード*/
            if (tra.name == "y") {
                if (!Select[11, 3]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*zキーボード*/
            if (tra.name == "z") {
                // z is the last character key in row 3, at column 12; moving right from here wraps
                // to n at column 0.
                if (!Select[12, 3]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*0キーボード～*/
            /*0キーボード*/
            if (tra.name == "0") {
                // Row 4 holds the digits 0–9 in columns 0–9, then the command keys spe, del and
                // end in columns 10–12.
                if (!Select[0, 4]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*1キーボード*/
            if (tra.name == "1") {
                if (!Select[1, 4]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*2キーボード*/
            if (tra.name == "2") {
                if (!Select[2, 4]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*3キーボード*/
            if (tra.name == "3") {
                if (!Select[3, 4]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*4キーボード*/
            if (tra.name == "4") {
                if (!Select[4, 4]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*5キーボード*/
            if (tra.name == "5") {
                if (!Select[5, 4]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*6キーボード*/
            if (tra.name == "6") {
                if (!Select[6, 4]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*7キーボード*/
            if (tra.name == "7") {
                if (!Select[7, 4]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*8キーボード*/
            if (tra.name == "8") {
                if (!Select[8, 4]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*9キーボード*/
            if (tra.name == "9") {
                if (!Select[9, 4]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    ukezaraText = tra.name.ToString();
                }
            }
            /*その他*/
            /*特殊キーボード_*/
            if (tra.name == "spe") {
                if (!Select[10, 4]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    // Displays "[_]" but sets ukezaraText to a single underscore, so a confirm
                    // adds one "_" character to the name.
                    target.text = "[_]";
                    ukezaraText = "_";
                }
            }
            /*デリートキーボード*/
            if (tra.name == "del") {
                if (!Select[11, 4]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = "Del";
                    // An empty ukezaraText makes the confirm in repNameSelect append nothing; the
                    // deletion happens here instead. It needs time at 0, so a press in the same
                    // frame as a cursor move, or within ten frames of one, does nothing.
                    ukezaraText = string.Empty;
                    if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01)) {
                        if(time <= 0){
                            TitleCS.TitleSE_Decision_Flag = true;
                            if (PlayerName != string.Empty) {
                                PlayerName = PlayerName.Remove(PlayerName.Length - 1);
                            }
                        }
                    }
                }
            }
            /*エンドキーボード*/
            if (tra.name == "end") {
                if (!Select[12, 4]) {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = string.Empty;
                }
                else {
                    /*文字色変更*/
                    target = tra.gameObject.GetComponent<Text>();
                    target.text = tra.name.ToString();
                    // Leaves ukezaraText empty, so confirming on end adds no character. The row
                    // update below runs on every frame the cursor rests here, so result holds the
                    // latest name before the save reads it. An empty name, or one that is just
                    // "@", is stored as "NoName".
                    ukezaraText = string.Empty;
                    /*プレイヤー名が空１*/
                    if (ReNameIndex > 0 && (PlayerName == string.Empty || PlayerName == "@")) {
                        // ReNameIndex - 1 is the new entry's row; nothing is written when the new
                        // score is not in the table.
                        result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, ReNameIndex - 1, 0] = "NoName";
                    }
                    else if (ReNameIndex > 0) {
                        /*入力された文字を反映*/
                        result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, ReNameIndex - 1, 0] = PlayerName;
                    }

                    // Saving needs time at 0, so a confirm that lands within ten frames of a move,
                    // confirm or cancel is ignored and has to be repeated.
                    if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01)) {
                        if(time <= 0){
                            TitleCS.TitleSE_Decision_Flag = true;

                            /***情報保存***/
                            /*記録ファイル*/
                            using (BinaryWriter bw = new BinaryWriter(File.OpenWrite(Directory.GetCurrentDirectory() + @"\bank.unit"))) {
                                bw.Write(play_Num);
                                bw.Write(bank_time);
                                bw.Write(clear_Num);
                            }
                            /*ランクファイル*/
                            using (BinaryWriter bw = new BinaryWriter(File.OpenWrite(Directory.GetCurrentDirectory() + @"\data.unit"))) {
                                // Rewrites all 200 records, every table and not only the edited
                                // one, in the same i, j, k order and field sizes Start reads. Any
                                // layout change here needs the same change in Start.
                                for (int i = 0; i < 4; i++) {
                                    for (int j = 0; j < 5; j++) {
                                        for (int k = 0; k < 10; k++) {
                                            /*名前*/
                                            if (result[i, j, k, 0].Length < 9) {
                                                // Pads short names to exactly 9 characters. The loop
                                                // runs from Length+1 to 9, adding 9 - Length
                                                // underscores, so "NoName" (6 characters) gets 3 and
                                                // becomes "NoName___". The padding is appended into
                                                // result itself.
                                                for (int l = result[i, j, k, 0].Length + 1; l <= 9; l++) {
                                                    result[i, j, k, 0] += "_";
                                                }
                                            }
                                            // ASCII gives one byte per character, so a 9-character
                                            // name writes exactly 9 bytes. A character outside
                                            // ASCII becomes "?" and still takes one byte.
                                            data_Name = System.Text.Encoding.ASCII.GetBytes(result[i, j, k, 0]);
                                            bw.Write(data_Name);
                                            /*得点*/
                                            bw.Write(int.Parse(result[i, j, k, 1]));

                                            /*日付*/
                                            data_Date = System.Text.Encoding.ASCII.GetBytes(result[i, j, k, 2]);
                                            // The date is written as its own bytes. Dates read
                                            // from the file are 16 characters and the new entry's
                                            // format also yields 16, so each record stays at 33
                                            // bytes.
                                            bw.Write(data_Date);

                                            /*区間*/
                                            bw.Write(int.Parse(result[i, j, k, 3]));
                                        }
                                    }
                                }
                            }
        
                            // Clears the shared flag and destroys this component's GameObject.
                            // Unity carries out Destroy after the current frame's updates, so the
                            // rest of repNameSelect still runs this frame.
                            GlobalCS.rankNameSelectFlag = false;
                            Destroy(gameObject);
                        }
                    }
                }
            }
		}
	}
    /// <summary>
    /// Comparison for List.Sort that orders rows from best to worst; a negative result puts x
    /// first. Example: (500, 300) returns -1, so 500 leads. Two 400-point rows with stages 3 and 5
    /// put stage 5 first, and equal score and stage return 0.
    /// </summary>
    private int CompareAccount(Account x, Account y) {
        if (x.Score < y.Score) return 1;
        if (x.Score > y.Score) return -1;
        if (x.Stage < y.Stage) return 1;
        if (x.Stage > y.Stage) return -1;
        return 0;
    }
    /// <summary>
    /// One ranking row in typed form, used only to sort the stored rows together with the new
    /// result. Score and Stage are parsed from result's text and written back with ToString.
    /// </summary>
    private class Account {
        public Account(string _name, int _score, string _date, int _stage) {
            this.Name = _name;
            this.Score = _score;
            this.Date = _date;
            this.Stage = _stage;
        }
        public string Name { get; set; }
        public int Score { get; set; }
        public string Date { get; set; }
        public int Stage { get; set; }
    }

}
