/*
 * Shared enemy-bullet logic. Subclasses call StartBase in Start, which parents the bullet under
 * GlobalCS.DummyObj[0] and sets the radii and a rank-based Move_y; they then overwrite the fields
 * they need. Their Run calls RunBase to move and arm the bullet, then OnTriggerEnter2DBase for
 * circle tests against bombs, the player, the graze area and the invincible zone, plus a
 * screen-bounds check. Every removal takes the caller's Run so that it can be unsubscribed from
 * GlobalUpDate_Enemy_Shot.
 */
using UnityEngine;
public class ENShotBaseCS : MonoBehaviour 
{
	GameObject[] DummyObj;

// 敵弾の動き
	GameObject[] gos;
	public   float Move_x;
	public   float Move_y;


// スタート時の処理
	GameObject[] BombObj;
	GameObject[] ZoneObj;
	GameObject DropItem;
	bool shot_enabled;
	float TriggerStartTime;
	public float ShotStartTrigger;

	//敵弾の当たり判定
	float ENshot_x;
	float ENshot_y;
	
	//ボムの当たり判定
	float Bomb_r;
	public float ENshot_r;
	//自機の当たり判定
	float player_x;
	float player_y;
	float player_r;


	//グレイズの当たり判定
	GameObject[] GlazeObj;
	float Glaze_x;
	float Glaze_y;
	float Glaze_r;

    void Awake()
    {
        // Loaded in Awake, which runs before any Start, so the star item prefab is in place before
        // Shot_ExtinctionBase can run.
        DropItem = Resources.Load("Item/item_star", typeof(GameObject)) as GameObject;
    }
	public void StartBase ()
	{
		//敵弾の当たり判定
		Bomb_r = 5;
		ENshot_r = 0.055f;
		//グレイズの当たり判定
		Glaze_r = 0.75f;
		//スタート時の処理
		TriggerStartTime = 0;
		ShotStartTrigger = 3;
		shot_enabled = false;
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj [0].transform;		
		Move_x	 = 0.0f;
		// Rank 4 gives the slowest default speed, -0.06 per update; rank 1 and unlisted ranks give
		// -0.10.
		switch(TitleCS.rankSelect) {
		case 4:
			Move_y = -0.06f;
			break;
		case 3:
			Move_y = -0.07f;
			break;
		case 2:
			Move_y = -0.08f;
			break;
		case 1:
		default:
			Move_y = -0.10f;
			break;
		}
	}

	public void RunBase () 
	{
		//スタート時の処理
		if (TriggerStartTime >= ShotStartTrigger) {
			shot_enabled = true;
		} else {
			TriggerStartTime++;
		}
		transform.Translate (Move_x, Move_y, 0f);
		GlobalCS.Rounding_Pos(gameObject);
	}
	public void OnTriggerEnter2DBase (GlobalCS.Delegate Run) 
	{
		//すべての敵弾に必要な処理
		ENshot_x = transform.position.x;
		ENshot_y = transform.position.y;

		
		//当たったオブジェクトはボム
		BombObj = GlobalCS.BombObj;
		if(BombObj.Length > 0)
		{
		float Bomb_x = GlobalCS.Player_x;
		float Bomb_y = GlobalCS.Player_y + 7;
		for(int i = 0;i<BombObj.Length;i++)
		{
		Bomb_x = BombObj[i].transform.position.x;
		// Bomb circles sit 7 units above each bomb object. A bomb at (0,-3) centres at (0,4), and
		// a bullet at (3,0) gives 9+16=25, which is ≤ 5.055², so the bullet is extinguished.
		Bomb_y = BombObj[i].transform.position.y + 7;
		if((ENshot_x- Bomb_x) * (ENshot_x - Bomb_x) + (ENshot_y-Bomb_y) * (ENshot_y-Bomb_y)	<=(Bomb_r+ENshot_r) * (Bomb_r+ENshot_r))
		{
			Shot_ExtinctionBase(Run);
		}
		}
		}

		if(shot_enabled == true)
		{
		//当たったオブジェクトは自機
		player_x = GlobalCS.Player_x;
		player_y = GlobalCS.Player_y;
		player_r = GlobalCS.player_R;
		if((ENshot_x- player_x) * (ENshot_x - player_x) + (ENshot_y-player_y) * (ENshot_y-player_y)	<=(player_r+ENshot_r) * (player_r+ENshot_r))
		{
			if(GlobalCS.Player_Invincible_Flag == false)
			{
				GlobalCS.NotHitFlag = false;
			}
		GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
		Destroy (gameObject);
		}
		}

		//当たったオブジェクトはグレイズ
		GlazeObj = GlobalCS.GlazeObj;
		if(GlazeObj.Length >	0){
		Glaze_x = GlazeObj [0].transform.position.x;
		Glaze_y = GlazeObj [0].transform.position.y;
		if((ENshot_x- Glaze_x) * (ENshot_x - Glaze_x) + (ENshot_y-Glaze_y) * (ENshot_y-Glaze_y)	<=(Glaze_r+ENshot_r) * (Glaze_r+ENshot_r)){
			// A z scale of 0 marks a bullet that has already grazed, so each bullet scores a graze
			// only once.
			if (transform.localScale.z > 0) {
				GLSoundCS.Sound_PlayerGlazeFlag = true;
				GlobalCS.Glaze_Score++;
				transform.localScale = new Vector3 (transform.localScale.x, transform.localScale.y, 0);
			}
		}
		}

		//当たり判定が無効区画に当たる
		ZoneObj = GlobalCS.ZoneObj;
		if(ZoneObj.Length > 0)
		{
		if((ENshot_x- GlobalCS.invincibleZone_x)*(ENshot_x -GlobalCS.invincibleZone_x)+(ENshot_y-GlobalCS.invincibleZone_y)*
			(ENshot_y-GlobalCS.invincibleZone_y)<=(GlobalCS.invincibleZone_r+ENshot_r)*(GlobalCS.invincibleZone_r+ENshot_r))
		{
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy (gameObject);
		}
		}
		
		// 画面外に出た敵弾の消去
		if((transform.position.y <= -9.5f ||
			transform.position.y >= 11.5f ||
			transform.position.x <= -10.5f ||
			transform.position.x >= 4.5f))
		{
			// These bounds lie outside the subclasses' reflection limits (x at 3.25 and -9.45, y
			// at ±7.36), so reflection happens before removal.
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy (gameObject);
		}
	}
	public void Shot_ExtinctionBase (GlobalCS.Delegate Run) 
	{
		gos = GlobalCS.gos;
		if(gos.Length <= 150)
		{
			Instantiate(DropItem,new Vector3(transform.position.x,transform.position.y,0),transform.rotation);
		}
		else
		{
			// Above 150 entries in GlobalCS.gos no item spawns and score is added instead; for
			// example, a glazeScore of 3 adds 40.
			GlobalCS.ItemStarScoreFlag = GlobalCS.ItemStarScoreFlag + (10 * CanvasConfig.glazeScore + 10);
		}
		// Unsubscribing before Destroy stops the update event from calling Run on the destroyed
		// object.
		GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
		Destroy (gameObject);
	}
}
