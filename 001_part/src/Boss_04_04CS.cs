/*
 * Runs a boss phase that fires volleys of randomly angled lasers from the left edge. Start
 * schedules the first volley for the 70th attack tick, sets the reload interval by
 * TitleCS.rankSelect and subscribes Run to GlobalCS.GlobalUpDate_Enemy. Each volley reseeds
 * UnityEngine.Random from GlobalCS.StoryTime, so the pattern depends on that value. The reseeding
 * also changes the shared generator for any later caller.
 */
using UnityEngine;

public class Boss_04_04CS : BossBase {

	public GameObject Enemy_Shot;			// 敵ショット
	public GameObject Enemy_Shot_2;			// 敵ショット②
	public GameObject Enemy_Shot_3;			// 敵ショット③
	public GameObject Enemy_Shot_4;			// 敵ショット④
	public GameObject DropItem1;
	public GameObject DropItem2;

	private Quaternion tama_rotation;
	
	// Use this for initialization
	void Start () {
		
		StartBase();

		Shot_Start_Time = 70;		
		// Reload is 60, 45 or 40 calls for rank 4, 3 or 2, and 35 otherwise.
		switch (TitleCS.rankSelect) {
		case 4:
			ReStart_Shot_Time = 60;		
			break;
		case 3:
			ReStart_Shot_Time = 45;		
			break;
		case 2:
			ReStart_Shot_Time = 40;		
			break;
		default:
			ReStart_Shot_Time = 35;		
			break;
		}

		enemy_Life = 5500; // 敵耐久力

		LocalBossTimer = 3800;		//  国王化後に逃げるまでの秒数
		GlobalCS.BossLifeGauge = enemy_Life;

		//	Updateでの処理を、再利用可能にする為のオブジェクト（デリゲート）を作成する
		GlobalCS.GlobalUpDate_Enemy += new GlobalCS.Delegate(Run);
	}

	//	ポーズで処理を停止する為の関数
	void Run() {
		if (!GlobalCS.PauseFlag) {//	ポーズ中はキャラを動かさない
			Boss_MoveBase();
		}

		if ((!GlobalCS.PauseFlag) && (!GlobalCS.SpeakFlag))
		{//	ポーズ中は、ショットを発射しない
		 //	存在時間と出現位置の制御
			if (BossActStartTimer < 0) {
				GlobalCS.NoHoming = false;
				OnTriggerEnter2DBase(new GlobalCS.Delegate(Run), DropItem1, DropItem2, 5, 10);
				OnTriggerStay2DBase(new GlobalCS.Delegate(Run), DropItem1, DropItem2, 5, 10);

				Boss_Shot();

				BossTimerEndBase(new GlobalCS.Delegate(Run), DropItem1, DropItem2, 5, 10);
			}
			else {
				GlobalCS.NoHoming = true;
				BossActStartTimer--;
			}
		}
	}
	void Boss_Shot () {
		Shot_Start_Time --;
		if (Shot_Start_Time <= 0){
			// Seven passes of four lasers each, 28 lasers per volley.
			for (int i = 0; i <= 6; i++){
				// ランダムにレーザー
				Random.InitState(GlobalCS.StoryTime + i);
				// The angle is drawn between 80° and 100° about z.
				tama_rotation.eulerAngles = new Vector3(0, 0, Random.Range (80f, 100f));					// 角度を弾の向きにコピー 
				// ランダム化が起動時固定になっているので、書式の下にいれて毎回数値が変わるようにしてある
				Random.InitState(GlobalCS.StoryTime + i);
				Instantiate(Enemy_Shot, new Vector3( Random.Range( -9.6f, -10.2f ), Random.Range( -6.0f, 11.0f ), 0 ), tama_rotation );         		// プレハブから弾を作成
				
				// Seeds are StoryTime plus i times 1, 2, 3 or 4. At i = 0 all four seeds are
				// equal, so the four lasers share angle and position. Seeds also repeat across
				// passes: StoryTime + 2 is used at i = 2 for Enemy_Shot and at i = 1 here.
				Random.InitState(GlobalCS.StoryTime + i * 2);
				tama_rotation.eulerAngles = new Vector3(0, 0, Random.Range (80f, 100f));						// 角度を弾の向きにコピー 
				Random.InitState(GlobalCS.StoryTime + i * 2);
				Instantiate(Enemy_Shot_2, new Vector3( Random.Range( -9.6f, -10.2f ), Random.Range( -6.0f, 11.0f ), 0 ), tama_rotation );         // プレハブから弾を作成

				Random.InitState(GlobalCS.StoryTime + i * 3);
				tama_rotation.eulerAngles = new Vector3(0, 0, Random.Range (80f, 100f));						// 角度を弾の向きにコピー 
				Random.InitState(GlobalCS.StoryTime + i * 3);
				Instantiate(Enemy_Shot_3, new Vector3( Random.Range( -9.6f, -10.2f ), Random.Range( -6.0f, 11.0f ), 0 ), tama_rotation );         // プレハブから弾を作成

				Random.InitState(GlobalCS.StoryTime + i * 4);
				tama_rotation.eulerAngles = new Vector3(0, 0, Random.Range (80f, 100f));						// 角度を弾の向きにコピー 
				Random.InitState(GlobalCS.StoryTime + i * 4);
				Instantiate(Enemy_Shot_4, new Vector3( Random.Range( -9.6f, -10.2f ), Random.Range( -6.0f, 11.0f ), 0 ), tama_rotation );         // プレハブから弾を作成
			}
			GLSoundCS.Sound_ShotNomal = true;
			
			Shot_Start_Time = ReStart_Shot_Time;	// ショットの発射開始クールタイムを再初期化する
		}
	}
}
