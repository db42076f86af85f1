/*
 * Drives a pickup item that Start parents under DummyObj[0] and subscribes to
 * GlobalCS.GlobalUpDate, so it moves when that event is raised rather than in Update. At first it
 * spins upward and then falls. After SpeakFlag or ItemLineFlag is seen, it homes on the player
 * instead. Each tick then tests for contact with the player, which spawns ScoreTextObj, and the
 * item removes itself on contact or when it leaves the area.
 */
using UnityEngine;

public class item_tenCS : MonoBehaviour {

	private GameObject[] DummyObj;
	public GameObject ScoreTextObj;
	private GameObject[] playerObj;
	private float move_y;
	private bool y_UpFlag;
	private float UpMove_y;
	private float Angles_puls;

	private float Homing_x;
	private float Homing_y;
	private float Player_x;
	private float Player_y;
	private float HomingMove_x;
	private float HomingMove_y;
	private float HomingSpeed;
	private float Coordinate_ang;
	private bool Flag;

	// Use this for initialization
	void Start () {

		DummyObj = GlobalCS.DummyObj;
		this.transform.parent = DummyObj[0].transform;
		HomingSpeed = 0.2f;


		//上昇
		UpMove_y = this.transform.position.y + 1.2f;
		move_y = this.transform.position.y;
		y_UpFlag = true;
		Angles_puls = 0;

		Flag = false;

		GlobalCS.GlobalUpDate += Run;

	}

	void Run(){
		Move ();
	}

	void Move () {
			
		if (GlobalCS.PauseFlag == false) {

			if (GlobalCS.SpeakFlag == true) {
				// Flag is never cleared, so once either global flag is seen the item homes for the
				// rest of its life.
				Flag = true;
			}

			if (GlobalCS.ItemLineFlag == true) {
				Flag = true;
			}

			//自動回収
			if (Flag == false) {
				//回転しながら上昇上昇
				if ((UpMove_y >= move_y) && (y_UpFlag == true)) {

					// The climb goes toward UpMove_y, 1.2 above the spawn point. At 0.04 per tick
					// that is about 30 steps, spinning 15 degrees on each.
					move_y = this.transform.position.y;
					move_y = move_y + 0.04f;
					this.transform.position = new Vector3 (this.transform.position.x, move_y, 0);

					//回転させる
					Angles_puls = Angles_puls + 15f;
					this.transform.eulerAngles = new Vector3 (0, 0, Angles_puls);

				}

				//回転しながら前方へ
				if ((UpMove_y < move_y) && (y_UpFlag == true)) {
					// This branch runs only on the first tick where move_y exceeds UpMove_y,
					// because it clears y_UpFlag. If its step lands at or below UpMove_y, the
					// falling branch also runs in the same tick.
					y_UpFlag = false;

					move_y = this.transform.position.y;
					move_y = move_y - 0.1f;
					this.transform.position = new Vector3 (this.transform.position.x, move_y, 0);

					//回転させる
					Angles_puls = Angles_puls + 2f;
					this.transform.eulerAngles = new Vector3 (0, 0, Angles_puls);
				}

				//回転しながら下に移動
				if ((UpMove_y >= move_y) && (y_UpFlag == false)) {
					move_y = this.transform.position.y;
					move_y = move_y - 0.05f;
					this.transform.position = new Vector3 (this.transform.position.x, move_y, 0);

					this.transform.eulerAngles = new Vector3 (0, 0, 0);
				}

			} else {

				Player_x = GlobalCS.Player_x;  
				Player_y = GlobalCS.Player_y;

				Coordinate_ang = Mathf.Atan2 (Player_y - this.transform.position.y, Player_x - this.transform.position.x);
				// The cosine and sine of the heading, scaled by HomingSpeed, give a 0.2-unit step
				// straight at the player. For example, a player directly to the right gives a step
				// of (0.2, 0).
				HomingMove_x = Mathf.Cos (Coordinate_ang) * HomingSpeed;
				HomingMove_y = Mathf.Sin (Coordinate_ang) * HomingSpeed;

				Homing_x = this.transform.position.x;
				Homing_y = this.transform.position.y;

				Homing_x = HomingMove_x + Homing_x;
				Homing_y = HomingMove_y + Homing_y;
				this.transform.position = new Vector3 (Homing_x, Homing_y, 0);

			}


			GlobalCS.Rounding_Pos (gameObject);	// 移動情報を変数に格納

			EnterTrigger ();
		}
	}


	void EnterTrigger () {

		if (GlobalCS.PauseFlag == false) {
			playerObj = GlobalCS.playerObj;

			float enemy_x;
			float enemy_y;
			float enemy_r = 0.75f;
			float player_x;
			float player_y;
			float player_r;

			enemy_x = this.transform.position.x;
			enemy_y = this.transform.position.y;
			player_x = GlobalCS.Player_x;
			player_y = GlobalCS.Player_y;
			player_r = GlobalCS.player_R;

			// Comparing the squared distance with the squared sum of the radii avoids a square
			// root. For example, with a player_R of 0.25, contact starts at a distance of 1.0.
			if ((playerObj.Length > 0) && ((enemy_x-player_x)*(enemy_x-player_x) + (enemy_y-player_y)*(enemy_y-player_y) <= (player_r+enemy_r)*(player_r+enemy_r))) {
				Instantiate (ScoreTextObj, new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z), Quaternion.Euler (0, 0, 0));

				// Unsubscribing before Destroy is needed because the event would otherwise keep
				// calling Run on the destroyed item.
				GlobalCS.GlobalUpDate -= Run;
				Destroy (gameObject);		//アイテムそのものを消す
			}

			if ((this.transform.position.y <= -9.5f) || (this.transform.position.y >= 11.5f) || (this.transform.position.x <= -10f) || (this.transform.position.x >= 4.5f))
			{	//下が見えなくなったらも消す
				GlobalCS.GlobalUpDate -= Run;
				Destroy (gameObject);		//アイテムそのものを消す
			}

		}

	}
}
