/*
 * Runs the main loop of a shooting-game scene. Each frame it reads either live input or the
 * recorded values for that frame of a replay, then calls the registered player-shot, player,
 * enemy-shot, enemy and general update delegates in a fixed order, recording replay columns
 * between those calls. Most game state is held in public static fields, so any script can read or
 * write positions, lives, bombs, boss data and flags without an instance. Start resets that state,
 * loads a replay file when playback was chosen, and spawns the player. Update then handles pause,
 * respawn, game over, replay saving and scene changes. The comma-separated replay rows written on
 * game over must keep the column order that Start parses back.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using System.Text;
using System.IO;
using System;

/// <summary>
/// Unity calls Start once before the first Update. Every object this class spawns takes this
/// component's transform rotation.
/// </summary>
public class GlobalCS : MonoBehaviour {

	//デリゲートの宣言
	public delegate void Delegate_Player_Shot();
	/// <summary>
	/// Inside this class the name Delegate resolves to the nested parameterless void delegate
	/// declared below, not to System.Delegate. That is why all five update fields can be invoked
	/// directly like methods. Each one is null when nothing is subscribed, and Update checks for
	/// that before every call.
	/// </summary>
	public static Delegate GlobalUpDate_Player_Shot;

	public delegate void Delegate_Player();
	public static Delegate GlobalUpDate_Player;

	public delegate void Delegate_Enemy_Shot();
	public static Delegate GlobalUpDate_Enemy_Shot;

	public delegate void Delegate_Enemy();
	public static Delegate GlobalUpDate_Enemy;

	public delegate void Delegate();
	public static Delegate GlobalUpDate;

	//Inspector上登録項目
	public GameObject Player_Rin;
	public GameObject Player_Rin_2;
	public static float player_R;

	public GameObject Sub_Shot_Obj_L;
	public GameObject Sub_Shot_Obj_R;

	public GameObject Sub_Shot_Obj_L_2;
	public GameObject Sub_Shot_Obj_R_2;

	public GameObject Life_Graphic;
	public GameObject Bomb_Graphic;

	public GameObject Pause_Graphic_back;
	public GameObject Pause_Graphic_back_2;
	public GameObject Pause_Graphic_txt;
	public GameObject Pause_Graphic_txtura;
	public GameObject Pause_Graphic_TJ;
	public GameObject Pause_Graphic_TJura;

	public GameObject gameover_Graphic_back;
	public GameObject cont_Graphic_txt;
	public GameObject cont_Graphic_txtura;

	//ゲーム終了時セーブ画面表示用のCanvas
	public Canvas repSelectCanvas;
	public Canvas rankSelectCanvas;
	public Canvas ura_rankSelectCanvas;

	//プレイヤー座標保存用
	public static float Player_x;
	/// <summary>
	/// Player_x and Player_y start at (-3, -5). When playback begins from stage 2 to 5 they start
	/// at the matched replay row's position instead. Both are recorded each frame into replay
	/// columns 3 and 4.
	/// </summary>
	public static float Player_y;

	//プレイヤー入力用変数
	public static float Player_Shot;
	/// <summary>
	/// These input values drop to 0 at the top of every unpaused frame and are set to 1 by keys or
	/// by replay data. In live play Player_Bomb uses a key-down check, so it is 1 for only one
	/// frame per press.
	/// </summary>
	public static float Player_Slow;
	public static float Player_Bomb;

	//プレイヤーライフ用の変数
	public static bool PlayerLifeFlag;
	/// <summary>
	/// Spare lives are 2 at a normal start, or column 10 of the matched replay row. PlayerLife
	/// spends one per respawn and shows game over once the player is dead with none left.
	/// </summary>
	public static int PlayerLifeNum;
	/// <summary>
	/// Bomb stock is 3 at a normal start, or column 11 of the matched replay row. BombGraphic
	/// refills it up to 3 while BombNumLnitialization is set.
	/// </summary>
	public static int PlayerBombNum;
	/// <summary>
	/// LifeGFNum and BombGFNum count the icons already spawned. LifeGraphic and BombGraphic compare
	/// them with the real counts to decide whether to add an icon.
	/// </summary>
	public static int LifeGFNum;
	public static int BombGFNum;
	/// <summary>
	/// This class only ever sets this flag to true: at scene start, on each respawn and on a
	/// game-over retry.
	/// </summary>
	public static bool Player_Invincible_Flag;

	//アイテム用変数
	public static bool ItemLineFlag;
	public static int ItemPowerFlag;
	public static int ItemScoreFlag;
	public static int ItemScoreFlag_02;
	public static int ItemStarScoreFlag;
	/// <summary>
	/// While true, BombGraphic adds one bomb per frame until PlayerBombNum reaches 3, then clears
	/// this flag.
	/// </summary>
	public static bool BombNumLnitialization;

	//プレイヤー復活用の座標
	private float Player_Resurrection_x;
	/// <summary>
	/// The respawn point, (-2.73, -8.52), is set in Start and used for both a life-loss respawn and
	/// a game-over retry.
	/// </summary>
	private float Player_Resurrection_y;

	//ポーズ画面関連の変数
	public static bool PauseFlag; //フラグ
	/// <summary>
	/// In the pause menu, row 0 resumes and row 1 returns to the title. Pause's final else resets
	/// any other value to 0, for example -1 after pressing up on row 0.
	/// </summary>
	public static float PauseSelect; //選択肢
	/// <summary>
	/// PauseRetryTime counts frames since the pause state last changed and advances at the end of
	/// every Pause call. Menus accept input only once it reaches PauseRetrySelectTime (25). This
	/// stops a held Z or pause key from also acting on the menu it has just opened or closed.
	/// </summary>
	private int PauseRetryTime;
	private int PauseRetrySelectTime;

	//joystick入力の変数
	public static float joy_x;
	public static float joy_y;
	/// <summary>
	/// Dead zone of 0.1. In live play, axis values at or beyond it snap to plus or minus 1, and the
	/// menus treat them as up or down.
	/// </summary>
	private float joy_Move;

	//選択肢移動
	private float Select_Timer;
	/// <summary>
	/// A cursor move is accepted only once Select_Timer has reached Select_Timer_Boundary (25), and
	/// the timer then restarts at 0. Holding a direction therefore moves the cursor once every 25
	/// frames, about 0.4 seconds at 60 frames per second.
	/// </summary>
	private float Select_Timer_Boundary;

	//ライフUI表示用の変数
	public static float LifeGF_x;
	/// <summary>
	/// Each new icon pushes LifeGF_x and bombGF_x 0.74 further right. The y values fix the two icon
	/// rows.
	/// </summary>
	private float LifeGF_y;

	//ボムUI表示用の変数
	public static float bombGF_x;
	private float bombGF_y;

	//グレイズの変数
	public static int Glaze_Score;

	//破壊点の変数
	public static int Destroy_Score;

	//GameOver時のラグタイム
	private float gameOverLagTime;

	//ゲームオーバー画面時の選択肢
	public static float GO_PauseSelect;

	//リプレイ保存をするかのフラグ
	public static bool gameOverReplayFlag;

	/////////////////////敵のスペルを知らせる変数
	//会話起動の判定
	public static bool SpeakFlag;
	//中ボス戦の判定
	public static bool BossMediumStageFlag;
	public static int BossMedium_3Stage_int;
	//ボス戦の判定
	public static bool BossStageFlag;
	//ボスのライフゲージ表示
	public static float BossLifeGauge;
	//ボスの攻撃パターン
	public static int BossAttackNumber;
	//ボスのスペルカード
	public static int BossSpellNumber;
	//ボスのスペルカードの時間
	public static int BossSpellTimer;
	//スペル名
	public static string BossSpellName;
	//ボス関連のエフェクトをインスタンス化するか
	public static bool BossEffectSet;
	//ボスの座標を保存する変数
	public static float Boss_x;
	/// <summary>
	/// Boss_x and Boss_y go into replay columns 15 and 16 after the enemy delegates have run each
	/// frame.
	/// </summary>
	public static float Boss_y;
	//ボムリスタートの時にボスの体力を保存する変数
	public static int PowerSUM;
	//ボムリスタートかどうか
	public static bool BombRetryFlag;

	//コンフィグのキー入力配置の保管変数
	public static string ConfBTN1;
	public static string ConfBTN2;
	public static string ConfBTN3;

	//ボスを倒した時のフラグ
	public static int BossKillFlag;

	//誘導弾を打つ間隔を減少させる
	public static bool NoHoming;

	//現在のStage情報
	public static int StageFlag;
	/// <summary>
	/// StageFlag uses 1 to 5 for story stages and 6 for the extra stage. The stage-name switch used
	/// when saving also accepts the tenfold values 10 to 60.
	/// </summary>
	public static bool StageChangeFlag;

	//Story用流用変数(次のStage開始時にリセットが必要。)
	public static bool BossStageBGMFlag;

	//プレイヤーの操作キャラを記録
	int Player_Sel;

	//プレイした回数
	public static int gamePlayNum;

	//難易度の番号(TitleCS.rankSelect)
	public const int RANK_VERYHARD = 1;
	/// <summary>
	/// In the replay header, rankSelect 1 is written as Lunatic, 2 as Hard, 3 as Nomal and 4 as
	/// Easy, while 0 is written as Extra.
	/// </summary>
	public const int RANK_HARD = 2;
	public const int RANK_NORMAL = 3;
	public const int RANK_EASY = 4;

	////////////////////////////
	///****リプレイ関連変数****///
	////////////////////////////
	//プレイヤーがノーミスかどうか
	public static bool NotHitFlag;

	//プレイヤーの経過時間
	public static int StoryTime;
	/// <summary>
	/// StoryTime counts every unpaused frame and doubles as the replay row key. STGStoryTime stops
	/// during conversations and during boss and mid-boss fights.
	/// </summary>
	public static int STGStoryTime;
	public static string SpeakContent;//会話情報

	//無敵範囲
	public static float invincibleZone_x;
	public static float invincibleZone_y;
	public static float invincibleZone_r;

	//ユーザー入力のListをまとめる
	public static List<List<double>> RepList;

	//リプレイスタートのフラグ
	public static bool repstart;
	//ステージ合わせ開始のフラグ合わせ
	public static bool repStage;

	//リプレイ保存名
	public static string repWriteFileName;

	//プレイヤー名
	public static string repPlayerName;

	public static bool gameClearFlag;
	public static bool gameClearSceneMove;

	//マジックナンバー排除用のGameObjectの配列
	public static GameObject[] DummyObj;
	/// <summary>
	/// These arrays are refilled by tag in Start and again every Update before the delegates run.
	/// They therefore hold the tagged objects present at that point in the current frame.
	/// </summary>
	public static GameObject[] gos;
	public static GameObject[] ShotObj;
	public static GameObject[] ShotSubObj;
	public static GameObject[] BombObj;
	public static GameObject[] ZoneObj;
	public static GameObject[] playerObj;
	public static GameObject[] GlazeObj;

	//リプレイ内の変数を格納
	//プレイヤー使用ステージ
	public static Dictionary<string, float> repStageFlag = new Dictionary<string, float>();
	//プレイヤーの座標
	public static Dictionary<string, float> repPlayer_x = new Dictionary<string, float>();
	/// <summary>
	/// Each replay dictionary maps a row key to one column of that row. The key is the recorded
	/// StoryTime as text, for example "120". Start fills the dictionaries, and Update looks values
	/// up with StoryTime.ToString().
	/// </summary>
	public static Dictionary<string, float> repPlayer_y = new Dictionary<string, float>();
	//プレイヤーの弾を撃つのを感知する変数
	public static Dictionary<string, float> repPlayer_Shot = new Dictionary<string, float>();
	public static Dictionary<string, float> repPlayer_Bomb = new Dictionary<string, float>();
	//プレイヤーのパワー
	public static Dictionary<string, float> repPlayer_Power = new Dictionary<string, float>();
	//プレイヤーの点数
	public static Dictionary<string, float> repPlayer_PointScore = new Dictionary<string, float>();
	//プレイヤーのグレイズ
	public static Dictionary<string, float> repPlayer_Glaze = new Dictionary<string, float>();
	//プレイヤーの残機
	public static Dictionary<string, float> repPlayer_RemainNum = new Dictionary<string, float>();
	//プレイヤーの残りボム
	public static Dictionary<string, float> repPlayer_BombNum = new Dictionary<string, float>();
	//プレイヤーの総スコア
	public static Dictionary<string, double> repPlayer_Score = new Dictionary<string, double>();
	//プレイヤーのスロー
	public static Dictionary<string, float> repPlayer_Slow = new Dictionary<string, float>();
	//プレイヤーの現在のステージの経過時間
	public static Dictionary<string, float> repPlayer_STGTime = new Dictionary<string, float>();
	//プレイヤーのゲーム開始からの経過時間
	public static Dictionary<string, float> repPlayer_StoryTime = new Dictionary<string, float>();
	//プレイヤーのFPS
	public static Dictionary<string, float> repPlayer_FPS = new Dictionary<string, float>();
	//ボスの座標を入力用の変数
	public static Dictionary<string, float> repPlayer_Pos_x = new Dictionary<string, float>();
	public static Dictionary<string, float> repPlayer_Pos_y = new Dictionary<string, float>();
	/// <summary>
	/// The boss coordinates come from replay columns 15 and 16.
	/// </summary>
	public static Dictionary<string, float> repPlayer_Boss_x = new Dictionary<string, float>();
	public static Dictionary<string, float> repPlayer_Boss_y = new Dictionary<string, float>();

	//リプレイ一時記憶用
	public static float rep_Power;
	/// <summary>
	/// These are scratch copies of live values, taken just before they are appended to RepList in
	/// rep_syutoku_2 and rep_syutoku_Player.
	/// </summary>
	public static float rep_PointScore;
	public static float rep_Glaze;
	public static float rep_RemainNum;
	public static float rep_BombNum;
	public static double rep_Score;

	//FPS記録用の変数
	public static float repFPS;

	//ゲームオーバー後の選択肢
	public static bool rankSaveFlag;
	/// <summary>
	/// The SaveFlag pair marks that a ranking or replay save was offered. The game-over menu opens
	/// only once both NameSelect flags are false again.
	/// </summary>
	public static bool rankNameSelectFlag;
	public static bool repSaveFlag;
	public static bool repNameSelectFlag;

	/// <summary>
	/// Name of the file inside the replay folder that Start opens when playback begins.
	/// </summary>
	public static string selectRepFileName;

	//ステージ入力情報合成のフラグ
	private bool Stage_Sepa_Flag;

	// プレイヤーのリプレイ記録時
	public static string practiceFlag;
	/// <summary>
	/// practiceFlag is written as the last header field. When it is "PL" and practiceStoryEnd is
	/// true, Update runs the shorter practice end flow.
	/// </summary>
	public static bool practiceStoryEnd;

	// ExverryStoryの会話データを保存する変数
	private string pass1;
	/// <summary>
	/// These hold the lines of expass.txt in file order. Start loads the first eight, and every
	/// path that returns to the title rewrites the file from them.
	/// </summary>
	private string pass2;
	private string pass1_2;
	private string pass2_2;
	private string pass3_2;
	private string pass4_2;
	private string pass5_2;
	private string passEnd;

	private string End_pass1;
	private string End_pass2;
	private string End_pass1_2;
	private string End_pass2_2;
	private string End_pass3_2;
	private string End_pass4_2;
	private string End_pass5_2;
	private string End_passEnd;

	/// <summary>
	/// StoryTime of the first replay row whose stage reaches the selected stage. Playback starts
	/// its clock there.
	/// </summary>
	private int repStoryTimeStart;
	private bool repStoryTimeStartFlag;
	/// <summary>
	/// Starting player position for playback from stage 2 to 5. It stays at (-3, -5) when no row
	/// matches.
	/// </summary>
	private float repStartPlayer_Pos_x;
	private float repStartPlayer_Pos_y;

	public static int bombRestartTimer;

	// Use this for initialization
	void Start () {
		//プレイヤーのボム
		Player_Bomb = 0;
		//ボムをしたときのリスタートタイマー
		bombRestartTimer = 0;
		//リプレイのスタート時間
		repStoryTimeStart = 0;
		//リプレイスタートの時間取得用フラグ
		repStoryTimeStartFlag = false;
		//ステージ統合のフラグを初期化
		Stage_Sepa_Flag = false;
		//ゲームオーバー画面表示のフラグを初期化
		gameOverReplayFlag = false;
		// **EXのStoryの会話の暗号を解読するための変数を読み込む**
		pass1 = String.Empty;
		pass2 = String.Empty;
		//中ボス撃破後
		pass1_2 = String.Empty;
		pass2_2 = String.Empty;
		//2-1面クリア後、3-1面クリア後、4-1面クリア後、5-1面クリア後
		pass3_2 = String.Empty;
		pass4_2 = String.Empty;
		pass5_2 = String.Empty;
		//エンディング後
		passEnd =  String.Empty;
		End_pass1 = String.Empty;
		End_pass2 = String.Empty;
		End_pass1_2 = String.Empty;
		End_pass2_2 = String.Empty;
		End_pass3_2 = String.Empty;
		End_pass4_2 = String.Empty;
		End_pass5_2 = String.Empty;
		End_passEnd =  String.Empty;
		// expass.txt sits in the current working directory. If it exists, its first eight lines
		// are loaded in order, and ReadLine yields null for any line past the end of a shorter
		// file. Otherwise the file is created with seven empty lines followed by a marker line.
		if(File.Exists(Directory.GetCurrentDirectory() + "\\expass.txt"))
		{
		    using (StreamReader sr = new StreamReader(Directory.GetCurrentDirectory() + "\\expass.txt", System.Text.Encoding.UTF8))
		    {
				pass1 = sr.ReadLine();//改行まで読込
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
		    using (StreamWriter sw = new StreamWriter(Directory.GetCurrentDirectory() + "\\expass.txt", false, System.Text.Encoding.UTF8))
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

		// プレイヤーのリプレイ記録時
		practiceStoryEnd = false;

		//2面中ボス3面目に使用(2面中ボス戦中は、4167～4887)
		BossMedium_3Stage_int = 0;
		//リプレイ時に読み込んだFPSの値
		repFPS = 0;
		BossStageBGMFlag = false;
		gameClearFlag = false;
		gameClearSceneMove = false;

		//マジックナンバー排除用のGameObjectの配列
		DummyObj = GameObject.FindGameObjectsWithTag("DummyObj");
		gos = GameObject.FindGameObjectsWithTag("Item");
		ShotObj = GameObject.FindGameObjectsWithTag("PlayerShot");
		ShotSubObj = GameObject.FindGameObjectsWithTag("PlayerSubShot");
		BombObj = GameObject.FindGameObjectsWithTag("Bomb");
		ZoneObj = GameObject.FindGameObjectsWithTag("Zone");
		playerObj = GameObject.FindGameObjectsWithTag("Player_Rin");
		GlazeObj = GameObject.FindGameObjectsWithTag("Glaze");
		invincibleZone_x = 0;
		invincibleZone_y = 0;
		invincibleZone_r = 0.5f;
		player_R = 0.035f;

		//リプレイ情報（初期化）
		repWriteFileName = String.Empty;
		rankSaveFlag = false;
		rankNameSelectFlag = false;
		repNameSelectFlag = false;
		repSaveFlag = false;
		// RepList holds one growing list per replay column. Indexes 0 to 16 are recorded and
		// saved, so their order here is the column order of the file.
		RepList = new List<List<double>>();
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

		//プレイヤーの経過時間を保存する変数
		StoryTime = 0;
		STGStoryTime = 0;
		//会話機能
		SpeakFlag = false;
		BossMediumStageFlag = false;
		BossStageFlag = false;
		//会話を保存する変数
		SpeakContent = String.Empty;
		//プレイヤーの座標を初期化する変数（開始地点を設定）
		Player_x = -3f;
		Player_y = -5f;
		//敵の座標の初期化
		Boss_x = -3f;
		Boss_y = 11.5f;
		// Playback path: clear the dictionaries left from any earlier replay, then parse the
		// selected file. StageFlag comes from the title screen's stage choice so that playback can
		// begin partway through the story.
		if(repstart == true){
			/***開始地点の座標をStory時より取得***/
			repStartPlayer_Pos_x = -3f;
			repStartPlayer_Pos_y = -5f;

			StageFlag = TitleCS.stageSelect;
			//前回のリプレイ情報を初期化
			repStageFlag.Clear();
			repPlayer_x.Clear();
			repPlayer_y.Clear();
			repPlayer_Shot.Clear();
			repPlayer_Bomb.Clear();
			repPlayer_Power.Clear();
			repPlayer_PointScore.Clear();
			repPlayer_Glaze.Clear();
			repPlayer_RemainNum.Clear();
			repPlayer_BombNum.Clear();
			repPlayer_Score.Clear();
			repPlayer_Slow.Clear();
			repPlayer_STGTime.Clear();
			repPlayer_StoryTime.Clear();
			repPlayer_FPS.Clear();
			repPlayer_Pos_x.Clear();
			repPlayer_Pos_y.Clear();
			repPlayer_Boss_x.Clear();
			repPlayer_Boss_y.Clear();
			// The file has one header row followed by one row per recorded frame, all
			// comma-separated.
			using (StreamReader sr = new StreamReader(Directory.GetCurrentDirectory() + "\\replay\\" + selectRepFileName))
			{
				// rep-ファイル1行目の情報はRankingのヘッド情報を記載させて欲しい
				//***1行目を読み込みないと、2行目に誰のプレイ情報が記載されているか不明のため***
				string[] line = sr.ReadLine().Split(',');
				switch(line[2])
				{
					case "麟 風符":
					default:
						// Setting both the local choice and TitleCS.PlayerSelectNum means the
						// later spawn and the header written on save both use the recorded
						// character.
						Player_Sel = 0;
						TitleCS.PlayerSelectNum = Player_Sel;
					break;
					case "麟 花符":
						Player_Sel = 1;
						TitleCS.PlayerSelectNum = Player_Sel;
					break;
				}
				switch(line[3])
				{
					case "Extra":
						TitleCS.rankSelect = 0;
					break;
					case "Easy":
						TitleCS.rankSelect = 4;
					break;
					case "Nomal":
						TitleCS.rankSelect = 3;
					break;
					case "Hard":
						TitleCS.rankSelect = 2;
					break;
					case "Lunatic":
					default:
						TitleCS.rankSelect = 1;
					break;
				}

				// A row's first field is its key in every dictionary. A row whose key is already
				// present is skipped entirely, so with duplicate keys the first row wins.
				while (sr.Peek() != -1)//末尾になるまでループ
				{
					string[] line2 = sr.ReadLine().Split(',');
					if(!repPlayer_StoryTime.ContainsKey(line2[0])){
						// Column order: 0 StoryTime, 1 STGStoryTime, 2 stage, 3 and 4 player x and
						// y, 5 shot, 6 bomb, 7 power, 8 point score, 9 glaze, 10 lives, 11 bombs,
						// 12 score, 13 slow, 14 FPS, 15 and 16 boss x and y.
						repPlayer_StoryTime.Add(line2[0], float.Parse(line2[0]));
						if(!repPlayer_STGTime.ContainsKey(line2[0])){
							repPlayer_STGTime.Add(line2[0], float.Parse(line2[1]));
						}
						if(!repStageFlag.ContainsKey(line2[0])){
							repStageFlag.Add(line2[0], float.Parse(line2[2]));
						}

						//3-1にタイマーを合わせるためにプレイヤーの初期座標を取得
						if(!repPlayer_x.ContainsKey(line2[0])){
							repPlayer_x.Add(line2[0], float.Parse(line2[3]));
						}
						if(!repPlayer_y.ContainsKey(line2[0])){
							repPlayer_y.Add(line2[0], float.Parse(line2[4]));
						}
						if(!repPlayer_Shot.ContainsKey(line2[0])){
							repPlayer_Shot.Add(line2[0], float.Parse(line2[5]));
						}
						if(!repPlayer_Bomb.ContainsKey(line2[0])){
							repPlayer_Bomb.Add(line2[0], float.Parse(line2[6]));
						}
						if(!repPlayer_Power.ContainsKey(line2[0])){
							repPlayer_Power.Add(line2[0], float.Parse(line2[7]));
						}
						if(!repPlayer_PointScore.ContainsKey(line2[0])){
							repPlayer_PointScore.Add(line2[0], float.Parse(line2[8]));
						}
						if(!repPlayer_Glaze.ContainsKey(line2[0])){
							repPlayer_Glaze.Add(line2[0], float.Parse(line2[9]));
						}
						if(!repPlayer_RemainNum.ContainsKey(line2[0])){
							repPlayer_RemainNum.Add(line2[0], float.Parse(line2[10]));
						}
						if(!repPlayer_BombNum.ContainsKey(line2[0])){
							repPlayer_BombNum.Add(line2[0], float.Parse(line2[11]));
						}
						if(!repPlayer_Score.ContainsKey(line2[0])){
							repPlayer_Score.Add(line2[0], float.Parse(line2[12]));
						}
						if(!repPlayer_Slow.ContainsKey(line2[0])){
							repPlayer_Slow.Add(line2[0], float.Parse(line2[13]));
						}
						if(!repPlayer_FPS.ContainsKey(line2[0])){
							repPlayer_FPS.Add(line2[0], float.Parse(line2[14]));
						}


						if(!repPlayer_Boss_x.ContainsKey(line2[0])){
							repPlayer_Boss_x.Add(line2[0], float.Parse(line2[15]));
						}
						if(!repPlayer_Boss_y.ContainsKey(line2[0])){
							repPlayer_Boss_y.Add(line2[0], float.Parse(line2[16]));
						}
					}

					/*****
					 * リプレイの中に2-2（2ステージ開始）に適した内容が記述されていたら
					 * リスタート位置を合わせる
		  			*****/
					if(StageFlag > 1 && StageFlag < 6 && StageFlag <= int.Parse(line2[2]) && !repStoryTimeStartFlag){
						repStoryTimeStartFlag = true;
						repStoryTimeStart = int.Parse(line2[0]);

						// Lives and bombs come from columns 10 and 11, parsed as whole numbers.
						PlayerLifeNum = int.Parse(line2[10]);
						PlayerBombNum = int.Parse(line2[11]);

						//プレイヤーの初期座標の設定
						repStartPlayer_Pos_x = float.Parse(line2[3]);
						repStartPlayer_Pos_y = float.Parse(line2[4]);
						Player_x = repStartPlayer_Pos_x;
						Player_y = repStartPlayer_Pos_y;

						// The life-up tier becomes the highest threshold the row's score reaches,
						// because each later check overwrites the earlier ones. Example: a score
						// of 6,000,000 passes 1,000,000 and 5,000,000, so LifeUpScoreNum ends at
						// 2.
						if(int.Parse(line2[12]) >= 1000000){
							CanvasConfig.LifeUpScoreNum = 1;
						}
						if(int.Parse(line2[12]) >= 5000000){
							CanvasConfig.LifeUpScoreNum = 2;
						}
						if(int.Parse(line2[12]) >= 10000000){
							CanvasConfig.LifeUpScoreNum = 3;
						}
						if(int.Parse(line2[12]) >= 50000000){
							CanvasConfig.LifeUpScoreNum = 4;
						}
						if(int.Parse(line2[12]) >= 100000000){
							CanvasConfig.LifeUpScoreNum = 5;
						}
						if(int.Parse(line2[12]) >= 300000000){
							CanvasConfig.LifeUpScoreNum = 6;
						}
						if(int.Parse(line2[12]) >= 500000000){
							CanvasConfig.LifeUpScoreNum = 7;
						}
					}
				}
				//プレイヤーの経過時間を初期化する変数
				if(StageFlag > 1 && StageFlag < 6){
					StoryTime = repStoryTimeStart;
					STGStoryTime = 0;
				}
			}
		}



		//FPS調整
		Application.targetFrameRate = 60;

		//プレイヤーが1度でも被弾しているかどうか
		NotHitFlag = true;

		//プレイ回数取得用
		gamePlayNum = 0;

		//プレイヤーのキー配置情報の保存がnullの場合、デフォルトの配置に設定
		if(TitleCS.ConfBT_01 == null)
		{
			// Defaults apply when nothing was configured on the title screen: button 1 shoots, 2
			// bombs, 3 slows and 4 pauses, matching how Update and Pause read them.
			TitleCS.ConfBT_01 = "joykey1";
		}
		if(TitleCS.ConfBT_02 == null)
		{
			TitleCS.ConfBT_02 = "joykey7";
		}
		if(TitleCS.ConfBT_03 == null)
		{
			TitleCS.ConfBT_03 = "joykey3";
		}
		if(TitleCS.ConfBT_04 == null)
		{
			TitleCS.ConfBT_04 = "joykey9";
		}

		// Player_Sel is 0 or 1, taken from the title screen or from the replay header. Any other
		// value spawns the first character here.
		Player_Sel = TitleCS.PlayerSelectNum;

		//選択されたキャラによって、生成の有無（どんなものでも作る）
		switch(Player_Sel){
			case 0:
			default:
				//Storyモード中にしか設定しない。
				if(repstart == false){
					Instantiate(Player_Rin, new Vector3(-3, -5, 0), transform.rotation);
				}else if(repstart == true && StageFlag > 1 && StageFlag < 6){
					Instantiate(Player_Rin, new Vector3(repStartPlayer_Pos_x, repStartPlayer_Pos_y, 0), transform.rotation);
				}else{
					Instantiate(Player_Rin, new Vector3(-3, -5, 0), transform.rotation);
				}
				Instantiate(Sub_Shot_Obj_L, new Vector3(-11, 8, 0), transform.rotation);
				Instantiate(Sub_Shot_Obj_R, new Vector3(-11, 8, 0), transform.rotation);
			break;

			case 1:
				if(repstart == false){
					Instantiate(Player_Rin_2, new Vector3(-3, -5, 0), transform.rotation);
				}else if(repstart == true && StageFlag > 1 && StageFlag < 6){
					Instantiate(Player_Rin_2, new Vector3(repStartPlayer_Pos_x, repStartPlayer_Pos_y, 0), transform.rotation);
				}else{
					Instantiate(Player_Rin_2, new Vector3(-3, -5, 0), transform.rotation);
				}

				Instantiate(Sub_Shot_Obj_L_2, new Vector3(-11, 8, 0), transform.rotation);
				Instantiate(Sub_Shot_Obj_R_2, new Vector3(-11, 8, 0), transform.rotation);
			break;

		}

		//現在の面情報Flagの初期値はStage1
		StageChangeFlag = false;
		// A StageFlag of 0 means no stage was chosen and becomes stage 1. Playback has already
		// copied the title choice earlier.
		if(StageFlag == 0){
			StageFlag = 1;
		}

        NoHoming = false;

		//スペルカード名を初期化
		BossSpellName = String.Empty;
		//Bossを倒したかどうか
		BossKillFlag = 0;

		//ボムリスタートかどうかの判定
		BombRetryFlag = false;

		//ボスの座標を初期化する変数
		Boss_x = 0;
		// This zeroes the boss position that was set to (-3, 11.5) earlier, so the first frame
		// starts from (0, 0).
		Boss_y = 0;
		//ボス関連のエフェクトを生成するかのフラグ
		BossEffectSet = false;

		//敵に話しかけているかどうか
		SpeakFlag = false;

		//ライフ情報の座標
		LifeGF_x = 5.16f;

		//プレイヤーのライフ
		LifeGF_y = 3.76f;

		//ボム情報の座標
		bombGF_x = 5.16f;

		//プレイヤーのボム
		bombGF_y = 2.45f;

		//プレイヤーのライフを初期化("!!ライフの今後のリスタート数!!"と入れた方がわかりやすいかも)
		if(repStoryTimeStartFlag == false){
			// The default stock of 2 lives and 3 bombs applies only when no replay row supplied
			// them.
			PlayerLifeNum = 2;
			PlayerBombNum = 3;
		}

		//残機、ボムの画像Flag
		LifeGFNum = 0;
		BombGFNum = 0;

		//グレイズFlagの初期化
		Glaze_Score = 0;

		//ゲームオーバー判定のフラグの初期化
		PlayerLifeFlag = true;
		//プレイヤーの開幕に無敵判定をつける
		Player_Invincible_Flag = true;

		//復活地点の座標を調整
		Player_Resurrection_x = -2.73f;
		Player_Resurrection_y = -8.52f;

		//poze画面用の重要配置点の初期化
		PauseFlag = false;
		PauseSelect = 0f;

		//移動情報の入力
		joy_x = 0f;
		joy_y = 0f;
		joy_Move = 0.1f;

		//ポーズ画面の初期化
		PauseRetryTime = 0;

		//ポーズ画面中の選択肢移動を繰り返し行うと移動し過ぎないようするためためのタイマー（選択の連続数?）
		PauseRetrySelectTime = 25;
		Select_Timer = 0f;
		Select_Timer_Boundary = 25f;

		//ゲームオーバー時の後のテロップ時間
		gameOverLagTime = 0f;

		//プレイヤーの増援レーザーと残機ボムの増援は一度のみ
		ItemLineFlag = false;

		//アイテム用変数ふたたび
		ItemPowerFlag = 0;
		ItemScoreFlag = 0;
		ItemStarScoreFlag = 0;

		//ステージ終了時で、クリアステージ情報の初期時回復を防ぐための変数
		BombNumLnitialization = false;

		//ボスのライフゲージ
		BossLifeGauge = 0f;

		//ボムした時の復活数を作成するための変数
		PowerSUM = 0;
	}

	// Update is called once per frame
	void Update () {
		// Raw axis values. In live play they are snapped below, and the pause and game-over menus
		// also read them.
		joy_x = Input.GetAxis("Horizontal");
		joy_y = Input.GetAxis("Vertical");

		// Pause, respawn or game over, and the icon updates run before input is read. A menu
		// opened here therefore sets PauseFlag and blocks this frame's gameplay input.
		Pause();
		PlayerLife();
		LifeGraphic();
		BombGraphic();

		//マジックナンバー排除用の変数
		DummyObj = GameObject.FindGameObjectsWithTag("DummyObj");
		gos = GameObject.FindGameObjectsWithTag("Item");
		ShotObj = GameObject.FindGameObjectsWithTag("PlayerShot");
		ShotSubObj = GameObject.FindGameObjectsWithTag("PlayerSubShot");
		BombObj = GameObject.FindGameObjectsWithTag("Bomb");
		ZoneObj = GameObject.FindGameObjectsWithTag("Zone");
		playerObj = GameObject.FindGameObjectsWithTag("Player_Rin");
		GlazeObj = GameObject.FindGameObjectsWithTag("Glaze");

		// While paused no input is read, and shot, slow and bomb keep whatever values they last
		// held.
		if(PauseFlag == false)
		{
			Player_Shot = 0;
			Player_Slow = 0;
			Player_Bomb = 0;

			// Live play: held Z or button 1 shoots, held Left Shift or button 3 slows, and a bomb
			// fires only on the press frame. Axis values at or beyond 0.1 snap to plus or minus 1,
			// so 0.35 becomes 1 while 0.05 stays 0.05. An arrow-key press also forces plus or
			// minus 1 on that frame.
			if(repstart == false)
			{
				if(Input.GetKey(KeyCode.Z) || Input.GetButton(TitleCS.ConfBT_01))
				{
					Player_Shot = 1;
				}
				if(Input.GetKey(KeyCode.LeftShift) || Input.GetButton(TitleCS.ConfBT_03))
				{
					Player_Slow = 1;
				}
				if(Input.GetKeyDown(KeyCode.X) || Input.GetButtonDown(TitleCS.ConfBT_02))
				{
					Player_Bomb = 1;
				}
				if(joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
				{
					joy_y = 1;
				}
				if(joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
				{
					joy_y = -1;
				}
				if(joy_x <= -joy_Move || Input.GetKeyDown(KeyCode.LeftArrow))
				{
					joy_x = -1;
				}
				if(joy_x >= joy_Move || Input.GetKeyDown(KeyCode.RightArrow))
				{
					joy_x = 1;
				}
			}
			else if(repstart == true)
			{
				// Playback reads the row for the current StoryTime. The guard keeps StoryTime
				// below the dictionary size minus 3, so with 1000 rows keyed 0 to 999, rows 997 to
				// 999 are never read. Any StoryTime that passes the guard must exist as a key.
				if(StoryTime < repPlayer_Shot.Count - 3)
				{
					Player_Shot = repPlayer_Shot[StoryTime.ToString()];
				}
				if(StoryTime < repPlayer_Glaze.Count - 3)
				{
					CanvasConfig.glazeScore = (int)repPlayer_Glaze[StoryTime.ToString()];
				}
				if(StoryTime < repPlayer_Slow.Count - 3)
				{
					Player_Slow = repPlayer_Slow[StoryTime.ToString()];
				}

				if(StoryTime < repPlayer_Bomb.Count - 3){
					Player_Bomb = (int)repPlayer_Bomb[StoryTime.ToString()];
				}

				// Holding Z during playback raises the target frame rate to 300. Because the game
				// advances one step per frame, playback runs about five times faster. Releasing Z
				// restores 60.
				if(Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01)){
					Application.targetFrameRate = 60 * 5;
				}
				if(Input.GetKeyUp(KeyCode.Z) || Input.GetButtonUp(TitleCS.ConfBT_01)){
					Application.targetFrameRate = 60;
				}
			}
		}

		/**リプレイ用入力情報取得**/
		rep_syutoku();

		//ここからデリゲート使用
		if (GlobalUpDate_Player_Shot != null)
		{
			// The order within the frame is fixed. Frame, stage, shot and bomb are recorded first;
			// the player delegates run; player position, glaze and slow are recorded; the enemy
			// delegates run; boss position is recorded; playback totals are applied; the general
			// delegates run; and score, lives and bombs are recorded last. Each column therefore
			// holds its value as of that point.
			GlobalUpDate_Player_Shot();
		} 

		if (GlobalUpDate_Player != null)
		{
			GlobalUpDate_Player();
		}

		/**リプレイ用入力情報取得**/
		rep_syutoku_Player();

		if (GlobalUpDate_Enemy_Shot != null)
		{
			GlobalUpDate_Enemy_Shot();
		} 

		//もし不可視のEnemyがインスタンス化されていたらupdateしてね。
		if (GlobalUpDate_Enemy != null)
		{
			GlobalUpDate_Enemy();
		}

		/**リプレイ用入力情報取得**/
		rep_syutoku_Enemy();

		//味方情報(キー入力情報)の取得
		rep_nyuryoku();

		//フィールドの情報を記録（サブ情報）
		if(GlobalUpDate != null)
		{
			GlobalUpDate();
		}

		/**リプレイ用入力情報取得**/
		rep_syutoku_2();

		//個人リプレイ保存及び、記録選択画面表示
		if(gameClearSceneMove == true)
		{
			//添え字を初期化
			GO_PauseSelect = 0f;

			//タイム1倍
			Time.timeScale = 1f;

			//カウントを初期化
			PauseRetryTime = 0;
			//ポーズ画面フラグ解除
			PauseFlag = false;

			//物語時間を初期化
			STGStoryTime = 0;
			StoryTime = 0;

			//関数の紐づけ解除
			GlobalUpDate = null;
			// Clearing all five delegates before loading the next scene drops this scene's
			// subscribers, so none of them is called afterwards.
			GlobalUpDate_Player_Shot = null;
			GlobalUpDate_Player = null;
			GlobalUpDate_Enemy_Shot = null;
			GlobalUpDate_Enemy = null;

			// Extra rank (0) goes to the result scene; every other rank goes to the clear story.
			if(TitleCS.rankSelect == 0)
			{
				SceneManager.LoadScene("EndResult");
			}
			else
			{
				SceneManager.LoadScene("ClearStory");
			}
		}

		//ポーズ画面に移っていない
		if(PauseFlag == false)
		{
			//プレイヤーの復活までの経過時間
			StoryTime ++;
			// Both clocks stand still while paused, which also keeps the replay row key from
			// advancing.
			if(!SpeakFlag &&  !BossStageFlag && !BossMediumStageFlag){
				STGStoryTime ++;
			}
		}
	}


	//ライフ管理
	void PlayerLife()
	{
		//復活情報を増やす
		if(PlayerLifeFlag == false && PlayerLifeNum > 0)
		{
			//新しく出現する前に増援ラインを無くす
			ItemLineFlag = false;

			// Respawns the player when they are dead and a spare life remains. PlayerLifeFlag is
			// set back immediately, so this branch runs once per death.
			PlayerLifeFlag = true;

			switch(Player_Sel){
				case 0:
					Instantiate(Player_Rin, new Vector3(Player_Resurrection_x, Player_Resurrection_y, 0), transform.rotation);
				break;

				case 1:
					Instantiate(Player_Rin_2, new Vector3(Player_Resurrection_x, Player_Resurrection_y, 0), transform.rotation);
				break;
			}

			//ニューエイジに無敵フラグ発動
			Player_Invincible_Flag = true;
			// Both counters drop together so that LifeGFNum keeps following the life count.
			PlayerLifeNum--;
			LifeGFNum--;
		}
		//ゲームオーバー表記
		else if(PlayerLifeFlag == false && PlayerLifeNum <= 0 || gameOverReplayFlag == true)
		{
			//GameOver後、一定時間経過後
			if(gameOverLagTime >= 100f)
			{
				//セーブフラグ及び点数が現在のハイスコアを上回っているかどうかのフラグ
				if((repSaveFlag == true || rankSaveFlag == true) && repstart == false)
				{
					// Reached once gameOverLagTime is at least 100 frames after the last life is
					// lost, or whenever gameOverReplayFlag is set. During live play with a save
					// pending, a non-empty repWriteFileName causes the replay file to be written.
					if(repWriteFileName != String.Empty)
					{
						// The file is created inside the replay folder under the working
						// directory, overwriting any file with the same name.
						using (StreamWriter sw = new StreamWriter(Directory.GetCurrentDirectory() + "\\replay\\" + repWriteFileName, false))
						{
							string charactor = string.Empty;
							// These name mappings are the reverse of the ones Start uses to read
							// the header, so a saved file plays back with the same character and
							// rank.
							switch(TitleCS.PlayerSelectNum)
							{
								case 0:
								default:
									charactor = "麟 風符";
								break;
								case 1:
									charactor = "麟 花符";
								break;
							}
							string rank = string.Empty;
							switch(TitleCS.rankSelect)
							{
								case 0:
									rank = "Extra";
								break;
								case 4:
									rank = "Easy";
								break;
								case 3:
									rank = "Nomal";
								break;
								case 2:
									rank = "Hard";
								break;
								case 1:
								default:
									rank = "Lunatic";
								break;
							}
							string stageName = string.Empty;
							// Stage values 1 to 6, and their tenfold forms, give the stage name.
							// Any other value leaves the name empty.
							switch(StageFlag)
							{
								case 1:
								case 10:
									stageName = "Stage1";
								break;
								case 2:
								case 20:
									stageName = "Stage2";
								break;
								case 3:
								case 30:
									stageName = "Stage3";
								break;
								case 4:
								case 40:
									stageName = "Stage4";
								break;
								case 5:
								case 50:
									stageName = "Stage5";
								break;
								case 6:
								case 60:
									stageName = "StageEX";
								break;
							}
							if(repPlayerName == string.Empty)
							{
								repPlayerName = "NoName";
							}
							// Header row fields: player name, save time in yyyy/MM/dd_HH:mm form,
							// character, rank, stage name and practice flag.
							sw.WriteLine(repPlayerName + "," + DateTime.Now.ToString("yyyy/MM/dd_HH:mm") + "," + charactor + "," + rank + "," + stageName + "," + practiceFlag);
				    		// Writes one row per recorded frame with columns 0 to 16 in RepList
				    		// order. The loop stops one short of RepList[0]'s count, so 500
				    		// recorded frames give rows 0 to 498. Lists 17 and 18 are not written.
				    		for (int j = 0; j < (RepList[0].Count - 1); j++)
							{
								sw.WriteLine(RepList[0][j] + "," + RepList[1][j] + "," + RepList[2][j] + "," + RepList[3][j] + "," + RepList[4][j] + "," + RepList[5][j] + "," + RepList[6][j] + "," + RepList[7][j] + "," + RepList[8][j] + "," + RepList[9][j] + "," + RepList[10][j] + "," + RepList[11][j] + "," + RepList[12][j] + "," + RepList[13][j] + "," + RepList[14][j] + "," + RepList[15][j] + "," + RepList[16][j]);
							}
				 		}
						// Clearing the name ensures the file is written only once, even though
						// this branch runs on every frame after the lag.
						repWriteFileName = String.Empty;
					}
					// The continue menu opens only once both name-entry flags are false. Raising
					// gamePlayNum above 0 stops all further recording for the rest of this scene.
					if(repNameSelectFlag == false && rankNameSelectFlag == false)
					{
						//総スコアのみ初期化し、点数に加算
						CanvasConfig.SUMScore = 0;
						CanvasConfig.LifeUpScoreNum = 0;

						gamePlayNum++;

	                    //ポーズ画面に移動中
	                    Select_Timer = 0f;
	                    GO_PauseSelect = 0f;

	                    //選択中の添え字
	                    PauseRetryTime = 0;

	                    //ポーズ画面フラグ
	                    PauseFlag = true;

						//ゲームオーバー添え字及びウィンドウの生成
						Instantiate(gameover_Graphic_back, new Vector3(-5.6f, -4f, 0), transform.rotation);
						// The menu graphics are spawned in pairs, with each ura variant at the
						// same spot as its plain one.
						Instantiate(cont_Graphic_txt, new Vector3(-6.8f, -3.6f, 0), transform.rotation);
						Instantiate(cont_Graphic_txtura, new Vector3(-6.8f, -3.6f, 0), transform.rotation);
						Instantiate(Pause_Graphic_TJ, new Vector3(-5.8f, -5f, 0), transform.rotation);
						Instantiate(Pause_Graphic_TJura, new Vector3(-5.8f, -5f, 0), transform.rotation);

						// Clearing both save flags sends the following frames into the
						// menu-handling branch instead of this save branch.
						repSaveFlag = false;
						rankSaveFlag = false;
					}
				}
                else
                {
                    // With no save pending, the extra stage and playback end here: state is reset
                    // and the title scene loads. The continue menu is therefore offered only to
                    // live play outside stage 6.
                    if(StageFlag == 6 || repstart == true)
                    {
                        //添え字を初期化
                        GO_PauseSelect = 0f;

                        //タイム1倍
                        Time.timeScale = 1f;

                        //カウントを初期化
                        PauseRetryTime = 0;
                        //ポーズ画面フラグ解除
                        PauseFlag = false;

                        //物語時間を初期化
                        STGStoryTime = 0;
                        StoryTime = 0;

                        CanvasConfig.LifeUpScoreNum = 0;

                        //関数の紐づけ解除
                        GlobalUpDate = null;
                        GlobalUpDate_Player_Shot = null;
                        GlobalUpDate_Player = null;
                        GlobalUpDate_Enemy_Shot = null;
                        GlobalUpDate_Enemy = null;

                        //Replay情報をタイトル画面に飛ぶ瞬間に初期化
                        RepList = new List<List<double>>();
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

                        //リプレイ情報（初期化）
                        repStageFlag = new Dictionary<string, float>();
                        repPlayer_x = new Dictionary<string, float>();
                        repPlayer_y = new Dictionary<string, float>();
                        repPlayer_Shot = new Dictionary<string, float>();
                        repPlayer_Bomb = new Dictionary<string, float>();
                        repPlayer_Power = new Dictionary<string, float>();
                        repPlayer_PointScore = new Dictionary<string, float>();
                        repPlayer_Glaze = new Dictionary<string, float>();
                        repPlayer_RemainNum = new Dictionary<string, float>();
                        repPlayer_BombNum = new Dictionary<string, float>();
                        repPlayer_Score = new Dictionary<string, double>();
                        repPlayer_Slow = new Dictionary<string, float>();
                        repPlayer_STGTime = new Dictionary<string, float>();
                        repPlayer_StoryTime = new Dictionary<string, float>();
                        repPlayer_FPS = new Dictionary<string, float>();
                        repPlayer_Pos_x = new Dictionary<string, float>();
                        repPlayer_Pos_y = new Dictionary<string, float>();
                        repPlayer_Boss_x = new Dictionary<string, float>();
                        repPlayer_Boss_y = new Dictionary<string, float>();

						practiceFlag = String.Empty;

                        SceneManager.LoadScene("Title");
                    }

					//リプレイ保存選択をしてから以下を動かすようにする。
					if(PauseFlag == true && PauseRetryTime >= PauseRetrySelectTime && GO_PauseSelect == 0)
					{
			            //Gameoverテロップ管理
			            if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
			            {
			                //fpsが10の時動かす繰り返し実行を押した間、移動し続ける処理
			                //このカウンタを作成しないと、連続で移動し過ぎてしまう。
			                if(Select_Timer >= Select_Timer_Boundary)
			                {
			                    Select_Timer = 0f;
			                    // Pressing up on row 0 gives -1, which the final else resets to 0
			                    // on the next frame.
			                    GO_PauseSelect--;
			                }
			            }
			            //つぎ進む
			            if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
			            {
			                if(Select_Timer >= Select_Timer_Boundary)
			                {
			                    Select_Timer = 0f;
			                    GO_PauseSelect++;
			                }
			            }

						//再挑戦
		                if (Input.GetKey(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
		                {
		                    //タイム1倍
		                    Time.timeScale = 1f;

		                    //カウントを初期化
		                    PauseRetryTime = 0;
		                    //ポーズ画面フラグ解除
		                    PauseFlag = false;

							// Retry resets spare lives to 2 and clears the icon count and the lag
							// timer, which ends the game-over branch. The player then respawns
							// invincible. The score was already zeroed when the menu opened. Z
							// counts while held, but the button counts only on its press frame.
							PlayerLifeNum = 2;
							LifeGFNum = 0;
							gameOverLagTime = 0f;

		              //自機の再生成
		                    PlayerLifeFlag = true;
		                    switch(Player_Sel){
		                        case 0:
		                            Instantiate(Player_Rin, new Vector3(Player_Resurrection_x, Player_Resurrection_y, 0), transform.rotation);
		                        break;

		                        case 1:
		                            Instantiate(Player_Rin_2, new Vector3(Player_Resurrection_x, Player_Resurrection_y, 0), transform.rotation);
		                        break;
		                    }
		                        //ニューエイジに無敵フラグ発動
		                    Player_Invincible_Flag = true;
		                }
		            }
		            else if(PauseFlag == true && PauseRetryTime >= PauseRetrySelectTime && GO_PauseSelect == 1)
		            {
		                //pauseメニューでどの選択肢を選んでいるか。
		                if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
		                {
		                     //fpsが10の時動かす繰り返し実行を押した間、移動し続ける処理
		                     //このカウンタを作成しないと、連続で移動し過ぎてしまう。
		                     if(Select_Timer >= Select_Timer_Boundary)
		                     {
		                         Select_Timer = 0f;
		                         GO_PauseSelect--;
		                     }
		                 }
		                 if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
		                 {
		                     if(Select_Timer >= Select_Timer_Boundary)
		                     {
		                         Select_Timer = 0f;
		                         GO_PauseSelect++;
		                     }
		                 }

						// 「タイトルに戻る」入力受付
		                if (Input.GetKey(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
		                {
							//添え字を初期化
							GO_PauseSelect = 0f;

		                    //タイム1倍
		                    Time.timeScale = 1f;

		                    //カウントを初期化
		                    PauseRetryTime = 0;
		                    //ポーズ画面フラグ解除
		                    PauseFlag = false;

		                    //物語時間を初期化
		                    STGStoryTime = 0;
		                    StoryTime = 0;

		                    CanvasConfig.LifeUpScoreNum = 0;

		                    //関数の紐づけ解除
		                    GlobalUpDate = null;
		                    GlobalUpDate_Player_Shot = null;
		                    GlobalUpDate_Player = null;
		                    GlobalUpDate_Enemy_Shot = null;
		                    GlobalUpDate_Enemy = null;

		                    //Replay情報をタイトル画面に飛ぶ瞬間に初期化
		                    RepList = new List<List<double>>();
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

		                    //リプレイ情報（初期化）
		                    repStageFlag = new Dictionary<string, float>();
		                    repPlayer_x = new Dictionary<string, float>();
		                    repPlayer_y = new Dictionary<string, float>();
		                    repPlayer_Shot = new Dictionary<string, float>();
		                    repPlayer_Bomb = new Dictionary<string, float>();
		                    repPlayer_Power = new Dictionary<string, float>();
		                    repPlayer_PointScore = new Dictionary<string, float>();
		                    repPlayer_Glaze = new Dictionary<string, float>();
		                    repPlayer_RemainNum = new Dictionary<string, float>();
		                    repPlayer_BombNum = new Dictionary<string, float>();
		                    repPlayer_Score = new Dictionary<string, double>();
		                    repPlayer_Slow = new Dictionary<string, float>();
		                    repPlayer_STGTime = new Dictionary<string, float>();
		                    repPlayer_StoryTime = new Dictionary<string, float>();
		                    repPlayer_FPS = new Dictionary<string, float>();
		                    repPlayer_Pos_x = new Dictionary<string, float>();
		                    repPlayer_Pos_y = new Dictionary<string, float>();
		                    repPlayer_Boss_x = new Dictionary<string, float>();
		                    repPlayer_Boss_y = new Dictionary<string, float>();

							practiceFlag = String.Empty;

							// Returning to the title rewrites expass.txt. The first two lines are
							// kept only if they already equal their fixed texts; otherwise they
							// are blanked. Line three is the same fixed text in both branches.
							// Lines four to seven become fixed texts once StageFlag has reached 2,
							// 3, 4 or 5 respectively, and otherwise keep their loaded values.
							// Example: leaving from stage 3 sets lines four and five and keeps
							// lines six and seven.
							if(File.Exists(Directory.GetCurrentDirectory() + "\\expass.txt"))
							{
							    using (StreamWriter sw = new StreamWriter(Directory.GetCurrentDirectory() + "\\expass.txt", false, System.Text.Encoding.UTF8))
							    {
									if(pass1 == "301：でも魅魔様の搾乳ならちょっと見たいかも")
									{
										sw.WriteLine("301：でも魅魔様の搾乳ならちょっと見たいかも");
									}
									else
									{
										sw.WriteLine(String.Empty);
									}
									if(pass2 == "＞＞301：ドゴォ！！")
									{
						           		sw.WriteLine("＞＞301：ドゴォ！！");
									}
									else
									{
										sw.WriteLine(String.Empty);
									}
									if(StageFlag >= 1)
									{
						           		sw.WriteLine("311：お");
									}
									else
									{
										sw.WriteLine("311：お");
									}
									if(StageFlag >= 2)
									{
						           		sw.WriteLine("312：っ");
									}
									else
									{
										sw.WriteLine(pass2_2);
									}
									if(StageFlag >= 3)
									{
						           		sw.WriteLine("313：ぱ");
									}
									else
									{
										sw.WriteLine(pass3_2);
									}
									if(StageFlag >= 4)
									{
						           		sw.WriteLine("314：い");
									}
									else
									{
										sw.WriteLine(pass4_2);
									}
									if(StageFlag >= 5)
									{
						           		sw.WriteLine("315：！");
									}
									else
									{
										sw.WriteLine(pass5_2);
									}

									sw.WriteLine("Expass");
							    }
							}
							else
							{
							    // If the file no longer exists, it is recreated from the loaded
							    // values unchanged.
							    using (StreamWriter sw = new StreamWriter(Directory.GetCurrentDirectory() + "\\expass.txt", false, System.Text.Encoding.UTF8))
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

		                    SceneManager.LoadScene("Title");
		                }
		            }
					else
					{
						// Any row other than 0 or 1 snaps back to 0.
						GO_PauseSelect = 0f;
					}
				}
			}

		    /*****
		     * ***リプレイ機能実装のため、リプレイ保存後の処理は下記で記述***
		    *****/
			else
			{
				// Until the 100-frame mark, the lag counter rises by one per frame, even while
				// timeScale is 0. At exactly 90 the save decision runs, but only in live play.
				gameOverLagTime++;
			    //ゲームオーバーから一定時間後に一度だけ、処理を実行
			    if(gameOverLagTime == 90 && repstart == false)
			    {
			        // A ranking save is offered when CanvasConfig.SUMScore is above
			        // CanvasConfig.SUMLowHiScore.
			        if(CanvasConfig.SUMLowHiScore < CanvasConfig.SUMScore)
			        {
			            rankSaveFlag = true;
			        }

			        // The first game in this scene offers a replay save, and marks ranking name
			        // entry too if it was earned. Later games offer only the ranking canvas. If
			        // neither applies, the continue menu opens immediately.
			        if(repSaveFlag == false && gamePlayNum == 0)
			        {
			            repSaveFlag = true;
			            repNameSelectFlag = true;

			            // Freezing time and setting PauseFlag stops gameplay input and recording
			            // while the canvas is shown.
			            Time.timeScale = 0;
			            PauseFlag = true;

						Instantiate(repSelectCanvas, new Vector3(0, 0, 0), transform.rotation);
						Instantiate(Pause_Graphic_back, new Vector3(-3f, 0.15f, 0), transform.rotation);
						if(rankSaveFlag == true)
						{
							rankNameSelectFlag = true;
						}
			        }
		    	    else
		    	    {
			            if(rankSaveFlag == true)
			            {
			                rankNameSelectFlag = true;
			                Time.timeScale = 0;
			                PauseFlag = true;
							Instantiate(rankSelectCanvas, new Vector3(0, 0, 0), transform.rotation);
							Instantiate(ura_rankSelectCanvas, new Vector3(0, 0, 0), transform.rotation);
							Instantiate(Pause_Graphic_back, new Vector3(-3f, 0.15f, 0), transform.rotation);
			            }
			            else
			            {
							//総スコアのみ初期化し、点数に加算
							CanvasConfig.SUMScore = 0;
							CanvasConfig.LifeUpScoreNum = 0;

							gamePlayNum++;

		                    //ポーズ画面に移動中
		                    Select_Timer = 0f;
		                    GO_PauseSelect = 0f;

		                    //選択中の添え字
		                    PauseRetryTime = 0;

		                    //ポーズ画面フラグ
		                    Time.timeScale = 0;
		                    PauseFlag = true;
							//前面に画面を暗くする用の画像を用意
							Instantiate(Pause_Graphic_back, new Vector3(-3f, 0.15f, 0), transform.rotation);

							//ゲームオーバー添え字及びウィンドウの生成
							Instantiate(gameover_Graphic_back, new Vector3(-5.6f, -4f, 0), transform.rotation);
							Instantiate(cont_Graphic_txt, new Vector3(-6.8f, -3.6f, 0), transform.rotation);
							Instantiate(cont_Graphic_txtura, new Vector3(-6.8f, -3.6f, 0), transform.rotation);
							Instantiate(Pause_Graphic_TJ, new Vector3(-5.8f, -5f, 0), transform.rotation);
							Instantiate(Pause_Graphic_TJura, new Vector3(-5.8f, -5f, 0), transform.rotation);
			            }
		    	    }
			    }
			}
		}

		/*****
		 * もし、練習モードを選択し1story目から開始し、
		 * 尚且つ、ゲームオーバーを選択したら、引き継ぎタイトル画面に戻る
		*****/
		if(practiceFlag == "PL" && practiceStoryEnd == true && repstart == false)
		{
			//一定時間経過後
			if(gameOverLagTime >= 10f)
			{
				//セーブフラグ及び点数が現在のハイスコアを上回っているかどうかのフラグ
				if(repSaveFlag == true || (rankSaveFlag == true) && repstart == false)
				{
					// Practice end, when practiceFlag is "PL" after its story finishes, follows
					// the same save flow as game over. It uses a shorter lag: the decision runs at
					// exactly 9 and the save branch from 10. Once no save is pending, it returns
					// straight to the title.
					if(repWriteFileName != String.Empty){
						using (StreamWriter sw = new StreamWriter(Directory.GetCurrentDirectory() + "\\replay\\" + repWriteFileName, false)){
							string charactor = string.Empty;
							switch(TitleCS.PlayerSelectNum)
							{
								case 0:
								default:
									charactor = "麟 風符";
								break;
								case 1:
									charactor = "麟 花符";
								break;
							}
							string rank = string.Empty;
							switch(TitleCS.rankSelect)
							{
								case 0:
									rank = "Extra";
								break;
								case 4:
									rank = "Easy";
								break;
								case 3:
									rank = "Nomal";
								break;
								case 2:
									rank = "Hard";
								break;
								case 1:
								default:
									rank = "Lunatic";
								break;
							}
							string stageName = string.Empty;
							switch(StageFlag)
							{
								case 1:
								case 10:
									stageName = "Stage1";
								break;
								case 2:
								case 20:
									stageName = "Stage2";
								break;
								case 3:
								case 30:
									stageName = "Stage3";
								break;
								case 4:
								case 40:
									stageName = "Stage4";
								break;
								case 5:
								case 50:
									stageName = "Stage5";
								break;
								case 6:
								case 60:
									stageName = "StageEX";
								break;
							}
							if(repPlayerName == string.Empty)
							{
								repPlayerName = "NoName";
							}
							sw.WriteLine(repPlayerName + "," + DateTime.Now.ToString("yyyy/MM/dd_HH:mm") + "," + charactor + "," + rank + "," + stageName + "," + practiceFlag);
				    		for (int j = 0; j < (RepList[0].Count - 1); j++){
								sw.WriteLine(RepList[0][j] + "," + RepList[1][j] + "," + RepList[2][j] + "," + RepList[3][j] + "," + RepList[4][j] + "," + RepList[5][j] + "," + RepList[6][j] + "," + RepList[7][j] + "," + RepList[8][j] + "," + RepList[9][j] + "," + RepList[10][j] + "," + RepList[11][j] + "," + RepList[12][j] + "," + RepList[13][j] + "," + RepList[14][j] + "," + RepList[15][j] + "," + RepList[16][j]);
							}
				 		}
						repWriteFileName = String.Empty;
					}

					if(repNameSelectFlag == false && rankNameSelectFlag == false){
						//総スコアのみ初期化し、点数に加算
						CanvasConfig.SUMScore = 0;
						CanvasConfig.LifeUpScoreNum = 0;

						gamePlayNum++;

                        //ポーズ画面に移動中
                        Select_Timer = 0f;
                        GO_PauseSelect = 0f;

                        //選択中の添え字
                        PauseRetryTime = 0;

                        //ポーズ画面フラグ
                        PauseFlag = true;

						// Clearing both flags moves the next frame to the title-return branch
						// below.
						repSaveFlag = false;
						rankSaveFlag = false;
					}
				}else{
					//添え字を初期化
					GO_PauseSelect = 0f;

					//タイム1倍
					Time.timeScale = 1f;

					//カウントを初期化
					PauseRetryTime = 0;
					//ポーズ画面フラグ解除
					PauseFlag = false;

					//物語時間を初期化
					STGStoryTime = 0;
					StoryTime = 0;

					// The title return resets the same state as the pause menu's title option.
					CanvasConfig.LifeUpScoreNum = 0;

					//関数の紐づけ解除
					GlobalUpDate = null;
					GlobalUpDate_Player_Shot = null;
					GlobalUpDate_Player = null;
					GlobalUpDate_Enemy_Shot = null;
					GlobalUpDate_Enemy = null;

					//Replay情報をタイトル画面に飛ぶ瞬間に初期化
					RepList = new List<List<double>>();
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

					//リプレイ情報（初期化）
					repStageFlag = new Dictionary<string, float>();
					repPlayer_x = new Dictionary<string, float>();
					repPlayer_y = new Dictionary<string, float>();
					repPlayer_Shot = new Dictionary<string, float>();
					repPlayer_Bomb = new Dictionary<string, float>();
					repPlayer_Power = new Dictionary<string, float>();
					repPlayer_PointScore = new Dictionary<string, float>();
					repPlayer_Glaze = new Dictionary<string, float>();
					repPlayer_RemainNum = new Dictionary<string, float>();
					repPlayer_BombNum = new Dictionary<string, float>();
					repPlayer_Score = new Dictionary<string, double>();
					repPlayer_Slow = new Dictionary<string, float>();
					repPlayer_STGTime = new Dictionary<string, float>();
					repPlayer_StoryTime = new Dictionary<string, float>();
					repPlayer_FPS = new Dictionary<string, float>();
					repPlayer_Pos_x = new Dictionary<string, float>();
					repPlayer_Pos_y = new Dictionary<string, float>();
					repPlayer_Boss_x = new Dictionary<string, float>();
					repPlayer_Boss_y = new Dictionary<string, float>();

					practiceFlag = String.Empty;

					if(File.Exists(Directory.GetCurrentDirectory() + "\\expass.txt"))
					{
					    using (StreamWriter sw = new StreamWriter(Directory.GetCurrentDirectory() + "\\expass.txt", false, System.Text.Encoding.UTF8))
					    {
							if(pass1 == "301：でも魅魔様の搾乳ならちょっと見たいかも")
							{
								sw.WriteLine("301：でも魅魔様の搾乳ならちょっと見たいかも");
							}
							else
							{
								sw.WriteLine(String.Empty);
							}
							if(pass2 == "＞＞301：ドゴォ！！")
							{
				           		sw.WriteLine("＞＞301：ドゴォ！！");
							}
							else
							{
								sw.WriteLine(String.Empty);
							}
							// Unlike the game-over path, lines four to seven get their fixed text
							// only when StageFlag equals that stage exactly; otherwise the loaded
							// value is kept. Example: ending on stage 4 sets only line six.
							if(StageFlag == 1)
							{
				           		sw.WriteLine("311：お");
							}
							else
							{
								sw.WriteLine("311：お");
							}
							if(StageFlag == 2)
							{
				           		sw.WriteLine("312：っ");
							}
							else
							{
								sw.WriteLine(pass2_2);
							}
							if(StageFlag == 3)
							{
				           		sw.WriteLine("313：ぱ");
							}
							else
							{
								sw.WriteLine(pass3_2);
							}
							if(StageFlag == 4)
							{
				           		sw.WriteLine("314：い");
							}
							else
							{
								sw.WriteLine(pass4_2);
							}
							if(StageFlag == 5)
							{
				           		sw.WriteLine("315：！");
							}
							else
							{
								sw.WriteLine(pass5_2);
							}

							sw.WriteLine("Expass");
					    }
					}
					else
					{
					    using (StreamWriter sw = new StreamWriter(Directory.GetCurrentDirectory() + "\\expass.txt", false, System.Text.Encoding.UTF8))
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

					SceneManager.LoadScene("Title");
				}
			}else{
			    // The practice lag counter runs only until the save branch takes over at 10.
			    gameOverLagTime++;
			    //一定時間後に一度だけ、処理を実行
			    if(gameOverLagTime == 9)
			    {
			        if(CanvasConfig.SUMLowHiScore < CanvasConfig.SUMScore)
			        {
			            rankSaveFlag = true;
			        }

			        if(repSaveFlag == false && gamePlayNum == 0)
			        {
			            repSaveFlag = true;
			            repNameSelectFlag = true;

			            Time.timeScale = 0;
			            PauseFlag = true;
						
						Instantiate(repSelectCanvas, new Vector3(0, 0, 0), transform.rotation);
						Instantiate(Pause_Graphic_back, new Vector3(-3f, 0.15f, 0), transform.rotation);
						if(rankSaveFlag == true)
						{
							rankNameSelectFlag = true;
						}
			        }
		    	    else
		    	    {
			            if(rankSaveFlag == true)
			            {
			                rankNameSelectFlag = true;
			                Time.timeScale = 0;
			                PauseFlag = true;
							
							Instantiate(rankSelectCanvas, new Vector3(0, 0, 0), transform.rotation);
							Instantiate(ura_rankSelectCanvas, new Vector3(0, 0, 0), transform.rotation);
							Instantiate(Pause_Graphic_back, new Vector3(-3f, 0.15f, 0), transform.rotation);
			            }
			            else
			            {
							//総スコアのみ初期化し、点数に加算
							CanvasConfig.SUMScore = 0;
							CanvasConfig.LifeUpScoreNum = 0;

							gamePlayNum++;

		                    //ポーズ画面に移動中
		                    Select_Timer = 0f;
		                    GO_PauseSelect = 0f;

		                    //選択中の添え字
		                    PauseRetryTime = 0;

		                    //ポーズ画面フラグ
		                    Time.timeScale = 0;
		                    PauseFlag = true;
							//前面に画面を暗くする用の画像を用意
							Instantiate(Pause_Graphic_back, new Vector3(-3f, 0.15f, 0), transform.rotation);

							//ゲームオーバー添え字及びウィンドウの生成
							Instantiate(gameover_Graphic_back, new Vector3(-5.6f, -4f, 0), transform.rotation);
							Instantiate(cont_Graphic_txt, new Vector3(-6.8f, -3.6f, 0), transform.rotation);
							Instantiate(cont_Graphic_txtura, new Vector3(-6.8f, -3.6f, 0), transform.rotation);
							Instantiate(Pause_Graphic_TJ, new Vector3(-5.8f, -5f, 0), transform.rotation);
							Instantiate(Pause_Graphic_TJura, new Vector3(-5.8f, -5f, 0), transform.rotation);
			            }
		    	    }
			    }
			}
		}
	}

	//ポーズ画面用
	void Pause()
	{
		// Opening the pause menu needs 25 frames since the last pause change and no game-over lag
		// in progress. C counts on release, Escape on press, and the pause button while held. Time
		// freezes and the menu graphics are spawned.
		if(PauseFlag == false && PauseRetryTime >= PauseRetrySelectTime && gameOverLagTime == 0)
		{

			//c又はメニューボタンでポーズ画面移行
            if(Input.GetKeyUp(KeyCode.C) || Input.GetButton(TitleCS.ConfBT_04) || Input.GetKeyDown(KeyCode.Escape))
            {
				Select_Timer = 0f;
                Time.timeScale = 0f;

				PauseRetryTime = 0;
                PauseFlag = true;

				Instantiate(Pause_Graphic_back, new Vector3(-3f, 0.15f, 0), transform.rotation);
				Instantiate(Pause_Graphic_back_2, new Vector3(-5.6f, -4f, 0), transform.rotation);
				Instantiate(Pause_Graphic_txt, new Vector3(-5.7f, -3.6f, 0), transform.rotation);
				Instantiate(Pause_Graphic_txtura, new Vector3(-5.7f, -3.6f, 0), transform.rotation);
				Instantiate(Pause_Graphic_TJ, new Vector3(-6.3f, -5f, 0), transform.rotation);
				Instantiate(Pause_Graphic_TJura, new Vector3(-6.3f, -5f, 0), transform.rotation);
            }
        }

		// Row 0 resumes on Z. The lag must be below 90 so that this menu stops responding once the
		// game-over flow has started.
		if(PauseFlag == true && PauseRetryTime >= PauseRetrySelectTime && PauseSelect == 0 && gameOverLagTime < 90){

			//pauseメニューでどの選択肢を選んでいるか。
            if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
            {
                //fpsが10の時動かす繰り返し実行を押した間、移動し続ける処理
                //このカウンタを作成しないと、連続で移動し過ぎてしまう。
                if(Select_Timer >= Select_Timer_Boundary)
                {
                    Select_Timer = 0;
                    PauseSelect--;
                }
            }
            if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
            {
                if(Select_Timer >= Select_Timer_Boundary)
                {
                    Select_Timer = 0;
                    PauseSelect++;
                }
            }

            if (Input.GetKey(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
            {
                // Resuming restores time and restarts the 25-frame wait before the menu can
                // reopen.
                Time.timeScale = 1f;
                PauseRetryTime = 0;
                PauseFlag = false;
            }
        }else if(PauseFlag == true && PauseRetryTime >= PauseRetrySelectTime && PauseSelect == 1 && gameOverLagTime < 90){

			//pauseメニューでどの選択肢を選んでいるか。
            if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
            {
                 //fpsが10の時動かす繰り返し実行を押した間、移動し続ける処理
                 //このカウンタを作成しないと、連続で移動し過ぎてしまう。
                 if(Select_Timer >= Select_Timer_Boundary)
                 {
                     Select_Timer = 0;
                     PauseSelect--;
                 }
             }
             if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
             {
                 if(Select_Timer >= Select_Timer_Boundary)
                 {
                     Select_Timer = 0;
                     PauseSelect++;
                 }
             }

             // Row 1 abandons the run. Both clocks, the life-up tier, the delegates and all replay
             // data are reset; expass.txt is rewritten using the exact-stage rule; and the title
             // scene loads.
             if (Input.GetKey(KeyCode.Z) || Input.GetButtonDown(TitleCS.ConfBT_01))
             {
				//添え字を初期化
				PauseSelect = 0f;

                //タイム1倍
                Time.timeScale = 1f;

                //カウントを初期化
                PauseRetryTime = 0;
                //ポーズ画面フラグ解除
                PauseFlag = false;

                //物語時間を初期化
                STGStoryTime = 0;
                // Zeroing both clocks makes the next game's recording keys start from 0.
                StoryTime = 0;

                CanvasConfig.LifeUpScoreNum = 0;

                //関数の紐づけ解除
                GlobalUpDate = null;
                GlobalUpDate_Player_Shot = null;
                GlobalUpDate_Player = null;
                GlobalUpDate_Enemy_Shot = null;
                GlobalUpDate_Enemy = null;

                //Replay情報をタイトル画面に飛ぶ瞬間に初期化
                RepList = new List<List<double>>();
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
                RepList.Add(new List<double>());
                RepList.Add(new List<double>());

                //リプレイ情報（初期化）
                repStageFlag = new Dictionary<string, float>();
                repPlayer_x = new Dictionary<string, float>();
                repPlayer_y = new Dictionary<string, float>();
                repPlayer_Shot = new Dictionary<string, float>();
                repPlayer_Bomb = new Dictionary<string, float>();
                repPlayer_Power = new Dictionary<string, float>();
                repPlayer_PointScore = new Dictionary<string, float>();
                repPlayer_Glaze = new Dictionary<string, float>();
                repPlayer_RemainNum = new Dictionary<string, float>();
                repPlayer_BombNum = new Dictionary<string, float>();
                repPlayer_Score = new Dictionary<string, double>();
                repPlayer_Slow = new Dictionary<string, float>();
                repPlayer_STGTime = new Dictionary<string, float>();
                repPlayer_StoryTime = new Dictionary<string, float>();
                repPlayer_FPS = new Dictionary<string, float>();
                repPlayer_Pos_x = new Dictionary<string, float>();
                repPlayer_Pos_y = new Dictionary<string, float>();
                repPlayer_Boss_x = new Dictionary<string, float>();
                repPlayer_Boss_y = new Dictionary<string, float>();

				practiceFlag = String.Empty;

				if(File.Exists(Directory.GetCurrentDirectory() + "\\expass.txt"))
				{
				    using (StreamWriter sw = new StreamWriter(Directory.GetCurrentDirectory() + "\\expass.txt", false, System.Text.Encoding.UTF8))
				    {
						if(pass1 == "301：でも魅魔様の搾乳ならちょっと見たいかも")
						{
							sw.WriteLine("301：でも魅魔様の搾乳ならちょっと見たいかも");
						}
						else
						{
							sw.WriteLine(String.Empty);
						}
						if(pass2 == "＞＞301：ドゴォ！！")
						{
			           		sw.WriteLine("＞＞301：ドゴォ！！");
						}
						else
						{
							sw.WriteLine(String.Empty);
						}
						if(StageFlag == 1)
						{
			           		sw.WriteLine("311：お");
						}
						else
						{
							sw.WriteLine("311：お");
						}
						if(StageFlag == 2)
						{
			           		sw.WriteLine("312：っ");
						}
						else
						{
							sw.WriteLine(pass2_2);
						}
						if(StageFlag == 3)
						{
			           		sw.WriteLine("313：ぱ");
						}
						else
						{
							sw.WriteLine(pass3_2);
						}
						if(StageFlag == 4)
						{
			           		sw.WriteLine("314：い");
						}
						else
						{
							sw.WriteLine(pass4_2);
						}
						if(StageFlag == 5)
						{
			           		sw.WriteLine("315：！");
						}
						else
						{
							sw.WriteLine(pass5_2);
						}

						sw.WriteLine("Expass");
				    }
				}
				else
				{
				    using (StreamWriter sw = new StreamWriter(Directory.GetCurrentDirectory() + "\\expass.txt", false, System.Text.Encoding.UTF8))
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

                SceneManager.LoadScene("Title");
            }
        }else{
			//添え字を初期化
			PauseSelect = 0f;
		}

		//カウンタ
		PauseRetryTime ++;
		// Both counters advance on every frame, paused or not, because Update still runs when
		// timeScale is 0.
		Select_Timer ++;
	}


	//残機グラフィック
	void LifeGraphic(){

		// Adds at most one icon per frame while the icons lag behind the spare lives, up to 8
		// icons. Example: with 2 lives and no icons, starting from x 5.16, two frames place icons
		// at 5.16 and 5.90 and leave x at 6.64.
		if(LifeGFNum == 0 && PlayerLifeNum >= 1)
		{
			LifeGFNum ++;
			Instantiate(Life_Graphic, new Vector3(LifeGF_x, LifeGF_y, 0), transform.rotation);
			LifeGF_x += 0.74f;

		}else if(LifeGFNum == 1 && PlayerLifeNum >= 2)
		{
			LifeGFNum ++;
			Instantiate(Life_Graphic, new Vector3(LifeGF_x, LifeGF_y, 0), transform.rotation);
			LifeGF_x += 0.74f;

		}else if(LifeGFNum == 2 && PlayerLifeNum >= 3)
		{
			LifeGFNum ++;
			Instantiate(Life_Graphic, new Vector3(LifeGF_x, LifeGF_y, 0), transform.rotation);
			LifeGF_x += 0.74f;

		}else if(LifeGFNum == 3 && PlayerLifeNum >= 4)
		{
			LifeGFNum ++;
			Instantiate(Life_Graphic, new Vector3(LifeGF_x, LifeGF_y, 0), transform.rotation);
			LifeGF_x += 0.74f;

		}else if(LifeGFNum == 4 && PlayerLifeNum >= 5)
		{
			LifeGFNum ++;
			Instantiate(Life_Graphic, new Vector3(LifeGF_x, LifeGF_y, 0), transform.rotation);
			LifeGF_x += 0.74f;

		}else if(LifeGFNum == 5 && PlayerLifeNum >= 6)
		{
			LifeGFNum ++;
			Instantiate(Life_Graphic, new Vector3(LifeGF_x, LifeGF_y, 0), transform.rotation);
			LifeGF_x += 0.74f;

		}else if(LifeGFNum == 6 && PlayerLifeNum >= 7)
		{
			LifeGFNum ++;
			Instantiate(Life_Graphic, new Vector3(LifeGF_x, LifeGF_y, 0), transform.rotation);
			LifeGF_x += 0.74f;

		}else if(LifeGFNum == 7 && PlayerLifeNum >= 8)
		{
			LifeGFNum ++;
			Instantiate(Life_Graphic, new Vector3(LifeGF_x, LifeGF_y, 0), transform.rotation);
			LifeGF_x += 0.74f;

		}

	}

	//ボム表示グラフィック
	void BombGraphic(){

		// Refill mode adds one bomb per frame until the stock reaches 3, then turns itself off.
		// From 1 bomb it takes three frames: 2, then 3, then the flag clears. A stock already at 3
		// or more clears the flag at once.
		if(BombNumLnitialization == true)
		{
			if(PlayerBombNum < 3)
			{
				PlayerBombNum ++;
			}else{
				BombNumLnitialization = false;
			}
		}


		// Bomb icons follow the same rule as life icons: up to 8, placed 0.74 apart from x 5.16.
		if(BombGFNum == 0 && PlayerBombNum >= 1)
		{
			BombGFNum ++;
			Instantiate(Bomb_Graphic, new Vector3(bombGF_x, bombGF_y, 0), transform.rotation);
			bombGF_x += 0.74f;

		}else if(BombGFNum == 1 && PlayerBombNum >= 2)
		{
			BombGFNum ++;
			Instantiate(Bomb_Graphic, new Vector3(bombGF_x, bombGF_y, 0), transform.rotation);
			bombGF_x += 0.74f;

		}else if(BombGFNum == 2 && PlayerBombNum >= 3){
			BombGFNum ++;
			Instantiate(Bomb_Graphic, new Vector3(bombGF_x, bombGF_y, 0), transform.rotation);
			bombGF_x += 0.74f;

		}else if(BombGFNum == 3 && PlayerBombNum >= 4){
			BombGFNum ++;
			Instantiate(Bomb_Graphic, new Vector3(bombGF_x, bombGF_y, 0), transform.rotation);
			bombGF_x += 0.74f;

		}else if(BombGFNum == 4 && PlayerBombNum >= 5){
			BombGFNum ++;
			Instantiate(Bomb_Graphic, new Vector3(bombGF_x, bombGF_y, 0), transform.rotation);
			bombGF_x += 0.74f;

		}else if(BombGFNum == 5 && PlayerBombNum >= 6){
			BombGFNum ++;
			Instantiate(Bomb_Graphic, new Vector3(bombGF_x, bombGF_y, 0), transform.rotation);
			bombGF_x += 0.74f;

		}else if(BombGFNum == 6 && PlayerBombNum >= 7){
			BombGFNum ++;
			Instantiate(Bomb_Graphic, new Vector3(bombGF_x, bombGF_y, 0), transform.rotation);
			bombGF_x += 0.74f;

		}else if(BombGFNum == 7 && PlayerBombNum >= 8){
			BombGFNum ++;
			Instantiate(Bomb_Graphic, new Vector3(bombGF_x, bombGF_y, 0), transform.rotation);
			bombGF_x += 0.74f;

		}

	}

	/***
	 * 以下リプレイモード用入力情報
	***/
	void rep_syutoku(){
		// Recording happens only in live, unpaused play before the first game over is counted
		// (gamePlayNum 0). A game retried from the continue menu is therefore not recorded.
		if(PauseFlag == false && repstart == false && gamePlayNum == 0)
		{
		// Columns 0, 1, 2, 5, 6 and 14 are taken before any delegate runs this frame.
		RepList[0].Add(StoryTime);
		RepList[1].Add(STGStoryTime);
		RepList[2].Add(StageFlag);

		RepList[14].Add(repFPS);
		RepList[5].Add(Player_Shot);
		RepList[6].Add(Player_Bomb);

		}
	}
	void rep_syutoku_2(){
		if(PauseFlag == false && repstart == false && gamePlayNum == 0)
		{
			// These are taken after every delegate has run, so they hold the frame's final power,
			// point score, lives, bombs and score.
			rep_Power = PowerSUM;
			rep_PointScore = CanvasConfig.SUMPointScore;
			rep_RemainNum = PlayerLifeNum;
			rep_BombNum = PlayerBombNum;
			rep_Score = CanvasConfig.SUMScore;

			RepList[7].Add(rep_Power);
			RepList[8].Add(rep_PointScore);
			RepList[10].Add(rep_RemainNum);
			RepList[11].Add(rep_BombNum);
			RepList[12].Add(rep_Score);
		}
	}
	void rep_syutoku_Player(){
		if(PauseFlag == false && repstart == false && gamePlayNum == 0)
		{
			// Taken after the player delegates, so position and slow reflect this frame's
			// movement.
			rep_Glaze = CanvasConfig.glazeScore;

			RepList[3].Add(Player_x);
			RepList[4].Add(Player_y);
			RepList[9].Add(rep_Glaze);
			RepList[13].Add(Player_Slow);
		}
	}
	void rep_syutoku_Enemy(){
		if(PauseFlag == false && repstart == false && gamePlayNum == 0)
		{
			// Taken after the enemy delegates have run.
			RepList[15].Add(Boss_x);
			RepList[16].Add(Boss_y);
		}
	}
	void rep_nyuryoku(){
		// Runs only on the first unpaused playback frame. Stage_Sepa_Flag is private, set true
		// here and reset only in Start. Power, point score and score are therefore seeded once
		// from the row at the starting StoryTime, and the game updates them afterwards.
		if(PauseFlag == false && repstart == true && Stage_Sepa_Flag == false){
			//ステージ入力情報を統合させるフラグ
			Stage_Sepa_Flag = true;

			if(StoryTime < repPlayer_Power.Count - 3)
			{
				PowerSUM = (int)repPlayer_Power[StoryTime.ToString()];
			}
			if(StoryTime < repPlayer_PointScore.Count - 3)
			{
				CanvasConfig.SUMPointScore = (int)repPlayer_PointScore[StoryTime.ToString()];
			}
			if(StoryTime < repPlayer_Score.Count - 3)
			{
				CanvasConfig.SUMScore = (long)repPlayer_Score[StoryTime.ToString()];
			}
		}
	}

	//丸め込み関数
	public static void Rounding_Pos(GameObject obj){
		//小数点第何位まで残すか。
		var decimalPos = 4;
		// Rounds position and Euler angles down, toward negative infinity, at 4 decimals. For
		// example, 1.23456 becomes 1.2345 and -1.23456 becomes -1.2346. The results remain floats,
		// so each is the nearest float to that value.
		var decimalValue = Mathf.Pow(10, decimalPos);

		var pos = obj.transform.position;
		pos.x = Mathf.Floor(pos.x * decimalValue) / decimalValue;
		pos.y = Mathf.Floor(pos.y * decimalValue) / decimalValue;
		pos.z = Mathf.Floor(pos.z * decimalValue) / decimalValue;
		obj.transform.position = pos;

		var angle = obj.transform.eulerAngles;
		angle.x = Mathf.Floor(angle.x * decimalValue) / decimalValue;
		angle.y = Mathf.Floor(angle.y * decimalValue) / decimalValue;
		angle.z = Mathf.Floor(angle.z * decimalValue) / decimalValue;
		obj.transform.eulerAngles = angle;
	}
}
