/*
 * Shows a ten-row high-score table, puts the score just earned into it, and lets the player type a
 * name for the new row on a 13-by-5 on-screen character grid, then writes every table back to
 * disk. Start reads three counters from bank.unit and 200 fixed-size records from data.unit into
 * result. It merges the new score by sorting with CompareAccount, finds the inserted row by its
 * "@" marker, highlights that row's label and fills every label through rankTextUpdate. Each
 * frame, Update samples the axes and repNameSelect moves the cursor, calls controlselect to redraw
 * the grid and applies confirm or cancel, while the shared time counter throttles repeats.
 * Choosing END with confirm rewrites both files and destroys this object.
 */
using System;
using System.Collections.Generic;
using System.Text; //使用者が入力した文字をランキング名称に設置する
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The public fields backBlack and canvas must be assigned before Start runs, because Start
/// instantiates backBlack and every label lookup walks canvas's direct children by name.
/// </summary>
public class rankPlayerNameCanvasCS : MonoBehaviour {
	public GameObject backBlack;
	public Canvas canvas;
	/// <summary>
	/// Scratch reference reused by every label update; it holds only the Text component looked up
	/// most recently and carries no meaning between calls.
	/// </summary>
	private Text target;

	//名前入力欄
	private string ukezaraText; //A～Del,Endの中で現在使われている文章を書き出す
	private int repSelectRow;
	private bool[,] repfileSelect; //文字列選択判定

	/// <summary>
	/// The name being typed for the new ranking row; it grows by one character per confirm and
	/// repNameSelect caps it at 9 characters, which matches the 9-byte name field in data.unit.
	/// </summary>
	private string PlayerName;  //言わずと知れた名前
	/// <summary>
	/// Label name of the highlighted row, "playerName" plus the 1-based ReNameIndex; when
	/// ReNameIndex is 0 it becomes "playerName0", which matches no label, so the typed name is
	/// shown nowhere.
	/// </summary>
	private string selectName;  //ユーザが入力した名前記入されている項目変更
	private string rankfileName; //テキとってる名前

	/// <summary>
	/// Cursor grid indexed [column 0-12, row 0-4]; repNameSelect keeps exactly one cell true, and
	/// controlselect maps each cell to one label: row 0 is A-M, row 1 N-Z, row 2 a-m, row 3 n-z,
	/// and row 4 the digits 0-9 followed by spe, del and end in columns 10-12.
	/// </summary>
	private bool[,] Select;     //文字列選択判定
	private float joy_x;        //コントローラー入力値
	private float joy_y;        //コントローラー入力値

	/// <summary>
	/// Current cursor cell; repNameSelect wraps both values so they stay inside the 13x5 bounds of
	/// Select.
	/// </summary>
	private int NumselectColumn;//現在の列
	private int NumselectRow;   //現在の行
	/// <summary>
	/// Previous cursor cell, used only to clear the old Select entry after a move.
	/// </summary>
	private int old_NumselectColumn;//前回の列
	private int old_NumselectRow;   //前回の行

	/// <summary>
	/// Stick dead zone: an axis reading must reach 0.1 in magnitude before it counts as a
	/// direction.
	/// </summary>
	private float joy_Move;     //十字キー入力値調整用
	/// <summary>
	/// Frame countdown shared by cursor moves, confirm and cancel; each accepted input sets it to
	/// time_Max and Update lowers it by one per frame, so a held stick repeats about every 10
	/// frames.
	/// </summary>
	private int time;           //十字キー入力間隔調整用
	private int time_Max;       //十字キー入力間隔調整用
	private bool rankfileSelectFlag;

	//読み込みで使う数値
	private byte[] byt;
	/// <summary>
	/// Byte buffer for the fixed-length text fields: bytes collect in readList, are copied into
	/// byt, and readList is then cleared for the next field.
	/// </summary>
	private List<byte> readList;
	/// <summary>
	/// Whole contents of data.unit as strings, indexed [0-3, 0-4, rank 0-9, field], where field 0
	/// is the name, 1 the score, 2 the date and 3 the stage; fields 1 and 3 hold decimal integers
	/// that are parsed again when sorting and saving. Only the table chosen by
	/// TitleCS.PlayerSelectNum and TitleCS.rankSelect is changed; the other tables are written back
	/// as they were read.
	/// </summary>
	private string[,,,] result;

