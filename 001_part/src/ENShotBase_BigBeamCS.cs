/*
 * Runs a long, short-lived enemy beam. It shows as a thin line, widens, then stays as a hazard
 * until a countdown removes it. StartBase must run first to set the corner offsets, the thin
 * starting width and both counters. Each RunBase call advances both counters and moves the beam.
 * OnTriggerEnter2DBase tests the player and the graze marker against the rotated rectangle but
 * never removes the beam on a hit.
 */
using UnityEngine;
using UnityEngine.UI;

public class ENShotBase_BigBeamCS : MonoBehaviour {
	private GameObject[] gos;
	private GameObject[] BombObj;
	private GameObject[] ZoneObj;
	private GameObject DropItem;

	public float Move_x,Move_y;

	public  bool  shot_enabled;
	public  float TriggerStartTime;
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
	private float Glaze_r,Glaze_r_2;
	private float GlazeTimer;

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
	/// Awake's values give a 1.6 by 45 hit rectangle. The corners use these values, not localScale,
	/// so the hit area keeps its full width whatever the visible scale.
	/// </summary>
	public  float teihen,takasa;
	private float teihen_1,takasa_1;
	private float teihen_2,takasa_2;
	private float teihen_3,takasa_3;
	private float teihen_4,takasa_4;
	private float angle;
	private float x_shot1,y_shot1;
	private float x_shot2,y_shot2;
	private float x_shot3,y_shot3;
	private float x_shot4,y_shot4;

	/// <summary>
	/// Calls left before RunBase removes the beam; it starts at 100 and counts down independently
	/// of the warm-up.
	/// </summary>
	public int deleteTime;
	/// <summary>
	/// Target x scale that the warm-up grows toward and holds once hits are enabled.
	/// </summary>
	public float x_localScale;

	void Awake(){
		DropItem = Resources.Load("Item/item_star", typeof(GameObject)) as GameObject;

		teihen = 0.8f;
		takasa = 22.5f;
	}
	
	public void StartBase () {
		x_localScale = 1f;
		// Starts as a thin line at 5 percent width.
		transform.localScale = new Vector3 (0.05f, 1f, 1f);

		deleteTime = 100;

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
		// With 60 warm-up calls and a lifetime of 100, hits are live for roughly the last 40
		// calls.
		ShotStartTrigger = 60f;
		shot_enabled = false;

		Move_x = 0f;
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

	public void RunBase (GlobalCS.Delegate Run) {
		// The counter reaches 0 after 100 calls, so the 101st call removes the beam. The rest of
		// that call still runs because Destroy is deferred to the end of the frame.
		if (deleteTime <= 0) {
			GlobalCS.GlobalUpDate_Enemy_Shot  -= Run;
			Destroy(gameObject);
		} else {
			deleteTime--;
		}
		if (TriggerStartTime >= ShotStartTrigger) {
			transform.localScale = new Vector3 (x_localScale, 1f, 1f);
			shot_enabled = true;
		} else {
			// Width stays 0.05 for counts 0 to 39, then jumps to TriggerStartTime / 60 of full
			// width: 40 gives about 0.67 and 59 about 0.98. At 60 it switches to full width and
			// enables hits.
			if (TriggerStartTime + 20f >= ShotStartTrigger) {
				transform.localScale = new Vector3 (TriggerStartTime / ShotStartTrigger * x_localScale, 1f, 1f);
			} else {
				transform.localScale = new Vector3 (0.05f, 1f, 1f);
			}
			TriggerStartTime++;
		}
		// Moves along the beam's local axes at the rank step set in StartBase.
		transform.Translate(Move_x,Move_y,0);
		GlobalCS.Rounding_Pos (this.gameObject);
	}

	public void OnTriggerEnter2DBase(GlobalCS.Delegate Run){
		ENshot_x = transform.position.x;
		ENshot_y = transform.position.y;

		// A player hit only clears NotHitFlag and keeps the beam alive, so it can register on
		// every call while the player stays inside.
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

			// c1..c3 test triangle ABC and c4..c6 test triangle ACD, and each group needs all
			// three signs equal. A zero means the point lies on that edge or on the diagonal.
			c1 = shot_AB.x * shot_BP.y - shot_AB.y * shot_BP.x;
			c2 = shot_BC.x * shot_CP.y - shot_BC.y * shot_CP.x;
			c3 = shot_CA.x * shot_AP.y - shot_CA.y * shot_AP.x;
			c4 = (shot_A.x - shot_D.x) * shot_AP.y - (shot_A.y - shot_D.y) * shot_AP.x;
			// Equal to CA.y * CP.x - CA.x * CP.y, with the factors in the other order.
			c5 = shot_CP.x * shot_CA.y - shot_CP.y * shot_CA.x;
			c6 = shot_CD.x * shot_DP.y - shot_CD.y * shot_DP.x;
			if	((c1 > 0.0f && c2 > 0.0f && c3 > 0.0f) ||
				 (c1 < 0.0f && c2 < 0.0f && c3 < 0.0f) ||
				 (c4 > 0.0f && c5 > 0.0f && c6 > 0.0f) ||
				 (c4 < 0.0f && c5 < 0.0f && c6 < 0.0f)) {
				if(!GlobalCS.Player_Invincible_Flag){
					GlobalCS.NotHitFlag = false;
				}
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

			// Adds 0.75 in world x on each side, after rotation, to give the graze area its extra
			// margin.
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
			c5 = shot_CP.x * shot_CA.y - shot_CP.y * shot_CA.x;
			c6 = shot_CD.x * shot_DP.y - shot_CD.y * shot_DP.x;
			if	((c1 > 0.0f && c2 > 0.0f && c3 > 0.0f) ||
				 (c1 < 0.0f && c2 < 0.0f && c3 < 0.0f) ||
				 (c4 > 0.0f && c5 > 0.0f && c6 > 0.0f) ||
				 (c4 < 0.0f && c5 < 0.0f && c6 < 0.0f)) {
				// Scores once, then waits six more inside calls, so it scores one point per seven
				// calls while the marker stays inside.
				if (GlazeTimer <= 0){
					GlazeTimer = 6;
					GLSoundCS.Sound_PlayerGlazeFlag = true;
					GlobalCS.Glaze_Score++;
				} else {
					GlazeTimer--;
				}
			}
		}
	}

	/// <summary>
	/// Spawns a star item when GlobalCS.gos has 150 or fewer entries; otherwise adds 10 *
	/// glazeScore + 10 to the star score. It then unsubscribes the given delegate and destroys the
	/// beam.
	/// </summary>
	public void Shot_ExtinctionBase(GlobalCS.Delegate Run){
		gos = GlobalCS.gos;
		if(150 >= gos.Length){
			Instantiate(DropItem, new Vector3(transform.position.x, transform.position.y, 0f), transform.rotation);
		} else {
			GlobalCS.ItemStarScoreFlag += 10 * CanvasConfig.glazeScore + 10;
		}
		GlobalCS.GlobalUpDate_Enemy_Shot  -= Run;
		Destroy(gameObject);
	}

	/// <summary>
	/// Returns a minus b, the vector from b to a.
	/// </summary>
	private Vector2 sub_vector(Vector2 a, Vector2 b) {
		Vector2 c;
		c.x = a.x - b.x;
		c.y = a.y - b.y;
		return (c);
	}
}
