/*
 * Runs one enemy beam shot across a series of update calls. StartBase must run first: it copies
 * the rectangle half-sizes into four corner offsets and sets the walls, radii, parent and a
 * rank-based step. Each RunBase call stretches the beam along its local y until the warm-up count
 * is reached, then moves it. OnTriggerEnter2DBase then tests bombs, the player, the graze marker,
 * the invincible zone and the walls. Each removal path unsubscribes the caller's delegate from
 * GlobalCS.GlobalUpDate_Enemy_Shot and destroys the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class ENShotBase_BeamCS : MonoBehaviour {
	private GameObject[] DummyObj;
	private GameObject[] gos;
	private GameObject[] BombObj;
	private GameObject[] ZoneObj;
	/// <summary>
	/// Star item prefab loaded in Awake and spawned by Shot_ExtinctionBase.
	/// </summary>
	private GameObject DropItem;

	public float Move_x,Move_y;

	private bool  shot_enabled;
	/// <summary>
	/// Counts RunBase calls, not seconds; ShotStartTrigger is also a count of calls.
	/// </summary>
	private float TriggerStartTime;
	public  float ShotStartTrigger;

	private float ENshot_x,ENshot_y;
	private float Bomb_r;
	public  float ENshot_r;

	private float player_x;
	private float player_y;
	private float player_r;

	private GameObject[] GlazeObj;
	private float Glaze_x;
	private float Glaze_y;
	private float Glaze_r, Glaze_r_2;
	private float GlazeTimer;

	public  float Wall_x_Right,
				  Wall_x_Left,
				  Wall_y_Up,
				  Wall_y_Down;

	private float shot_x1,shot_y1;
	private float shot_x2,shot_y2;
	private float shot_x3,shot_y3;
	private float shot_x4,shot_y4;
	private Vector2 shot_A,shot_B,shot_C,shot_D;
	private Vector2 player_P;
	private Vector2 Bomb_P;
	private Vector2 Glaze_P;
	private Vector2 shot_AP,shot_BP,shot_AB,shot_CP,shot_CA,shot_BC,shot_DP,shot_DB,shot_CD;
	private float c1,c2,c3;
	private float c4,c5,c6;

	/// <summary>
	/// Half-width and half-length of the hit rectangle. StartBase copies them into the corner
	/// fields, so later changes have no effect until it runs again.
	/// </summary>
	public  float teihen,takasa;
	/// <summary>
	/// Corners in the order A (+,+), B (-,+), C (-,-), D (+,-). Each test rotates them by the z
	/// angle and adds them to the position.
	/// </summary>
	private float teihen_1,takasa_1;
	private float teihen_2,takasa_2;
	private float teihen_3,takasa_3;
	private float teihen_4,takasa_4;
	private float angle;
	private float x_shot1,y_shot1;
	private float x_shot2,y_shot2;
	private float x_shot3,y_shot3;
	private float x_shot4,y_shot4;

	void Awake(){
		DropItem = Resources.Load("Item/item_star", typeof(GameObject)) as GameObject;

		teihen = 0.1f;
		takasa = 1.5f;
	}

	public void StartBase () {
		// Inclusive play-area bounds, checked last in OnTriggerEnter2DBase.
		Wall_x_Right = 4.5f;
		Wall_x_Left  = -10f;
		Wall_y_Up    = 11.5f;
		Wall_y_Down  = -9.5f;

		GlazeTimer = 0;

		teihen_1 = teihen;
		takasa_1 = takasa;
		teihen_2 = -teihen;
		takasa_2 = takasa;
		teihen_3 = -teihen;
		takasa_3 = -takasa;
		teihen_4 = teihen;
		takasa_4 = -takasa;

		Bomb_r = 5.0f;
		ENshot_r = 0.055f;
		Glaze_r = 0.75f;
		Glaze_r_2 = 0.75f;

		TriggerStartTime = 0f;
		ShotStartTrigger = 5f;
		shot_enabled = false;

		DummyObj = GlobalCS.DummyObj;
		// Needs GlobalCS.DummyObj to hold at least one object; the shot is parented under the
		// first one.
		transform.parent = DummyObj[0].transform;

		Move_x = 0f;
		// Higher rank values give a smaller step; rank 1 and any unlisted value use -0.1.
		switch (TitleCS.rankSelect) {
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
			default :
				Move_y = -0.1f;
				break;
		}
	}

	public void RunBase () {
		// With ShotStartTrigger 5, the y scale goes 0, 0.2, 0.4, 0.6, 0.8 over the first five
		// calls. The sixth call sets full scale and enables hits.
		if (TriggerStartTime >= ShotStartTrigger) {
			transform.localScale = new Vector3 (1f, 1f, 1f);
			shot_enabled = true;
		} else {
			transform.localScale = new Vector3 (1f, TriggerStartTime / ShotStartTrigger, 1f);
			TriggerStartTime++;
		}
		transform.Translate(Move_x,Move_y,0);
		GlobalCS.Rounding_Pos (this.gameObject);
	}

	public void OnTriggerEnter2DBase(GlobalCS.Delegate Run){
		ENshot_x = transform.position.x;
		ENshot_y = transform.position.y;

		BombObj = GlobalCS.BombObj;
		if(BombObj.Length > 0){
			float Bomb_x  = GlobalCS.Player_x;
			float Bomb_y  = GlobalCS.Player_y + 7f;
			// Each bomb is a circle centred 7 units above the bomb object, with radius Bomb_r (5)
			// plus ENshot_r. Comparing squared distances avoids a square root.
			foreach(GameObject obj in BombObj) {
				Bomb_x  = obj.transform.position.x;
				Bomb_y  = obj.transform.position.y+7f;
				if ((ENshot_x-Bomb_x)*(ENshot_x-Bomb_x)+(ENshot_y-Bomb_y)*(ENshot_y-Bomb_y) <= (Bomb_r + ENshot_r)*(Bomb_r + ENshot_r)){
					// Destroy is deferred to the end of the frame, so the remaining checks in this
					// call still run.
					Shot_ExtinctionBase (Run);
				}
			}
		}

		if(shot_enabled){
			player_x = GlobalCS.Player_x;
			player_y = GlobalCS.Player_y;
			player_r = GlobalCS.player_R;

			shot_x1 = teihen_1;
			shot_y1 = takasa_1;
			shot_x2 = teihen_2;
			shot_y2 = takasa_2;
			shot_x3 = teihen_3;
			shot_y3 = takasa_3;
			shot_x4 = teihen_4;
			shot_y4 = takasa_4;
			// Converts degrees to radians so the standard 2D rotation can place each corner offset
			// around the shot's position.
			angle = (Mathf.PI * transform.eulerAngles.z/180);
			x_shot1 = transform.position.x + (shot_x1 * Mathf.Cos(angle) - shot_y1*Mathf.Sin(angle));
			y_shot1 = transform.position.y + (shot_x1 * Mathf.Sin(angle) + shot_y1*Mathf.Cos(angle));
			x_shot2 = transform.position.x + (shot_x2 * Mathf.Cos(angle) - shot_y2*Mathf.Sin(angle));
			y_shot2 = transform.position.y + (shot_x2 * Mathf.Sin(angle) + shot_y2*Mathf.Cos(angle));
			x_shot3 = transform.position.x + (shot_x3 * Mathf.Cos(angle) - shot_y3*Mathf.Sin(angle));
			y_shot3 = transform.position.y + (shot_x3 * Mathf.Sin(angle) + shot_y3*Mathf.Cos(angle));
			x_shot4 = transform.position.x + (shot_x4 * Mathf.Cos(angle) - shot_y4*Mathf.Sin(angle));
			y_shot4 = transform.position.y + (shot_x4 * Mathf.Sin(angle) + shot_y4*Mathf.Cos(angle));

			shot_A = new Vector2(x_shot1,y_shot1);
			shot_B = new Vector2(x_shot2,y_shot2);
			shot_C = new Vector2(x_shot3,y_shot3);
			shot_D = new Vector2(x_shot4,y_shot4);
			player_P = new Vector2(player_x,player_y);

			shot_AB = sub_vector(shot_B,shot_A);
			shot_BP = sub_vector(player_P,shot_B);
			shot_BC = sub_vector(shot_C,shot_B);
			shot_CP = sub_vector(player_P,shot_C);
			shot_CA = sub_vector(shot_A,shot_C);
			shot_AP = sub_vector(player_P,shot_A);
			shot_DP = sub_vector(player_P,shot_D);
			shot_DB = sub_vector(shot_B,shot_D);
			shot_CD = sub_vector(shot_D,shot_C);

			// Each c is a 2D cross product: the sign tells which side of an edge the point lies
			// on. All three with the same sign means inside triangle ABC; c4..c6 test triangle
			// ACD. Together they cover the quad ABCD. A point exactly on an edge gives 0 and does
			// not count.
			c1 = shot_AB.x * shot_BP.y - shot_AB.y * shot_BP.x;
			c2 = shot_BC.x * shot_CP.y - shot_BC.y * shot_CP.x;
			c3 = shot_CA.x * shot_AP.y - shot_CA.y * shot_AP.x;
			c4 = (shot_A.x - shot_D.x) * shot_AP.y - (shot_A.y - shot_D.y) * shot_AP.x;
			c5 = shot_CA.y * shot_CP.x - shot_CA.x * shot_CP.y;
			c6 = shot_CD.x * shot_DP.y - shot_CD.y * shot_DP.x;
			// Example at angle 0 and position (0,0): the corners are A(0.1,1.5), B(-0.1,1.5),
			// C(-0.1,-1.5), D(0.1,-1.5). A player at (0.05,0) gives c1 0.3, c2 0.45, c3 -0.15, so
			// it is not inside ABC. But c4 0.15, c5 0.15, c6 0.3 all agree, so it hits through
			// ACD.
			if	((c1 > 0.0f && c2 > 0.0f && c3 > 0.0f) ||
				 (c1 < 0.0f && c2 < 0.0f && c3 < 0.0f) ||
				 (c4 > 0.0f && c5 > 0.0f && c6 > 0.0f) ||
				 (c4 < 0.0f && c5 < 0.0f && c6 < 0.0f)) {
				// Invincibility only leaves the hit flag alone; the shot is still removed.
				if(!GlobalCS.Player_Invincible_Flag){
					GlobalCS.NotHitFlag = false;
				}
				GlobalCS.GlobalUpDate_Enemy_Shot  -= Run;
				Destroy(gameObject);
			}
		}

		GlazeObj = GlobalCS.GlazeObj;
		if(GlazeObj.Length > 0){
			Glaze_x = GlazeObj[0].transform.position.x;
			Glaze_y = GlazeObj[0].transform.position.y;

			shot_x1 = teihen_1;
			shot_y1 = takasa_1;
			shot_x2 = teihen_2;
			shot_y2 = takasa_2;
			shot_x3 = teihen_3;
			shot_y3 = takasa_3;
			shot_x4 = teihen_4;
			shot_y4 = takasa_4;
			angle = (Mathf.PI * transform.eulerAngles.z/180);
			x_shot1 = transform.position.x + (shot_x1 * Mathf.Cos(angle) - shot_y1*Mathf.Sin(angle));
			y_shot1 = transform.position.y + (shot_x1 * Mathf.Sin(angle) + shot_y1*Mathf.Cos(angle));
			x_shot2 = transform.position.x + (shot_x2 * Mathf.Cos(angle) - shot_y2*Mathf.Sin(angle));
			y_shot2 = transform.position.y + (shot_x2 * Mathf.Sin(angle) + shot_y2*Mathf.Cos(angle));
			x_shot3 = transform.position.x + (shot_x3 * Mathf.Cos(angle) - shot_y3*Mathf.Sin(angle));
			y_shot3 = transform.position.y + (shot_x3 * Mathf.Sin(angle) + shot_y3*Mathf.Cos(angle));
			x_shot4 = transform.position.x + (shot_x4 * Mathf.Cos(angle) - shot_y4*Mathf.Sin(angle));
			y_shot4 = transform.position.y + (shot_x4 * Mathf.Sin(angle) + shot_y4*Mathf.Cos(angle));

			// Widens the rectangle by Glaze_r_2 on each side in world x after rotation. The extra
			// margin therefore lines up with the beam's width only near 0 or 180 degrees.
			x_shot1 = x_shot1 + Glaze_r_2;
			x_shot2 = x_shot2 - Glaze_r_2;
			x_shot3 = x_shot3 - Glaze_r_2;
			x_shot4 = x_shot4 + Glaze_r_2;

			shot_A = new Vector2(x_shot1,y_shot1);
			shot_B = new Vector2(x_shot2,y_shot2);
			shot_C = new Vector2(x_shot3,y_shot3);
			shot_D = new Vector2(x_shot4,y_shot4);
			Glaze_P = new Vector2(Glaze_x,Glaze_y);

			shot_AB = sub_vector(shot_B,shot_A);
			shot_BP = sub_vector(Glaze_P,shot_B);
			shot_BC = sub_vector(shot_C,shot_B);
			shot_CP = sub_vector(Glaze_P,shot_C);
			shot_CA = sub_vector(shot_A,shot_C);
			shot_AP = sub_vector(Glaze_P,shot_A);
			shot_DP = sub_vector(Glaze_P,shot_D);
			shot_DB = sub_vector(shot_B,shot_D);
			shot_CD = sub_vector(shot_D,shot_C);

			c1 = shot_AB.x * shot_BP.y - shot_AB.y * shot_BP.x;
			c2 = shot_BC.x * shot_CP.y - shot_BC.y * shot_CP.x;
			c3 = shot_CA.x * shot_AP.y - shot_CA.y * shot_AP.x;
			c4 = (shot_A.x - shot_D.x) * shot_AP.y - (shot_A.y - shot_D.y) * shot_AP.x;
			c5 = shot_CA.y * shot_CP.x - shot_CA.x * shot_CP.y;
			c6 = shot_CD.x * shot_DP.y - shot_CD.y * shot_DP.x;
			if	((c1 > 0.0f && c2 > 0.0f && c3 > 0.0f) ||
				 (c1 < 0.0f && c2 < 0.0f && c3 < 0.0f) ||
				 (c4 > 0.0f && c5 > 0.0f && c6 > 0.0f) ||
				 (c4 < 0.0f && c5 < 0.0f && c6 < 0.0f)) {
				// While the marker stays inside, one score is counted and then six calls decrement
				// the timer to 0, so the next score comes on the 8th call: one per seven calls.
				// The timer does not move while the marker is outside.
				if (GlazeTimer <= 0){
					GlazeTimer = 6;
					GLSoundCS.Sound_PlayerGlazeFlag = true;
					GlobalCS.Glaze_Score++;
				} else {
					GlazeTimer--;
				}
			}
		}

		ZoneObj = GlobalCS.ZoneObj;
		if (ZoneObj.Length > 0){
			// Circle test against the invincible zone, using its radius plus ENshot_r, by squared
			// distance.
			if ((ENshot_x - GlobalCS.invincibleZone_x)*(ENshot_x - GlobalCS.invincibleZone_x) + (ENshot_y - GlobalCS.invincibleZone_y)*(ENshot_y - GlobalCS.invincibleZone_y) <= (GlobalCS.invincibleZone_r + ENshot_r)*(GlobalCS.invincibleZone_r + ENshot_r)){
				GlobalCS.GlobalUpDate_Enemy_Shot  -= Run;
				Destroy(gameObject);
			}
		}
		
		if (transform.position.y <= Wall_y_Down ||
			transform.position.y >= Wall_y_Up ||
			transform.position.x <= Wall_x_Left ||
			transform.position.x >= Wall_x_Right ) {
			GlobalCS.GlobalUpDate_Enemy_Shot  -= Run;
			Destroy(gameObject);
		}
	}

	/// <summary>
	/// Turns the shot into a star item, or into score when GlobalCS.gos lists more than 150
	/// objects, then removes it.
	/// </summary>
	public void Shot_ExtinctionBase(GlobalCS.Delegate Run){
		gos = GlobalCS.gos;
		if(150 >= gos.Length){
			Instantiate(DropItem, new Vector3(transform.position.x, transform.position.y, 0f), transform.rotation);
		} else {
			// Example: with CanvasConfig.glazeScore 3, this adds 10 * 3 + 10 = 40.
			GlobalCS.ItemStarScoreFlag += 10 * CanvasConfig.glazeScore + 10;
		}
		// The caller must pass its subscribed delegate, or one for the same method and object;
		// otherwise the subscription is left in place.
		GlobalCS.GlobalUpDate_Enemy_Shot  -= Run;
		Destroy(gameObject);
	}

	/// <summary>
	/// Returns a minus b component by component, which is the vector from b to a.
	/// </summary>
	private Vector2 sub_vector(Vector2 a, Vector2 b) {
		Vector2 c;
		c.x = a.x - b.x;
		c.y = a.y - b.y;
		return (c);
	}
}
