/*
 * Widening beam used during boss attack 5. It is aimed at a point 0.5 above the player and widens
 * over its first ticks. From Count 119 it clears GlobalCS.NotHitFlag when the player is within
 * ENshot_r plus the player radius. Each tick it also tests every object in GlobalCS.ShotObj: a
 * rectangle is built around each one and rotated by that object's z angle. When the beam's
 * position falls inside a rectangle, a Shot prefab aimed at the player is spawned here.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class BSShotSP3_2_1CS : ENShotBaseCS {

	public GameObject Shot;
	private float Move_up_y;
	private int Count;
	private float Scale_x;
	private bool shot_enabled_EX;
	private Quaternion tama_rotation;

	private GameObject[] ShotObj;

	/// <summary>
	/// Distance from a shot's centre to each rectangle corner; with teihen 1.2 and takasa 0.6 all
	/// four come out as sqrt(1.8), about 1.342.
	/// </summary>
	private float Dec_length_1, Dec_length_2, Dec_length_3, Dec_length_4;
	/// <summary>
	/// Each angle is Atan of a corner's height over its width, so all of them are plus or minus
	/// atan(0.5), about 0.4636 rad. The Cos and Sin calls in EnterTrigger cancel the signs, and the
	/// plus and minus in front place each corner.
	/// </summary>
	private float kakud_cos_1, kakud_cos_2, kakud_cos_3, kakud_cos_4;
	private float kakud_sin_1, kakud_sin_2, kakud_sin_3, kakud_sin_4;
	private float shot_x1, shot_y1, shot_x2, shot_y2, shot_x3, shot_y3, shot_x4, shot_y4;
	private Vector2 shot_A, shot_B, shot_C, shot_D, enemy_P, 
	shot_AP, shot_BP, shot_AB, shot_CP, shot_CA, shot_BC, 
	shot_DP, shot_DB, shot_CD;
	/// <summary>
	/// Cross products of each triangle edge with the vector to this beam's position; equal signs on
	/// all three mean the point lies strictly inside that triangle.
	/// </summary>
	private float c1, c2, c3, c4, c5, c6;
	/// <summary>
	/// Half-width and half-height of the unrotated rectangle; Start overwrites both, so values set
	/// in the Inspector are replaced.
	/// </summary>
	public float teihen, takasa;
	private float teihen_1, takasa_1, teihen_2, takasa_2, teihen_3, takasa_3, teihen_4, takasa_4;
	private float angle;
	private float x_shot1, y_shot1, x_shot2, y_shot2, x_shot3, y_shot3, x_shot4, y_shot4;

	// Use this for initialization
	void Start () {
		teihen = 1.2f;				// 判定の小ささ
		takasa = 0.6f;				// 判定の小ささ
		Scale_x = 0f;
		shot_enabled_EX = false;
		//---------------------------------------------------
		// 弾の中心から4角形の各角↓
		teihen_1 = teihen;
		takasa_1 = takasa;
		teihen_2 = -teihen;
		takasa_2 = takasa;
		teihen_3 = -teihen;
		takasa_3 = -takasa;
		teihen_4 = teihen;
		takasa_4 = -takasa;

		Dec_length_1 = Mathf.Pow (teihen_1, 2) + Mathf.Pow (takasa_1, 2);
		Dec_length_1 = Mathf.Sqrt (Dec_length_1);
		Dec_length_2 = Mathf.Pow (teihen_2, 2) + Mathf.Pow (takasa_2, 2);
		Dec_length_2 = Mathf.Sqrt (Dec_length_2);
		Dec_length_3 = Mathf.Pow (teihen_3, 2) + Mathf.Pow (takasa_3, 2);
		Dec_length_3 = Mathf.Sqrt (Dec_length_3);
		Dec_length_4 = Mathf.Pow (teihen_4, 2) + Mathf.Pow (takasa_4, 2);
		Dec_length_4 = Mathf.Sqrt (Dec_length_4);

		kakud_cos_1 = Mathf.Atan (takasa_1 / teihen_1);
		kakud_cos_2 = Mathf.Atan (takasa_1 / teihen_1);
		kakud_cos_3 = Mathf.Atan (takasa_2 / teihen_2);
		kakud_cos_4 = Mathf.Atan (takasa_2 / teihen_2);
		kakud_sin_1 = Mathf.Atan (takasa_3 / teihen_3);
		kakud_sin_2 = Mathf.Atan (takasa_3 / teihen_3);
		kakud_sin_3 = Mathf.Atan (takasa_4 / teihen_4);
		kakud_sin_4 = Mathf.Atan (takasa_4 / teihen_4);
		//---------------------------------------------------

		StartBase ();
		// ENshot_r serves both as the player hit radius and as padding added to every corner
		// distance, so changing it grows both areas.
		ENshot_r = 4f;
		switch (TitleCS.rankSelect) {
		case 4:
			Move_y = -0.045f;
			Move_up_y = -0.001f;
			break;
		case 3:
			Move_y = -0.05f;
			Move_up_y = -0.0025f;
			break;
		case 2:
			Move_y = -0.06f;
			Move_up_y = -0.005f;
			break;
		case 1:
		default:
			Move_y = -0.075f;
			Move_up_y = -0.0075f;
			break;
		}
		Count = 0;
		Move_x = 0;
		ShotStartTrigger = 15f;
		Scale_x = 0.01f;

		transform.localScale = new Vector3(Scale_x, 1f, 1f);
		// FromToRotation turns local up toward the target, and the extra 180 degrees on z then
		// turns local down toward it.
		Vector3 playerVec = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0f) - transform.position).normalized;//目標方向へのベクトル
		transform.rotation = Quaternion.FromToRotation(Vector3.up, playerVec);
		transform.eulerAngles += new Vector3(0, 0, 180);
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
		
	void Run ()
	{
		if (GlobalCS.PauseFlag == false) {
			// Count rises after this test, so widening begins on the second tick and stops at 0.86
			// after 17 steps of 0.05.
			if (Count <= 70 && Count >= 1) {
				if (Scale_x < 0.85f) {
					Scale_x = Scale_x + 0.05f;
					transform.localScale = new Vector3 (Scale_x, 0.85f, 1f);
				}
			} else if (Count == 119) {
				shot_enabled_EX = true;
				GLSoundCS.Sound_ShotBeam = true;
			}
			Count++;

			// The trigger pass runs before the attack-number check, so it still runs on the tick
			// the beam removes itself.
			EnterTrigger ();

			if (GlobalCS.BossAttackNumber != 5) {
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy (gameObject);
			}
		}
	}

	void EnterTrigger() {
		if (GlobalCS.PauseFlag == false) {
			if (shot_enabled_EX == true) {
				if ((transform.position.x - GlobalCS.Player_x) * (transform.position.x - GlobalCS.Player_x) + (transform.position.y - GlobalCS.Player_y) * (transform.position.y - GlobalCS.Player_y) <= (GlobalCS.player_R + ENshot_r) * (GlobalCS.player_R + ENshot_r)) { 
					if (GlobalCS.Player_Invincible_Flag == false) {			// プレイヤー無敵中は反応しない
						GlobalCS.NotHitFlag = false;
					}
				}
			}
		}

		ShotObj = GlobalCS.ShotObj;
		if (ShotObj.Length > 0) {
			// Unrotated corners: with ENshot_r 4 each distance is about 5.342. That gives
			// half-extents of about 4.78 in x and 2.39 in y, so A is top-left, B top-right, C
			// bottom-right and D bottom-left around the shot centre.
			foreach (var shot_i in ShotObj) {
				//---------------------------------------------
				shot_x1 = shot_i.transform.position.x - (Dec_length_1 + ENshot_r) * Mathf.Cos (kakud_cos_1);
				shot_y1 = shot_i.transform.position.y + (Dec_length_1 + ENshot_r) * Mathf.Sin (kakud_sin_1);
				shot_x2 = shot_i.transform.position.x + (Dec_length_2 + ENshot_r) * Mathf.Cos (kakud_cos_2);
				shot_y2 = shot_i.transform.position.y + (Dec_length_2 + ENshot_r) * Mathf.Sin (kakud_sin_2);
				shot_x3 = shot_i.transform.position.x + (Dec_length_3 + ENshot_r) * Mathf.Cos (-1 * kakud_cos_3);
				shot_y3 = shot_i.transform.position.y - (Dec_length_3 + ENshot_r) * Mathf.Sin (-1 * kakud_sin_3);
				shot_x4 = shot_i.transform.position.x - (Dec_length_4 + ENshot_r) * Mathf.Cos (-1 * kakud_cos_4);
				shot_y4 = shot_i.transform.position.y - (Dec_length_4 + ENshot_r) * Mathf.Sin (-1 * kakud_sin_4);

				// Degrees to radians for the Cos and Sin rotation below.
				angle = Mathf.PI * shot_i.transform.eulerAngles.z / 180;

				// The corners are rotated about the shot centre, using the standard 2D rotation.
				Vector3 shot_pos = shot_i.transform.position;
				x_shot1 = shot_pos.x + (shot_x1 - shot_pos.x) * Mathf.Cos(angle) - (shot_y1 - shot_pos.y) * Mathf.Sin(angle);
				y_shot1 = shot_pos.y + (shot_x1 - shot_pos.x) * Mathf.Sin(angle) + (shot_y1 - shot_pos.y) * Mathf.Cos(angle);

				x_shot2 = shot_pos.x + (shot_x2 - shot_pos.x) * Mathf.Cos(angle) - (shot_y2 - shot_pos.y) * Mathf.Sin(angle);
				y_shot2 = shot_pos.y + (shot_x2 - shot_pos.x) * Mathf.Sin(angle) + (shot_y2 - shot_pos.y) * Mathf.Cos(angle);

				x_shot3 = shot_pos.x + (shot_x3 - shot_pos.x) * Mathf.Cos(angle) - (shot_y3 - shot_pos.y) * Mathf.Sin(angle);
				y_shot3 = shot_pos.y + (shot_x3 - shot_pos.x) * Mathf.Sin(angle) + (shot_y3 - shot_pos.y) * Mathf.Cos(angle);

				x_shot4 = shot_pos.x + (shot_x4 - shot_pos.x) * Mathf.Cos(angle) - (shot_y4 - shot_pos.y) * Mathf.Sin(angle);
				y_shot4 = shot_pos.y + (shot_x4 - shot_pos.x) * Mathf.Sin(angle) + (shot_y4 - shot_pos.y) * Mathf.Cos(angle);

				shot_A = new Vector2 (x_shot1, y_shot1);
				shot_B = new Vector2 (x_shot2, y_shot2);
				shot_C = new Vector2 (x_shot3, y_shot3);
				shot_D = new Vector2 (x_shot4, y_shot4);
				enemy_P = new Vector2 (transform.position.x, transform.position.y);

				shot_AB = sub_vector (shot_B, shot_A);
				shot_BP = sub_vector (enemy_P, shot_B);
				shot_BC = sub_vector (shot_C, shot_B);
				shot_CP = sub_vector (enemy_P, shot_C);
				shot_CA = sub_vector (shot_A, shot_C);
				shot_AP = sub_vector (enemy_P, shot_A);

				shot_DP = sub_vector (enemy_P, shot_D);
				shot_DB = sub_vector (shot_B, shot_D);
				shot_CD = sub_vector (shot_D, shot_C);

				// c1 to c3 test triangle ABC and c4 to c6 test triangle CDA; c4 is AC crossed with
				// CP, written with the operands swapped. The two triangles share diagonal AC and
				// together cover the rectangle, and the strict comparisons leave points on an edge
				// out.
				c1 = shot_AB.x * shot_BP.y - shot_AB.y * shot_BP.x;
				c2 = shot_BC.x * shot_CP.y - shot_BC.y * shot_CP.x;
				c3 = shot_CA.x * shot_AP.y - shot_CA.y * shot_AP.x;
				c4 = shot_CA.y * shot_CP.x - shot_CA.x * shot_CP.y;
				c5 = shot_CD.x * shot_DP.y - shot_CD.y * shot_DP.x;
				c6 = (shot_A.x - shot_D.x) * shot_AP.y - (shot_A.y - shot_D.y) * shot_AP.x;

				// A Shot is spawned for every overlapping entry on every tick, whatever
				// shot_enabled_EX holds, so an overlap lasting several ticks spawns several Shots.
				if ((c1 > 0 && c2 > 0 && c3 > 0) || (c1 < 0 && c2 < 0 && c3 < 0) || (c4 > 0 && c5 > 0 && c6 > 0) || (c4 < 0 && c5 < 0 && c6 < 0)) {
					Vector3 playerVec = (new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y, 0f) - transform.position).normalized; // 目標方向へのベクトル
					tama_rotation = Quaternion.FromToRotation (Vector3.up, playerVec);
					tama_rotation.eulerAngles += new Vector3 (0f, 0f, -180f);
					Instantiate (Shot, new Vector3 (transform.position.x, transform.position.y, transform.position.z), tama_rotation);
				} 
				//---------------------------------------------
			}
		}
	}
	//--------------------------------------------
	Vector2 sub_vector(Vector2 a,Vector2 b){
		// Returns a minus b per component, so sub_vector(B, A) is the edge from A to B.
		Vector2 c;
		c.x = a.x - b.x;
		c.y = a.y - b.y;
		return c;
	}
	//--------------------------------------------
}
