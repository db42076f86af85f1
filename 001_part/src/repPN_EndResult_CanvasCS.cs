/*
 * Drives an end-of-play screen where the player picks one of ten replay slots and then spells a
 * name for it on a 13 by 5 character grid. Start reads the first line of each rp_NN.unit file in a
 * replay folder under the current directory into that slot's four Text children. Update then runs
 * one of two modes chosen by repfileSelectFlag: slot choice through repfileNameChange and
 * repfileChangeSelect, or name entry through repNameSelect and controlselect. Both modes share one
 * frame counter, time, which throttles input, and both find UI elements by walking the canvas's
 * direct children by name. Choosing the END cell hands the slot file name and the typed name to
 * GlobalCS statics, may spawn two ranking canvases, and destroys this object.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;      // ヘッダーファイル
using System.IO;

/// <summary>
/// The scene must give the canvas direct children whose names this class looks up exactly:
/// playerName01 to playerName10, DateTime01 to DateTime10, Rank01 to Rank10 and Stage01 to Stage10
/// for the slot rows, plus one Text child per grid cell named by its character (A to Z, a to z, 0
/// to 9) and the cells spe, del and end. Any child with a name not listed is left untouched, and
/// each of these children needs a Text component.
/// </summary>
public class repPN_EndResult_CanvasCS : MonoBehaviour
{
	/// <summary>
	/// Every lookup in this class iterates only the direct children of this canvas's transform, so
	/// slot and grid Text objects nested deeper are never found.
	/// </summary>
	public Canvas canvas;                               // キャンバスUI用変数
	/// <summary>
	/// Scratch reference reused by every loop: it is set to whichever child's Text is being changed
	/// and means nothing between calls.
	/// </summary>
	private Text target;                                // キャンバスUIの文字を操作する用変数

	/// <summary>
	/// Holds the character of the grid cell that is currently highlighted; controlselect writes it
	/// and the confirm press in repNameSelect appends it to PlayerName. The Del and END cells set
	/// it to empty, so confirming on them adds nothing.
	/// </summary>
	private string ukezaraText;                         // 受け皿用テキスト

	/// <summary>
	/// Prefab cloned at the END confirm, only when GlobalCS.rankNameSelectFlag is set; it is placed
	/// at the world origin with this object's rotation.
	/// </summary>
	public Canvas RankingCanvas;                            // キャンバスオブジェクト（ランキング）用変数
	/// <summary>
	/// Second prefab cloned right after RankingCanvas under the same flag, with the same position
	/// and rotation.
	/// </summary>
	public Canvas ura_RankingCanvas;                            // キャンバスオブジェクト(裏拍ランキング)用変数

	/// <summary>
	/// Highlighted slot, kept in the range 1 to 10 by wraparound in repfileNameChange; it picks the
	/// row suffix (01 to 10) that repfileChangeSelect lights and that a confirm press turns into
	/// selectName.
	/// </summary>
	private int repSelectRow;                           // リプレイの行数選択用変数
	private bool[,] repfileSelect;						// リプレイ選択用変数

	/// <summary>
	/// Name built up one character per confirm press in repNameSelect; it is capped at nine
	/// characters and copied to GlobalCS.repPlayerName at the END confirm.
	/// </summary>
	private string PlayerName;                          // プレイヤー名用変数
	/// <summary>
	/// Name of the playerNameNN Text child for the chosen slot, such as playerName03 for slot 3. It
	/// is set only in repfileNameChange, and name mode uses it both to find the text to redraw and
	/// to pick the replay file name at END.
	/// </summary>
	private string selectName;                          // 選択したプレイヤー名用変数

	/// <summary>
	/// Replay file name such as rp_03.unit, derived from selectName at the END confirm and then
	/// copied to GlobalCS.repWriteFileName.
	/// </summary>
	private string repfileName;                         // リプレイファイル名用変数

	/// <summary>
	/// Highlight grid indexed [column, row], 13 columns by 5 rows, matching the index table above
	/// controlselect. repNameSelect keeps exactly one cell true by clearing the previous cell
	/// whenever the cursor moves.
	/// </summary>
	private bool[,] Select;                             // 人チェンジの選択用変数
	/// <summary>
	/// Raw stick values read each frame by Update; values past plus or minus joy_Move count as a
	/// direction.
	/// </summary>
	private float joy_x, joy_y;                         // レバーの値用変数
	/// <summary>
	/// Grid cursor column, wrapped to 0 through 12; with the row it indexes Select.
	/// </summary>
	private int NumselectColumn;                        // 人チェンジの列の選択番号用変数
	/// <summary>
	/// Grid cursor row, wrapped to 0 through 4.
	/// </summary>
	private int NumselectRow;                           // 人チェンジの行の選択番号用変数
	/// <summary>
	/// Column of the cell highlighted on the previous frame, used to clear that cell in Select once
	/// the cursor has moved.
	/// </summary>
	private int old_NumselectColumn;                    // 人チェンジの列の選択番号用変数
	private int old_NumselectRow;                       // 人チェンジの行の選択番号用変数
	/// <summary>
	/// Dead-zone threshold for the stick: a direction registers when the axis reaches this value or
	/// its negative.
	/// </summary>
	private float joy_Move;                             // レバー入力の値用変数

	/// <summary>
	/// Cooldown counter in frames. Each accepted move or confirm sets it to time_Max, and Update
	/// lowers it by one per frame down to zero; most actions wait until it reaches zero.
	/// </summary>
	private int time;                                   // タイム用変数
	/// <summary>
	/// Cooldown length in frames. With 10, a held stick moves the cursor once every 10 frames: the
	/// move frame sets time to 10 and Update drops it to 9 the same frame, then frames 1 to 9 bring
	/// it to 0, and the tenth frame after the move allows the next step.
	/// </summary>
	private int time_Max;                               // 最大タイム用変数

	/// <summary>
	/// Mode switch: true while a replay slot is being chosen, false once a slot is confirmed and
	/// name entry begins. Nothing in this class sets it back to true.
	/// </summary>
	private bool repfileSelectFlag;						// リプレイの文字のフラグ

	// Use this for initialization
	void Start ()
	{
		//受け皿テキスト
		this.repfileName = string.Empty;


		//リプレイ変数
		this.repSelectRow = 1;
		this.repfileSelect = new bool[10,5];	//リプレイの道のり

		//選択のフラグ
		this.repfileSelectFlag = true;

		// Fills the ten slot rows from disk once, before any input is handled; the rows are not
		// reread later, so files written while this screen is open do not show.
		this.readfile ();

		//プレイヤー名の初期化
		this.PlayerName = string.Empty;
		this.selectName = string.Empty;

		//ネーム人チェンジ変数
		this.Select = new bool[13, 5];						// 選択行と列
		// Clears every grid cell so that only the starting cell set next is highlighted;
		// repNameSelect depends on exactly one true cell to know which character ukezaraText
		// holds.
		for (int i = 0; i < 13; i++) {
			for (int j = 0; j < 5; j++) {
				this.Select [i, j] = false;
			}
		}
		// Start the cursor on the cell matching NumselectColumn 0 and NumselectRow 0; the
		// controlselect call at the end of Start then shows A and puts A in ukezaraText.
		this.Select [0, 0] = true;									// 基本のプレイヤーの位置を"A"にする

		this.NumselectColumn = 0;									// 列の値
		this.NumselectRow = 0;										// 行の値

		this.old_NumselectColumn = 0;								// 列の値
		this.old_NumselectRow = 0;									// 行の値
		// With 0.1, a stick pushed only slightly still moves the cursor; arrow keys bypass this
		// check through GetKeyDown.
		this.joy_Move = 0.1f;                                       // レバーの入力値の値はどのくらいで反応するのか

		//タイム用変数
		this.time = 0;                                              // 経過時間を初期化
		// The counter starts at 0, so the first move or confirm is accepted at once.
		this.time_Max = 10;                                          // 最大タイムの値を初期化

		//文字の周辺に光らせる関数
		this.controlselect ();
	}

	// Update is called once per frame
	void Update ()
	{
		//レバー入力
		this.joy_x = Input.GetAxis ("Horizontal");                  // 左レバーの横入力を変数joy_xに代入する
		// Axes are read before either mode runs so that both handlers see the same values this
		// frame; positive vertical means up, which is why up decrements the row numbers below.
		this.joy_y = Input.GetAxis ("Vertical");                    // 上下方向の値を変数joy_yに代入
		// Exactly one mode runs per frame, chosen by repfileSelectFlag. When a slot is confirmed
		// inside repfileNameChange, name entry starts on the next frame, not the current one.
		if (this.repfileSelectFlag) {//文字変化
			//リプレイの文字変化
			this.repfileNameChange ();
		} else {
			//ローマ字を選んだ時の演出
			foreach (Transform child in canvas.transform) {
				// Repaints the chosen slot's name text yellow every frame of name mode; the other
				// slot rows keep the white or grey that repfileChangeSelect gave them last, since
				// that method no longer runs.
				if (child.name == this.selectName) {
					this.target = child.gameObject.GetComponent<Text>();
					this.target.color = new Color(1, 1, 0, 1);
				}
			}
			//文字を選んでいく
			this.repNameSelect ();
		}
	
		// The countdown runs after the handlers, so a value of time_Max set during this frame is
		// already lowered to time_Max minus 1 when the next frame starts.
		if(this.time>0){
			this.time--;
		}
	}

	/// <summary>
	/// Slot-choice handler: moves repSelectRow by stick or arrow keys under the shared cooldown,
	/// wraps it into 1 to 10, recolors the rows, and on a confirm press records the slot and
	/// switches to name entry.
	/// </summary>
	void repfileNameChange(){
		//リプレイ行数選択 ------------------------------------------------------------
		//   →↓ボタンでリプレイファイル選択
		if(this.joy_y <= -this.joy_Move || Input.GetKeyDown(KeyCode.DownArrow)) {//左レバー下→下ボタン
			// The cooldown makes a held stick step one row per time_Max frames instead of once per
			// frame; a DownArrow press during the cooldown is dropped, not queued.
			if(this.time <= 0){
				this.time = this.time_Max;
				this.repSelectRow++;
			}
		}
		//   ←↑ボタンでリプレイファイル戻る
		if(this.joy_y >= this.joy_Move || Input.GetKeyDown(KeyCode.UpArrow)) {//左レバー上→上ボタン
			// Down is checked first; if down and up are both given in a frame where time is 0,
			// down moves the row and resets time, so this check does nothing that frame.
			if(this.time <= 0){
				this.time = this.time_Max;
				this.repSelectRow--;
			}
		}
		//リピート
		if(this.repSelectRow > 10){
			// Wraps forward from the last slot to the first: pressing down on slot 10 gives 11,
			// which becomes 1.
			this.repSelectRow = 1;
		}
		//リピート
		if(this.repSelectRow < 1){
			// Wraps backward: pressing up on slot 1 gives 0, which becomes 10.
			this.repSelectRow = 10;
		}
		//選択した行の添え字に白く光る
		this.repfileChangeSelect ();
	
		//リプレイ行数選択後の反応
		switch(this.repSelectRow) {
		// All ten cases behave the same and differ only in the slot name stored; the confirm press
		// counts only while time is 0, so a press made within time_Max frames of a move or earlier
		// confirm is ignored.
		case 1:
			if(Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01)) {
				if(this.time <= 0){
					// Sets the static flag on TitleCS that the confirm path in this class also
					// sets for every accepted Z or ConfBT_01 press.
					TitleCS.TitleSE_Decision_Flag = true;
					this.time = this.time_Max;
					this.selectName = "playerName01";
					// Leaves slot mode; from the next frame Update paints this slot yellow and
					// routes input to repNameSelect. The cooldown set just above also blocks grid
					// movement for the next time_Max frames.
					this.repfileSelectFlag = false;
				}
			}
			break;
		case 2:
			if(Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01)) {
				if(this.time <= 0){
					TitleCS.TitleSE_Decision_Flag = true;
					this.time = this.time_Max;
					this.selectName = "playerName02";
					this.repfileSelectFlag = false;
				}
			}
			break;
		case 3:
			if(Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01)) {
				if(this.time <= 0){
					TitleCS.TitleSE_Decision_Flag = true;
					this.time = this.time_Max;
					this.selectName = "playerName03";
					this.repfileSelectFlag = false;
				}
			}
			break;
		case 4:
			if(Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01)) {
				if(this.time <= 0){
					TitleCS.TitleSE_Decision_Flag = true;
					this.time = this.time_Max;
					this.selectName = "playerName04";
					this.repfileSelectFlag = false;
				}
			}
			break;
		case 5:
			if(Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01)) {
				if(this.time <= 0){
					TitleCS.TitleSE_Decision_Flag = true;
					this.time = this.time_Max;
					this.selectName = "playerName05";
					this.repfileSelectFlag = false;
				}
			}
			break;
		case 6:
			if(Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01)) {
				if(this.time <= 0){
					TitleCS.TitleSE_Decision_Flag = true;
					this.time = this.time_Max;
					this.selectName = "playerName06";
					this.repfileSelectFlag = false;
				}
			}
			break;
		case 7:
			if(Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01)) {
				if(this.time <= 0){
					TitleCS.TitleSE_Decision_Flag = true;
					this.time = this.time_Max;
					this.selectName = "playerName07";
					this.repfileSelectFlag = false;
				}
			}
			break;
		case 8:
			if(Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01)) {
				if(this.time <= 0){
					TitleCS.TitleSE_Decision_Flag = true;
					this.time = this.time_Max;
					this.selectName = "playerName08";
					this.repfileSelectFlag = false;
				}
			}
			break;
		case 9:
			if(Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01)) {
				if(this.time <= 0){
					TitleCS.TitleSE_Decision_Flag = true;
					this.time = this.time_Max;
					this.selectName = "playerName09";
					this.repfileSelectFlag = false;
				}
			}
			break;
		case 10:
			if(Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01)) {
				if(this.time <= 0){
					TitleCS.TitleSE_Decision_Flag = true;
					this.time = this.time_Max;
					this.selectName = "playerName10";
					this.repfileSelectFlag = false;
				}
			}
			break;
		}
	}

	/// <summary>
	/// Recolors every slot row: the four Text children whose two-digit suffix equals repSelectRow
	/// become opaque white, and every other row becomes grey at 0.5 with alpha 0.75. For
	/// repSelectRow 3, playerName03, DateTime03, Rank03 and Stage03 turn white and the other 36
	/// slot children turn grey.
	/// </summary>
	void repfileChangeSelect(){
		foreach (Transform child in canvas.transform) {
			//行数選択
			if (child.name == "playerName01") {
				// The forty checks below all follow this pattern, one per slot child; a missing
				// child is skipped silently, and one missing its Text component would make
				// GetComponent return null.
				if (this.repSelectRow == 1) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "DateTime01") {
				if (this.repSelectRow == 1) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Rank01") {
				if (this.repSelectRow == 1) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Stage01") {
				if (this.repSelectRow == 1) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}

			if (child.name == "playerName02") {
				if (this.repSelectRow == 2) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "DateTime02") {
				if (this.repSelectRow == 2) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Rank02") {
				if (this.repSelectRow == 2) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Stage02") {
				if (this.repSelectRow == 2) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}

			if (child.name == "playerName03") {
				if (this.repSelectRow == 3) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "DateTime03") {
				if (this.repSelectRow == 3) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Rank03") {
				if (this.repSelectRow == 3) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Stage03") {
				if (this.repSelectRow == 3) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}

			if (child.name == "playerName04") {
				if (this.repSelectRow == 4) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "DateTime04") {
				if (this.repSelectRow == 4) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Rank04") {
				if (this.repSelectRow == 4) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Stage04") {
				if (this.repSelectRow == 4) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}

			if (child.name == "playerName05") {
				if (this.repSelectRow == 5) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "DateTime05") {
				if (this.repSelectRow == 5) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Rank05") {
				if (this.repSelectRow == 5) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Stage05") {
				if (this.repSelectRow == 5) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}

			if (child.name == "playerName06") {
				if (this.repSelectRow == 6) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "DateTime06") {
				if (this.repSelectRow == 6) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Rank06") {
				if (this.repSelectRow == 6) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Stage06") {
				if (this.repSelectRow == 6) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}

			if (child.name == "playerName07") {
				if (this.repSelectRow == 7) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "DateTime07") {
				if (this.repSelectRow == 7) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Rank07") {
				if (this.repSelectRow == 7) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Stage07") {
				if (this.repSelectRow == 7) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}

			if (child.name == "playerName08") {
				if (this.repSelectRow == 8) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "DateTime08") {
				if (this.repSelectRow == 8) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Rank08") {
				if (this.repSelectRow == 8) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Stage08") {
				if (this.repSelectRow == 8) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}

			if (child.name == "playerName09") {
				if (this.repSelectRow == 9) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "DateTime09") {
				if (this.repSelectRow == 9) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Rank09") {
				if (this.repSelectRow == 9) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Stage09") {
				if (this.repSelectRow == 9) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}

			if (child.name == "playerName10") {
				if (this.repSelectRow == 10) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "DateTime10") {
				if (this.repSelectRow == 10) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Rank10") {
				if (this.repSelectRow == 10) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
			if (child.name == "Stage10") {
				if (this.repSelectRow == 10) {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (1, 1, 1, 1);
				} else {
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
		}
	}

	//リプレイテキストファイルの情報を読み込む（ファイル名横つなぎ）
	void readfile(){
		// Paths are built from the process working directory with a backslash separator, so this
		// lookup assumes a Windows-style path layout.
		string CurrentDirectory = System.IO.Directory.GetCurrentDirectory();
		// If the folder does not exist it is created at the end and no slot row is filled, so
		// every slot keeps the text set on it in the scene.
		if (System.IO.Directory.Exists (CurrentDirectory + "\\replay")) {
			// The search covers subfolders too. Only files whose
			// bare name matches one of rp_01.unit to rp_10.unit in the switch below get shown; any
			// other match is skipped.
			string[] filePaths = Directory.GetFiles (CurrentDirectory + "\\replay", "*.unit" , System.IO.SearchOption.AllDirectories);

			// Each matching file fills only its own row; rows with no file keep their scene text,
			// and the order in which files are found does not matter since every file name maps to
			// a fixed row.
			if (filePaths != null) {	//リプレイファイルがあるなら
				// .unitファイル名を取得し入力処理を反復
				foreach (string path in filePaths) {
					// Placeholder only; the Split below replaces this array with one sized by the
					// number of commas in the line.
					string[] readtext = new string[4];	//文字列を受け取る変数

					// The switch compares the bare file name, so rp_01.unit found in any subfolder
					// takes this branch; the ten branches differ only in the file name and the row
					// suffix they fill.
					switch (System.IO.Path.GetFileName (path)) {
					case "rp_01.unit":

						// Only the first line of the file is read here; the using block closes the
						// reader after the row is filled.
						using (System.IO.StreamReader sr = new System.IO.StreamReader (System.IO.Directory.GetCurrentDirectory() + "\\replay\\rp_01.unit")) {
							string line = sr.ReadLine ();
							// The first line must hold at least four comma-separated fields, read
							// as indexes 0 to 3 into the name, date-time, rank and stage texts of
							// row 01; any further fields are ignored. For a line shaped like
							// name,time,rank,stage, each piece lands in its own Text.
							readtext = line.Split (',');

							//選択できるファイル名表示
							foreach (Transform child in canvas.transform) {
								//名前を確認して受け皿に受け渡す
								if (child.name == "playerName01") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [0];	//型名
								}
								if (child.name == "DateTime01") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [1];	//時間
								}
								if (child.name == "Rank01") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [2];	//ランク
								}
								if (child.name == "Stage01") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [3];	//レベル
								}
							}
						}
						break;

					case "rp_02.unit":

						using (System.IO.StreamReader sr = new System.IO.StreamReader (System.IO.Directory.GetCurrentDirectory() + "\\replay\\rp_02.unit")) {
							// Same layout as row 01: the first four comma-separated fields go to
							// the four row-02 texts.
							string line = sr.ReadLine ();
							readtext = line.Split (',');

							//選択できるファイル名表示
							foreach (Transform child in canvas.transform) {
								//名前を確認して受け皿に受け渡す
								if (child.name == "playerName02") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [0];	//型名
								}
								if (child.name == "DateTime02") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [1];	//時間
								}
								if (child.name == "Rank02") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [2];	//ランク
								}
								if (child.name == "Stage02") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [3];	//レベル
								}
							}
						}
						break;

					case "rp_03.unit":

						using (System.IO.StreamReader sr = new System.IO.StreamReader (System.IO.Directory.GetCurrentDirectory() + "\\replay\\rp_03.unit")) {
							// Same layout as row 01, filling the row-03 texts.
							string line = sr.ReadLine ();
							readtext = line.Split (',');

							//選択できるファイル名表示
							foreach (Transform child in canvas.transform) {
								//名前を確認して受け皿に受け渡す
								if (child.name == "playerName03") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [0];	//型名
								}
								if (child.name == "DateTime03") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [1];	//時間
								}
								if (child.name == "Rank03") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [2];	//ランク
								}
								if (child.name == "Stage03") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [3];	//レベル
								}
							}
						}
						break;

					case "rp_04.unit":

						using (System.IO.StreamReader sr = new System.IO.StreamReader (System.IO.Directory.GetCurrentDirectory() + "\\replay\\rp_04.unit")) {
							// Same layout as row 01, filling the row-04 texts.
							string line = sr.ReadLine ();
							readtext = line.Split (',');

							//選択できるファイル名表示
							foreach (Transform child in canvas.transform) {
								//名前を確認して受け皿に受け渡す
								if (child.name == "playerName04") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [0];	//型名
								}
								if (child.name == "DateTime04") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [1];	//時間
								}
								if (child.name == "Rank04") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [2];	//ランク
								}
								if (child.name == "Stage04") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [3];	//レベル
								}
							}
						}
						break;

					case "rp_05.unit":

						using (System.IO.StreamReader sr = new System.IO.StreamReader (System.IO.Directory.GetCurrentDirectory() + "\\replay\\rp_05.unit")) {
							// Same layout as row 01, filling the row-05 texts.
							string line = sr.ReadLine ();
							readtext = line.Split (',');

							//選択できるファイル名表示
							foreach (Transform child in canvas.transform) {
								//名前を確認して受け皿に受け渡す
								if (child.name == "playerName05") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [0];	//型名
								}
								if (child.name == "DateTime05") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [1];	//時間
								}
								if (child.name == "Rank05") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [2];	//ランク
								}
								if (child.name == "Stage05") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [3];	//レベル
								}
							}
						}
						break;

					case "rp_06.unit":

						using (System.IO.StreamReader sr = new System.IO.StreamReader (System.IO.Directory.GetCurrentDirectory() + "\\replay\\rp_06.unit")) {
							// Same layout as row 01, filling the row-06 texts.
							string line = sr.ReadLine ();
							readtext = line.Split (',');

							//選択できるファイル名表示
							foreach (Transform child in canvas.transform) {
								//名前を確認して受け皿に受け渡す
								if (child.name == "playerName06") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [0];	//型名
								}
								if (child.name == "DateTime06") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [1];	//時間
								}
								if (child.name == "Rank06") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [2];	//ランク
								}
								if (child.name == "Stage06") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [3];	//レベル
								}
							}
						}
						break;

					case "rp_07.unit":

						using (System.IO.StreamReader sr = new System.IO.StreamReader (System.IO.Directory.GetCurrentDirectory() + "\\replay\\rp_07.unit")) {
							// Same layout as row 01, filling the row-07 texts.
							string line = sr.ReadLine ();
							readtext = line.Split (',');

							//選択できるファイル名表示
							foreach (Transform child in canvas.transform) {
								//名前を確認して受け皿に受け渡す
								if (child.name == "playerName07") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [0];	//型名
								}
								if (child.name == "DateTime07") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [1];	//時間
								}
								if (child.name == "Rank07") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [2];	//ランク
								}
								if (child.name == "Stage07") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [3];	//レベル
								}
							}
						}
						break;

					case "rp_08.unit":

						using (System.IO.StreamReader sr = new System.IO.StreamReader (System.IO.Directory.GetCurrentDirectory() + "\\replay\\rp_08.unit")) {
							// Same layout as row 01, filling the row-08 texts.
							string line = sr.ReadLine ();
							readtext = line.Split (',');

							//選択できるファイル名表示
							foreach (Transform child in canvas.transform) {
								//名前を確認して受け皿に受け渡す
								if (child.name == "playerName08") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [0];	//型名
								}
								if (child.name == "DateTime08") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [1];	//時間
								}
								if (child.name == "Rank08") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [2];	//ランク
								}
								if (child.name == "Stage08") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [3];	//レベル
								}
							}
						}
						break;

					case "rp_09.unit":

						using (System.IO.StreamReader sr = new System.IO.StreamReader (System.IO.Directory.GetCurrentDirectory() + "\\replay\\rp_09.unit")) {
							// Same layout as row 01, filling the row-09 texts.
							string line = sr.ReadLine ();
							readtext = line.Split (',');

							//選択できるファイル名表示
							foreach (Transform child in canvas.transform) {
								//名前を確認して受け皿に受け渡す
								if (child.name == "playerName09") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [0];	//型名
								}
								if (child.name == "DateTime09") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [1];	//時間
								}
								if (child.name == "Rank09") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [2];	//ランク
								}
								if (child.name == "Stage09") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [3];	//レベル
								}
							}
						}
						break;

					case "rp_10.unit":

						using (System.IO.StreamReader sr = new System.IO.StreamReader (System.IO.Directory.GetCurrentDirectory() + "\\replay\\rp_10.unit")) {
							// Same layout as row 01, filling the row-10 texts.
							string line = sr.ReadLine ();
							readtext = line.Split (',');

							//選択できるファイル名表示
							foreach (Transform child in canvas.transform) {
								//名前を確認して受け皿に受け渡す
								if (child.name == "playerName10") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [0];	//型名
								}
								if (child.name == "DateTime10") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [1];	//時間
								}
								if (child.name == "Rank10") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [2];	//ランク
								}
								if (child.name == "Stage10") {
									this.target = child.gameObject.GetComponent<Text> ();
									this.target.text = readtext [3];	//レベル
								}
							}
						}
						break;
					}
				}
			}
		} else {
			// Creating the folder here lets later code write replay files into it without a
			// separate existence check.
			Directory.CreateDirectory (System.IO.Directory.GetCurrentDirectory () + "\\replay");
		}
	}

	//リプレイファイル名入力
	void repNameSelect(){
		//人チェンジ演出 ------------------------------------------------------------
		if (this.joy_x >= this.joy_Move || Input.GetKeyDown(KeyCode.RightArrow)) {			//左レバー右→→ボタン
			if (this.time <= 0) {
				this.time=this.time_Max;
				this.NumselectColumn++;
			}
		}
		if (this.joy_x <= -this.joy_Move || Input.GetKeyDown(KeyCode.LeftArrow)) {				//左レバー左→←ボタン
			if (this.time <= 0) {
				this.time=this.time_Max;
				this.NumselectColumn--;
			}
		}
		// Wraps the column within 0 to 12: moving right from 12 gives 13, which becomes 0, and
		// moving left from 0 gives 12.
		if (this.NumselectColumn > 12) {								//リピート
			this.NumselectColumn = 0;
		}
		if (this.NumselectColumn < 0) {								//リピート
			this.NumselectColumn = 12;
		}
		// Vertical steps share the same cooldown as horizontal ones, so a diagonal stick moves
		// only along the column on a frame where time is 0, because the horizontal check has
		// already reset time.
		if (this.joy_y <= -this.joy_Move || Input.GetKeyDown(KeyCode.DownArrow)) {				//左レバー下→下ボタン
			if (this.time <= 0) {
				this.time = this.time_Max;
				this.NumselectRow++;
			}
		}
		if (this.joy_y >= this.joy_Move || Input.GetKeyDown(KeyCode.UpArrow)) {					//左レバー上→上ボタン
			if (this.time <= 0) {
				this.time = this.time_Max;
				this.NumselectRow--;
			}
		}
		// Wraps the row within 0 to 4: down from the digit row 4 returns to row 0, and up from row
		// 0 goes to row 4.
		if (this.NumselectRow > 4) {										//リピート
			this.NumselectRow = 0;
		}
		if (this.NumselectRow < 0) {										//リピート
			this.NumselectRow = 4;
		}
		//列のナンバーを白く光らせる
		this.Select [this.NumselectColumn, this.NumselectRow] = true;
		//行と列の前と今を比べて数を減らす
		if (this.NumselectColumn != this.old_NumselectColumn || this.NumselectRow != this.old_NumselectRow) {
			// Clearing the old cell only after the new one is set keeps exactly one cell true;
			// when the cursor has not moved, old and new match and the cell stays set.
			this.Select [this.old_NumselectColumn, this.old_NumselectRow] = false;
		}
		// Stores the current cell so that the next frame's move can clear it.
		this.old_NumselectColumn = this.NumselectColumn;
		this.old_NumselectRow = this.NumselectRow;
		//文字を光らせる関数
		this.controlselect ();
	
		//ボタンを押したら名前決定 -------------------------------------------
		if(Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01)) {
			// With time_Max at 10, time is never above 10 here, so this test holds on every frame;
			// GetKeyDown alone limits the append to one per press, and a confirm just after a move
			// still appends.
			if(this.time <= 10){
				TitleCS.TitleSE_Decision_Flag = true;
				this.time = this.time_Max;

				// Caps the name at nine characters by dropping the last one before appending. With
				// PlayerName at nine characters and A highlighted, it becomes eight and then nine
				// again, ending in A, so further presses keep replacing the final character.
				if(this.PlayerName.Length >= 9){						// 一人の名前文字数制限
					if (this.PlayerName != string.Empty) {
						this.PlayerName = this.PlayerName.Remove (this.PlayerName.Length - 1);
					}							// 名前を文頭から最後の文字だけ削る
					// On the Del or END cell ukezaraText is empty, so this only trims: a
					// nine-character name confirmed on END is shown as eight characters here,
					// though the copy to GlobalCS.repPlayerName was already made earlier in the
					// frame inside controlselect.
					this.PlayerName += ukezaraText;				// 受け皿に入っている文字を代入
					foreach (Transform child in canvas.transform) {
						//名前を確認して受け皿に受け渡す
						if (child.name == this.selectName) {
							this.target = child.gameObject.GetComponent<Text> ();
							this.target.color = new Color (1, 1, 0, 1);
							this.target.text = this.PlayerName;
						}
					}
				} else {
					// Below nine characters the highlighted character is appended as is; for
					// example, PlayerName AB with c highlighted becomes ABc and the chosen slot's
					// text shows ABc in yellow.
					this.PlayerName += ukezaraText;							// 受け皿に入っている文字を代入
					foreach (Transform child in canvas.transform) {
						//名前を確認して受け皿に受け渡す
						if (child.name == this.selectName) {
							this.target = child.gameObject.GetComponent<Text> ();
							this.target.color = new Color (1, 1, 0, 1);
							this.target.text = this.PlayerName;
						}
					}
				}
			}
		}
	
		//キーボードのXボタンorパッドのXボタンで文字削除 ---------------------------------
		if(Input.GetKeyDown(KeyCode.X) || Input.GetButtonDown(TitleCS.ConfBT_02)) {
			// Shares the same always-passing cooldown test as the confirm press, so each X or
			// ConfBT_02 press removes one character.
			if(this.time <= 10){
				TitleCS.TitleSE_Cancel_Flag = true;
				this.time = this.time_Max;

				// On an empty name nothing is removed, but the cancel flag is still raised and the
				// slot text is redrawn.
				if (this.PlayerName != string.Empty) {
					this.PlayerName = this.PlayerName.Remove (this.PlayerName.Length - 1);
				}					// 名前を文頭から最後の文字だけ削る

				// The slot text is rewritten even when the name did not change, keeping the
				// display equal to PlayerName after every cancel press.
				foreach (Transform child in canvas.transform) {
					//名前を確認して受け皿に受け渡す
					if (child.name == this.selectName) {
						this.target = child.gameObject.GetComponent<Text> ();
						this.target.color = new Color (1, 1, 0, 1);
						this.target.text = this.PlayerName;
					}
				}
			}
		}
	}

	//index説明
	//------------------------------------------------
	//[0,0] 「A」 | [0,1] 「N」 | [0,2] 「a」 |
	//[1,0] 「B」 | [1,1] 「O」 | [1,2] 「b」 |
	//[2,0] 「C」 | [2,1] 「P」 | [2,2] 「c」 |
	//[3,0] 「D」 | [3,1] 「Q」 | [3,2] 「d」 |
	//[4,0] 「E」 | [4,1] 「R」 | [4,2] 「e」 |
	//[5,0] 「F」 | [5,1] 「S」 | [5,2] 「f」 |
	//[6,0] 「G」 | [6,1] 「T」 | [6,2] 「g」 |
	//[7,0] 「H」 | [7,1] 「U」 | [7,2] 「h」 |
	//[8,0] 「I」 | [8,1] 「V」 | [8,2] 「i」 |
	//[9,0] 「J」 | [9,1] 「W」 | [9,2] 「j」 |
	//[10,0]「K」 | [10,1]「X」 | [10,2]「k」 |
	//[11,0]「L」 | [11,1]「Y」 | [11,2]「l」 |
	//[12,0]「M」 | [12,1]「Z」 | [12,2]「m」 |
	//---------------------------------------
	//[0,3] 「n」 | [0,4] 「0」 |
	//[1,3] 「o」 | [1,4] 「1」 |
	//[2,3] 「p」 | [2,4] 「2」 |
	//[3,3] 「q」 | [3,4] 「3」 |
	//[4,3] 「r」 | [4,4] 「4」 |
	//[5,3] 「s」 | [5,4] 「5」 |
	//[6,3] 「t」 | [6,4] 「6」 |
	//[7,3] 「u」 | [7,4] 「7」 |
	//[8,3] 「v」 | [8,4] 「8」 |
	//[9,3] 「w」 | [9,4] 「9」 |
	//[10,3]「x」 | [10,4]「_」 |
	//[11,3]「y」 | [11,4]「Del」 |
	//[12,3]「z」 | [12,4]「END」 |
	//---------------------------------------------

	//キー押しているときに文字が光る用の関数 ------------------------------------
	void controlselect(){
		// Redraws the character grid: each cell's Text shows its character only while its Select
		// entry is true and is blank otherwise, and the one highlighted cell copies its character
		// into ukezaraText. Because only one cell is true, ukezaraText ends up holding exactly
		// that cell's character. The Del and END branches in the second loop also act on a confirm
		// press directly.
		foreach (Transform child in canvas.transform) {
			if (child.name == "A") {										//A
				// Row 0, columns 0 to 12, hold A to M with literal strings; the branches from N
				// onward instead reuse child.name as the displayed text and as ukezaraText.
				if (!this.Select [0, 0]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = "A";
					this.ukezaraText = "A";
				}
			}
			if (child.name == "B") {										//B
				if (!this.Select [1, 0]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = "B";
					this.ukezaraText = "B";
				}
			}
			if (child.name == "C") {										//C
				if (!this.Select [2, 0]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = "C";
					this.ukezaraText = "C";
				}
			}
			if (child.name == "D") {										//D
				if (!this.Select [3, 0]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = "D";
					this.ukezaraText = "D";
				}
			}
			if (child.name == "E") {										//E
				if (!this.Select [4, 0]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = "E";
					this.ukezaraText = "E";
				}
			}
			if (child.name == "F") {										//F
				if (!this.Select [5, 0]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = "F";
					this.ukezaraText = "F";
				}
			}
			if (child.name == "G") {										//G
				if (!this.Select [6, 0]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = "G";
					this.ukezaraText = "G";
				}
			}
			if (child.name == "H") {										//H
				if (!this.Select [7, 0]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = "H";
					this.ukezaraText = "H";
				}
			}
			if (child.name == "I") {										//I
				if (!this.Select [8, 0]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = "I";
					this.ukezaraText = "I";
				}
			}
			if (child.name == "J") {										//J
				if (!this.Select [9, 0]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = "J";
					this.ukezaraText = "J";
				}
			}
			if (child.name == "K") {										//K
				if (!this.Select [10, 0]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = "K";
					this.ukezaraText = "K";
				}
			}
			if (child.name == "L") {										//L
				if (!this.Select [11, 0]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = "L";
					this.ukezaraText = "L";
				}
			}
			if (child.name == "M") {										//M
				if (!this.Select [12, 0]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = "M";
					this.ukezaraText = "M";
				}
			}

			if (child.name == "N") {										//N
				if (!this.Select [0, 1]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					// From here on the displayed and stored character is the child's own name, so
					// renaming one of these children in the scene changes the character it types.
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "O") {										//O
				if (!this.Select [1, 1]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "P") {										//P
				if (!this.Select [2, 1]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "Q") {										//Q
				if (!this.Select [3, 1]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "R") {										//R
				if (!this.Select [4, 1]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "S") {										//S
				if (!this.Select [5, 1]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "T") {										//T
				if (!this.Select [6, 1]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "U") {										//U
				if (!this.Select [7, 1]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "V") {										//V
				if (!this.Select [8, 1]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "W") {										//W
				if (!this.Select [9, 1]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "X") {										//X
				if (!this.Select [10, 1]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "Y") {										//Y
				if (!this.Select [11, 1]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "Z") {										//Z
				if (!this.Select [12, 1]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}

			if (child.name == "a") {										//a
				if (!this.Select [0, 2]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "b") {										//b
				if (!this.Select [1, 2]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "c") {										//c
				if (!this.Select [2, 2]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "d") {										//d
				if (!this.Select [3, 2]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "e") {										//e
				if (!this.Select [4, 2]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "f") {										//f
				if (!this.Select [5, 2]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "g") {										//g
				if (!this.Select [6, 2]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "h") {										//h
				if (!this.Select [7, 2]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "i") {										//i
				if (!this.Select [8, 2]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "j") {										//j
				if (!this.Select [9, 2]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "k") {										//k
				if (!this.Select [10, 2]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "l") {										//l
				if (!this.Select [11, 2]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "m") {										//m
				if (!this.Select [12, 2]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}

			if (child.name == "n") {										//n
				if (!this.Select [0, 3]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "o") {										//o
				if (!this.Select [1, 3]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "p") {										//p
				if (!this.Select [2, 3]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "q") {										//q
				if (!this.Select [3, 3]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "r") {										//r
				if (!this.Select [4, 3]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "s") {										//s
				if (!this.Select [5, 3]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "t") {										//t
				if (!this.Select [6, 3]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "u") {										//u
				if (!this.Select [7, 3]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "v") {										//v
				if (!this.Select [8, 3]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "w") {										//w
				if (!this.Select [9, 3]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "x") {										//x
				if (!this.Select [10, 3]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "y") {										//y
				if (!this.Select [11, 3]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "z") {										//z
				if (!this.Select [12, 3]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
		}

		// Second pass over the same children for the digit row, row 4; it runs after the letter
		// loop, so a cell in either loop can set ukezaraText and the single true cell decides
		// which.
		foreach (Transform child in canvas.transform) {
			if (child.name == "0") {										//0
				if (!this.Select [0, 4]) {							//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "1") {										//1
				if (!this.Select [1, 4]) {							//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "2") {										//2
				if (!this.Select [2, 4]) {							//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "3") {										//3
				if (!this.Select [3, 4]) {							//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "4") {										//4
				if (!this.Select [4, 4]) {							//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "5") {										//5
				if (!this.Select [5, 4]) {							//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "6") {										//6
				if (!this.Select [6, 4]) {							//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "7") {										//7
				if (!this.Select [7, 4]) {							//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "8") {										//8
				if (!this.Select [8, 4]) {							//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "9") {										//9
				if (!this.Select [9, 4]) {							//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = child.name.ToString();
					this.ukezaraText = child.name.ToString();
				}
			}
			if (child.name == "spe") {										//spe
				if (!this.Select [10, 4]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					// The cell shows [_] but types a single underscore character into the name.
					this.target.text = "[_]";
					this.ukezaraText = "_";
				}
			}
			if (child.name == "del") {									//del
				if (!this.Select [11, 4]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = "Del";
					// Empty so that the confirm block in repNameSelect, which runs later in the
					// same frame, appends nothing after this deletion.
					this.ukezaraText = string.Empty;
					//一文字削除
					if(Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01)) {
						// Unlike the main confirm block, this waits for time to reach 0, so a
						// press within time_Max frames of a cursor move does not delete; in that
						// case the confirm block still runs and appends nothing.
						if(this.time <= 0){
							TitleCS.TitleSE_Decision_Flag = true;
							//　文字数が１以上だったら削除
							if (this.PlayerName != string.Empty) {
								// Removes one character; repNameSelect's confirm block later in
								// the same frame redraws the slot text with the shortened name.
								this.PlayerName = this.PlayerName.Remove (this.PlayerName.Length - 1);
							}
						}
					}
				}
			}
			if (child.name == "end") {										//end
				if (!this.Select [12, 4]) {								//０　●
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = string.Empty;
				} else {												//１　〇
					this.target = child.gameObject.GetComponent<Text> ();
					this.target.text = "END";
					// Empty so that the confirm block after this method appends nothing to the
					// name that is being finalised.
					this.ukezaraText = string.Empty;
					//ボタンを押したら名前決定
					if(Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01)) {
						if(this.time <= 0){
							TitleCS.TitleSE_Decision_Flag = true;
							// Lowers the GlobalCS.repNameSelectFlag static before the replay file
							// name and player name are handed over.
							GlobalCS.repNameSelectFlag = false;
							// selectName is always one of the ten slot names here, because name
							// mode is entered only through repfileNameChange, which sets it; each
							// slot maps to the file with the same two-digit number, so
							// playerName07 gives rp_07.unit.
							switch(this.selectName){
							case "playerName01":
								this.repfileName = "rp_01.unit";
								break;
							case "playerName02":
								this.repfileName = "rp_02.unit";
								break;
							case "playerName03":
								this.repfileName = "rp_03.unit";
								break;
							case "playerName04":
								this.repfileName = "rp_04.unit";
								break;
							case "playerName05":
								this.repfileName = "rp_05.unit";
								break;
							case "playerName06":
								this.repfileName = "rp_06.unit";
								break;
							case "playerName07":
								this.repfileName = "rp_07.unit";
								break;
							case "playerName08":
								this.repfileName = "rp_08.unit";
								break;
							case "playerName09":
								this.repfileName = "rp_09.unit";
								break;
							case "playerName10":
								this.repfileName = "rp_10.unit";
								break;
							}
							// Publishes the chosen replay file name through the static field so
							// that code outside this object can read it after this object is
							// destroyed.
							GlobalCS.repWriteFileName = this.repfileName;
							// Copies the name as typed so far; it is taken before repNameSelect's
							// confirm block runs later in this frame.
							GlobalCS.repPlayerName = this.PlayerName;

							// The two ranking canvases are created only when
							// GlobalCS.rankNameSelectFlag is true; otherwise this screen simply
							// goes away.
							if (GlobalCS.rankNameSelectFlag) {
								// Each clone is placed at the world origin with this object's
								// rotation; the second call does the same for ura_RankingCanvas.
								Instantiate (this.RankingCanvas, new Vector3 (0, 0, 0), this.transform.rotation);     // ランクキャンバスオブジェクトの生成
								Instantiate (this.ura_RankingCanvas, new Vector3 (0, 0, 0), this.transform.rotation);     // ランクキャンバスオブジェクトの生成
							}
							// Unity performs Destroy at the end of the frame, so the remaining
							// code of this Update, including the confirm block in repNameSelect,
							// still runs once before the object goes away.
							Destroy (this.gameObject);
						}
					}
				}
			}
		}
	}
}