	//読み込み数値
	private int play_Num;
	/// <summary>
	/// Counters read from bank.unit; this class never changes them and only writes them back when
	/// the name is saved.
	/// </summary>
	private int bank_time;
	private int clear_Num;
	private string[] HiScore;  //ハイスコアを並べ替える
	private string[] HiScoreName;//ハイスコアと共におなじみのネーム
	private int score;         //スコア
	/// <summary>
	/// Encoded bytes of one record's name and date, filled just before each one is written in the
	/// save loop.
	/// </summary>
	private byte[] data_Name;  //テキストファイル保存用
	private byte[] data_Date;  //テキストファイル保存用
	private int stageNum;
	private string nameText;
	private int ReNameIndex;

	// Use this for initialization
	void Start () {
		// Dark backdrop spawned at the world origin with this object's rotation; it is not
		// parented to this object.
		Instantiate (backBlack, new Vector3(0, 0, 0), this.transform.rotation); //背景生成

		// A value of 0 means the new score did not reach the top ten; otherwise it is set below to
		// the 1-based rank of the inserted row.
		ReNameIndex = 0;

		//変数のインスタンス化
		HiScore = new string[10];
		HiScore = new string[10];

		//文字列リセット用の変数
		rankfileName = string.Empty;
		repSelectRow = 1;
		repfileSelect = new bool[10, 5];
		rankfileSelectFlag = true;

		// Starts empty, so the first confirm produces a one-character name.
		PlayerName = string.Empty;
		selectName = string.Empty;

		//キーボードの入力テーブル作るよ
		Select = new bool[13, 5];
		//初期位置をAに据え置き
		for (int i = 0; i < 13; i++) {
			for (int j = 0; j < 5; j++) {
				Select[i, j] = false;
			}
		}
		// The cursor starts on A at column 0, row 0; the old_ fields below also start at 0,0, so
		// the first move clears this cell.
		Select[0, 0] = true;
		Select[0, 0] = true;

		NumselectColumn = 0;
		NumselectRow = 0;
		old_NumselectColumn = 0;
		old_NumselectRow = 0;

		joy_Move = 0.1f;
		time = 0;
		// Ten frames between accepted inputs; time is only ever set to this value or counted down
		// from it.
		time_Max = 10;

		//読み込みで使う数値
		result = new string[4, 5, 10, 4];
		// result starts out holding null strings, and the read loop below fills every cell. A
		// data.unit shorter than expected makes ReadByte or ReadInt32 throw EndOfStreamException
		// out of Start.
		readList = new List<byte>();

		// テキストファイルの読み込み方式
		using(BinaryReader br = new BinaryReader(File.OpenRead(Directory.GetCurrentDirectory() + "\\bank.unit"))) {
			// bank.unit holds three little-endian Int32 values in this order; END writes them back
			// in the same order.
			play_Num = br.ReadInt32(); //プレイ回数カウント
			bank_time = br.ReadInt32();//放置クリア回数
			clear_Num = br.ReadInt32();  //クリア回数
		}
		// data.unit is 200 fixed 33-byte records, looped in the order of the first index, then the
		// second, then rank: 9 ASCII name bytes, an Int32 score, 16 ASCII date bytes and an Int32
		// stage, 6600 bytes in all. The save loop on END writes the same order, so the two loops
		// must change together.
		using (BinaryReader br = new BinaryReader (File.OpenRead (Directory.GetCurrentDirectory () + "\\data.unit"))) {
			//バイナリファイルの大まがな構成
			//セレクトプレイヤー　→　ハイスコア名　→　ハイスコア本体　→　日付　→　ステージ数
			//深ければ深いほどやらなくちゃいけない処理を行う回数が増えてしまう
			for (int itemp = 0; itemp < 4; itemp++) { //データ毎にモード選択
				//モードセレクト用の変数
				for (int mode = 0; mode < 5; mode++) {
					//ハイスコア用のデータ、書けるかどうかでアクセスして、読み込ませてアカに登録する
					for (int HighScoreNum = 0; HighScoreNum < 10; HighScoreNum++) {

						//"\0"を渡してきてしまう時がある
						//読み込むデータ名_ハイスコア名
						for (int i = 0; i < 9; i++) {
							// The name field is always exactly 9 bytes, and shorter names are
							// stored padded with underscores.
							readList.Add (br.ReadByte ());
						}
						byt = readList.ToArray ();
						readList.Clear ();

						result [itemp, mode, HighScoreNum, 0] = System.Text.Encoding.ASCII.GetString (byt);
						// Strips the padding: "ABC______" becomes "ABC" and "NoName___" becomes
						// "NoName". Every underscore in the name is removed, not only the trailing
						// ones.
						result [itemp, mode, HighScoreNum, 0] = result [itemp, mode, HighScoreNum, 0].Replace("_", string.Empty);
						//整数1句の読み込み,読み込むデータ名_ハイスコア
						result [itemp, mode, HighScoreNum, 1] = br.ReadInt32 ().ToString ();

						//読み込むデータ名_日付
						for (int i = 0; i < 16; i++) {
							// The date field is 16 bytes, the length of the yyyy/MM/dd_HH:mm text
							// written for a new entry; on save the encoded string is written
							// as-is, so it must stay 16 characters to keep the record layout.
							readList.Add (br.ReadByte ());
						}
						byt = readList.ToArray ();
						readList.Clear ();

						result [itemp, mode, HighScoreNum, 2] = System.Text.Encoding.ASCII.GetString (byt);

						//読み込むデータ名_ステージ
						result [itemp, mode, HighScoreNum, 3] = br.ReadInt32 ().ToString ();
					}
				}
			}
		}

		//名前が入っていない時に「@」、スコアが0、その他のパラメータは適当で設定する
		//スコアが0以下だったらランキング入りしない為、関係のない数値を入れる
		//ランキング入り状況に応じて数値をいじる
		//生成は0～9
		List<rankPlayerNameCanvasCS.Account> accounts = new List<rankPlayerNameCanvasCS.Account>(new[]{
			new rankPlayerNameCanvasCS.Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 0, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 0, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 0, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 0, 3])),
			new rankPlayerNameCanvasCS.Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 1, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 1, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 1, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 1, 3])),
			new rankPlayerNameCanvasCS.Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 2, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 2, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 2, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 2, 3])),
			new rankPlayerNameCanvasCS.Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 3, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 3, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 3, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 3, 3])),
			new rankPlayerNameCanvasCS.Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 4, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 4, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 4, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 4, 3])),
			new rankPlayerNameCanvasCS.Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 5, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 5, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 5, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 5, 3])),
			new rankPlayerNameCanvasCS.Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 6, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 6, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 6, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 6, 3])),
			new rankPlayerNameCanvasCS.Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 7, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 7, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 7, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 7, 3])),
			new rankPlayerNameCanvasCS.Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 8, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 8, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 8, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 8, 3])),
			new rankPlayerNameCanvasCS.Account(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 9, 0], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 9, 1]), result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 9, 2], int.Parse(result[TitleCS.PlayerSelectNum, TitleCS.rankSelect, 9, 3])),
			new rankPlayerNameCanvasCS.Account("@", (int)CanvasConfig.SUMScore, DateTime.Now.ToString("yyyy/MM/dd_HH:mm"), GlobalCS.StageFlag),
		});
		// Eleven candidates are sorted: the ten stored rows of the active table plus the new score
		// under the marker name "@". CompareAccount puts them in descending score order with stage
		// breaking ties. List.Sort is not stable, so rows equal in both score and stage may swap
		// places.
		accounts.Sort(CompareAccount);

		//スコア順に並び替える
		//ランキングに入らなかったnullの中にスコアやーらを入れて更新させる
		int count = 0;
		// Copies the first ten sorted rows back into the active table and drops the eleventh,
		// which is the lowest. count reaches 9 on the tenth row, and the else branch then stops
		// the loop.
		foreach (var account in accounts) {
			result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, count, 0] = account.Name;
			result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, count, 1] = account.Score.ToString ();
			result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, count, 2] = account.Date;
			result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, count, 3] = account.Stage.ToString ();
			if (count < 9) {
				count++;
			} else {
				//inを使ってる時のbreakはforまで飛ぶので安全
				break;
			}
		}

		//生成した所にカウントを回して「@」で捉え値を0以外にしたらハイスコアしたことになる

		for (int itemp = 0; itemp < 10; itemp++) {
			// Finds where the "@" marker landed after sorting. Example: stored scores 900 down to
			// 0 in steps of 100 and a new score of 450 put the marker at index 5, so that row's
			// name becomes NoName and ReNameIndex becomes 6. If the new score was the one dropped,
			// no row matches and ReNameIndex stays 0.
			if (result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, itemp, 0] == "@") {
				result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, itemp, 0] = "NoName";
				ReNameIndex = itemp + 1;
			}
		}

		//PlayerNameindex番目を黄色くする

		selectName = "playerName" + ReNameIndex.ToString ();

		//スコア名称に対応した文字を表記する
		foreach (Transform a in canvas.transform) {
			// Colours the new row's name label yellow; here, as in every other label lookup, only
			// direct children of canvas are checked.
			if (a.name == selectName) {//array[count]
				target = a.gameObject.GetComponent<Text> ();
				target.color = new Color (1f, 1f, 0f, 1f);
			}
		}
		// The labels are filled only after the merge, so they show the updated table; the grid is
		// then drawn once with A selected.
		rankTextUpdate();
		controlselect();
	}

	// Update is called once per frame
	void Update () {
		//左スティックの値控えめに取得、十字キーでもできるように
		joy_x = Input.GetAxis ("Horizontal");
		// Axis values are read every frame and repNameSelect turns them into discrete moves; time
		// is decremented only after that call, so an input accepted this frame is followed by a
		// full cooldown.
		joy_y = Input.GetAxis ("Vertical");

		repNameSelect ();

		if (time > 0) {
			time--;
		}
	}

	//文字列を変更する
	void repNameSelect(){
		//プレイヤーが入力する際の選択式
		if (joy_x <= -joy_Move  || Input.GetKeyDown (KeyCode.LeftArrow)) {
			// Left and right move the column and up and down move the row, each only when time has
			// run out. A keyboard arrow press is subject to the same countdown, so a press during
			// cooldown is ignored, not queued.
			if (time <= 0) {
				time = time_Max;
				NumselectColumn--;
			}
		}
		if (joy_x >= joy_Move  || Input.GetKeyDown (KeyCode.RightArrow)) {
			if (time <= 0) {
				time = time_Max;
				NumselectColumn++;
			}
		}
		// The column wraps at both ends: moving right from column 12 (M, Z, m, z or END) gives 0,
		// and moving left from 0 gives 12.
		if (NumselectColumn > 12) {
			NumselectColumn = 0;
		}
		if (NumselectColumn < 0) {
			NumselectColumn = 12;
		}
		// A positive vertical axis moves up, which means a smaller row number.
		if (joy_y >= joy_Move  || Input.GetKeyDown (KeyCode.UpArrow)) {
			if (time <= 0) {
				time = time_Max;
				NumselectRow--;
			}
		}
		if (joy_y <= -joy_Move  || Input.GetKeyDown (KeyCode.DownArrow)) {
			if (time <= 0) {
				time = time_Max;
				NumselectRow++;
			}
		}
		// The row wraps the same way: moving down from row 4 returns to row 0 (A-M).
		if (NumselectRow > 4) {
			NumselectRow = 0;
		}
		if (NumselectRow < 0) {
			NumselectRow = 4;
		}

		// Marks the new cell before clearing the old one. The check keeps the cell just set from
		// being cleared when the cursor did not move, so exactly one cell stays true.
		Select [NumselectColumn, NumselectRow] = true;
		if (NumselectColumn != old_NumselectColumn || NumselectRow != old_NumselectRow) {
			Select [old_NumselectColumn, old_NumselectRow] = false;
		}
		// Remembers this frame's cell so the next move knows which entry to clear.
		old_NumselectColumn = NumselectColumn;
		old_NumselectRow = NumselectRow;

		//ラング表記変更
		controlselect (); //文字表記

		//決定ボタンで選択中の文字を入力
		if (Input.GetKeyDown (KeyCode.Z) || Input.GetButtonDown (TitleCS.ConfBT_01)) { //決定ボタン(Zキー)
			// controlselect has already run this frame, so ukezaraText holds the character under
			// the cursor. On Del and END it is empty, so the confirm below appends nothing and
			// only refreshes the label.
			if (time <= 10) {
				// Sets TitleCS.TitleSE_Decision_Flag and restarts the cooldown even when the press
				// adds no character.
				TitleCS.TitleSE_Decision_Flag = true;
				time = time_Max;
				// Caps the name at 9 characters by replacing the last one: "ABCDEFGHI" plus "Z"
				// becomes "ABCDEFGHZ".
				if (PlayerName.Length >= 9) {
					if (PlayerName != string.Empty) {
						PlayerName = PlayerName.Remove (PlayerName.Length - 1);
					}
					PlayerName = PlayerName + ukezaraText;
					// Writes the name to the highlighted row's label; when ReNameIndex is 0 no
					// label has that name and nothing is shown.
					foreach (Transform a in canvas.transform) {
						if (a.name == selectName) {//array[count]
							target = a.gameObject.GetComponent<Text> ();
							target.text = PlayerName;
						}
					}
				} else {
					PlayerName = PlayerName + ukezaraText;
					foreach (Transform a in canvas.transform) {
						if (a.name == selectName) {//array[count]
							target = a.gameObject.GetComponent<Text> ();
							target.text = PlayerName;
						}
					}
				}
			}
		}
		//だめーって時に一文字消去
		if (Input.GetKeyDown (KeyCode.X) || Input.GetButtonDown (TitleCS.ConfBT_02)) {
			// Cancel removes the last character; with an empty name it only sets the flag,
			// restarts the cooldown and refreshes the label.
			if (time <= 10) {
				TitleCS.TitleSE_Cancel_Flag = true;
				time = time_Max;
				if (PlayerName != string.Empty) {
					PlayerName = PlayerName.Remove (PlayerName.Length - 1);
				}
				foreach (Transform a in canvas.transform) {
					if (a.name == selectName) {//array[count]
						target = a.gameObject.GetComponent<Text> ();
						target.text = PlayerName;
					}
				}
			}
		}
	}

	//ストレージの探索が終わった時
	//ランキングに対応した文字を頭のデータから読み込んで表示する
	void rankTextUpdate(){
		// Copies the name and score of each of the ten rows of the active table into the labels
		// playerName1-10 and score1-10; label numbers are 1-based while rank indexes are 0-based,
		// and dates and stages are not displayed.
		foreach (Transform a in canvas.transform) {
			if (a.name == "playerName1") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 0, 0];
			}
			if (a.name == "playerName2") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 1, 0];
			}
			if (a.name == "playerName3") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 2, 0];
			}
			if (a.name == "playerName4") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 3, 0];
			}
			if (a.name == "playerName5") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 4, 0];
			}
			if (a.name == "playerName6") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 5, 0];
			}
			if (a.name == "playerName7") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 6, 0];
			}
			if (a.name == "playerName8") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 7, 0];
			}
			if (a.name == "playerName9") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 8, 0];
			}
			if (a.name == "playerName10") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 9, 0];
			}

			if (a.name == "score1") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 0, 1];
			}
			if (a.name == "score2") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 1, 1];
			}
			if (a.name == "score3") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 2, 1];
			}
			if (a.name == "score4") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 3, 1];
			}
			if (a.name == "score5") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 4, 1];
			}
			if (a.name == "score6") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 5, 1];
			}
			if (a.name == "score7") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 6, 1];
			}
			if (a.name == "score8") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 7, 1];
			}
			if (a.name == "score9") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 8, 1];
			}
			if (a.name == "score10") { //array[count]
				target = a.gameObject.GetComponent<Text>();
				target.text = result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, 9, 1];
			}
		
		}
	}

	//controlselectで選択したら、渡された文字をここで一文字ずつ選択する
	void controlselect(){
		//入力できる文字を選択させる
		foreach (Transform a in canvas.transform) {
			// For each grid cell, the label shows its character only while the cursor is on it and
			// is blanked otherwise, and the selected cell sets ukezaraText, which the confirm
			// handler in repNameSelect appends. From N onward the character is taken from the
			// object's own name, which the branch has just matched, so it equals the tested
			// string.
			if (a.name == "A") {
				if (Select [0, 0] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = "A";
					ukezaraText = "A";
				}
			}
			if (a.name == "B") {
				if (Select [1, 0] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = "B";
					ukezaraText = "B";
				}
			}
			if (a.name == "C") {
				if (Select [2, 0] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = "C";
					ukezaraText = "C";
				}
			}
			if (a.name == "D") {
				if (Select [3, 0] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = "D";
					ukezaraText = "D";
				}
			}
			if (a.name == "E") {
				if (Select [4, 0] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = "E";
					ukezaraText = "E";
				}
			}
			if (a.name == "F") {
				if (Select [5, 0] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = "F";
					ukezaraText = "F";
				}
			}
			if (a.name == "G") {
				if (Select [6, 0] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = "G";
					ukezaraText = "G";
				}
			}
			if (a.name == "H") {
				if (Select [7, 0] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = "H";
					ukezaraText = "H";
				}
			}
			if (a.name == "I") {
				if (Select [8, 0] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = "I";
					ukezaraText = "I";
				}
			}
			if (a.name == "J") {
				if (Select [9, 0] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = "J";
					ukezaraText = "J";
				}
			}
			if (a.name == "K") {
				if (Select [10, 0] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = "K";
					ukezaraText = "K";
				}
			}
			if (a.name == "L") {
				if (Select [11, 0] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = "L";
					ukezaraText = "L";
				}
			}
			if (a.name == "M") {
				if (Select [12, 0] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = "M";
					ukezaraText = "M";
				}
			}
			if (a.name == "N") {
				if (Select [0, 1] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "O") {
				if (Select [1, 1] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "P") {
				if (Select [2, 1] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "Q") {
				if (Select [3, 1] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "R") {
				if (Select [4, 1] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "S") {
				if (Select [5, 1] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "T") {
				if (Select [6, 1] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "U") {
				if (Select [7, 1] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "V") {
				if (Select [8, 1] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "W") {
				if (Select [9, 1] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "X") {
				if (Select [10, 1] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "Y") {
				if (Select [11, 1] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "Z") {
				if (Select [12, 1] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "a") {
				if (Select [0, 2] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "b") {
				if (Select [1, 2] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "c") {
				if (Select [2, 2] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "d") {
				if (Select [3, 2] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "e") {
				if (Select [4, 2] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "f") {
				if (Select [5, 2] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "g") {
				if (Select [6, 2] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "h") {
				if (Select [7, 2] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "i") {
				if (Select [8, 2] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "j") {
				if (Select [9, 2] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "k") {
				if (Select [10, 2] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "l") {
				if (Select [11, 2] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "m") {
				if (Select [12, 2] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "n") {
				if (Select [0, 3] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "o") {
				if (Select [1, 3] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "p") {
				if (Select [2, 3] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "q") {
				if (Select [3, 3] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "r") {
				if (Select [4, 3] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "s") {
				if (Select [5, 3] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "t") {
				if (Select [6, 3] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "u") {
				if (Select [7, 3] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "v") {
				if (Select [8, 3] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "w") {
				if (Select [9, 3] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "x") {
				if (Select [10, 3] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "y") {
				if (Select [11, 3] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "z") {
				if (Select [12, 3] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "0") {
				if (Select [0, 4] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "1") {
				if (Select [1, 4] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "2") {
				if (Select [2, 4] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "3") {
				if (Select [3, 4] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "4") {
				if (Select [4, 4] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "5") {
				if (Select [5, 4] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "6") {
				if (Select [6, 4] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "7") {
				if (Select [7, 4] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "8") {
				if (Select [8, 4] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			if (a.name == "9") {
				if (Select [9, 4] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = ((object)a.name).ToString ();
					ukezaraText = ((object)a.name).ToString ();
				}
			}
			// The spe cell displays "[_]" but inputs an underscore.
			if (a.name == "spe") {
				if (Select [10, 4] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = "[_]";
					ukezaraText = ((object)"_").ToString ();
				}
			}
			// Del sets ukezaraText to empty and, on a confirm press with time expired, removes the
			// last character here; repNameSelect then appends nothing and refreshes the label.
			// This runs before repNameSelect restarts time, so the check sees the value left over
			// from earlier frames.
			if (a.name == "del") {
				if (Select [11, 4] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = "Del";
					ukezaraText = string.Empty;
					//一文字消去
					if (Input.GetKeyDown (KeyCode.Z) || Input.GetButtonDown (TitleCS.ConfBT_01)) { //決定ボタン(Zキー)
						if (time <= 0) { // 前のデリートから時間経過していた場合
							TitleCS.TitleSE_Decision_Flag = true;
							if (PlayerName != string.Empty) {
								PlayerName = PlayerName.Remove (PlayerName.Length - 1);
							}
						}
					}
				}
			}
			if (a.name == "end") {
				if (Select [12, 4] != true) {
					target = a.gameObject.GetComponent<Text>();
					target.text = string.Empty;
				} else {
					target = a.gameObject.GetComponent<Text> ();
					target.text = "END";
					ukezaraText = string.Empty;
					// Runs on every frame the cursor rests on END, not only on confirm, so the
					// active row's name in result always follows the typed name: an empty name or
					// "@" stores NoName, and anything else stores PlayerName. When ReNameIndex is
					// 0 the table is left untouched.
					if (ReNameIndex > 0 && (PlayerName == string.Empty || PlayerName == "@")) {
						result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, ReNameIndex - 1, 0] = "NoName";
					} else if (ReNameIndex > 0) {
						result [TitleCS.PlayerSelectNum, TitleCS.rankSelect, ReNameIndex - 1, 0] = PlayerName;
					}
					//書き込み
					if (Input.GetKeyDown (KeyCode.Z) || Input.GetButtonDown (TitleCS.ConfBT_01)) {
						// Saving happens only on a confirm press after the cooldown has expired.
						if (time <= 0) { // 前のデリートから時間経過していた場合
							TitleCS.TitleSE_Decision_Flag = true;
							// File.OpenWrite writes from the start of an existing file without
							// truncating it; the three counters go back in the order they were
							// read.
							using (BinaryWriter bw = new BinaryWriter(File.OpenWrite(Directory.GetCurrentDirectory() + "\\bank.unit"))) {
								bw.Write(play_Num);
								bw.Write(bank_time);
								bw.Write(clear_Num);
							}
							using (BinaryWriter bw = new BinaryWriter(File.OpenWrite(Directory.GetCurrentDirectory() + "\\data.unit"))) {
								// Writes all 200 records, not only the edited table, in the same
								// order as the read loop in Start.
								for (int itemp = 0; itemp < 4; itemp++) {
									for (int mode = 0; mode < 5; mode++) {
										for (int HighScoreNum = 0; HighScoreNum < 10; HighScoreNum++) {
											//9文字化した
											if (result [itemp, mode, HighScoreNum, 0].Length < 9) {
												for (int i = result [itemp, mode, HighScoreNum, 0].Length + 1; i <= 9; i++) {
													result [itemp, mode, HighScoreNum, 0] = result [itemp, mode, HighScoreNum, 0] + "_";
												}
											}
											// ASCII encoding gives one byte per character, so a
											// 9-character name is exactly 9 bytes.
											data_Name = System.Text.Encoding.ASCII.GetBytes (result [itemp, mode, HighScoreNum, 0]);
											bw.Write (data_Name);
											// Score and stage were kept as decimal strings; they
											// are parsed back to Int32 so the 4-byte fields line
											// up with the reader in Start.
											bw.Write (Int32.Parse (result [itemp, mode, HighScoreNum, 1]));
											// Date bytes are written without padding, so they fill
											// the 16-byte field only when the string is 16 ASCII
											// characters.
											data_Date = System.Text.Encoding.ASCII.GetBytes (result [itemp, mode, HighScoreNum, 2]);
											bw.Write (data_Date);
											bw.Write (Int32.Parse (result [itemp, mode, HighScoreNum, 3]));
										}
									}
								}
							}
							// Clears GlobalCS.rankNameSelectFlag and removes this canvas object
							// once both files are written. Destroy takes effect at the end of the
							// frame, so the rest of this loop and of repNameSelect still runs this
							// frame.
							GlobalCS.rankNameSelectFlag = false;
							Destroy (this.gameObject);
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Comparison for List.Sort, where a negative result puts x first. A higher score comes first:
	/// 500 against 300 gives -1. With equal scores the higher stage comes first, for example stage
	/// 3 before stage 2, and rows equal in both give 0.
	/// </summary>
	private int CompareAccount(rankPlayerNameCanvasCS.Account x, rankPlayerNameCanvasCS.Account y) {
		// スコアが高い順に
		if (x.Score < y.Score) return 1;
		if (x.Score > y.Score) return -1;
		if (x.Stage < y.Stage) return 1;
		if (x.Stage > y.Stage) return -1;
		return 0;
	}

	/// <summary>
	/// One ranking row, used only while sorting in Start; its values are then copied back into
	/// result as strings.
	/// </summary>
	private class Account {
		public Account(string _name, int _score, string _date, int _stage) {
			Name = _name;
			Score = _score;
			Date = _date;
			Stage = _stage;
		}
		public string Name{ get; set; }

		public int Score{ get; set; }

		public string Date{ get; set; }

		public int Stage{ get; set; }
	}
}
