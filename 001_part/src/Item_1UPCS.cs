/*
 * Runs a collectible that, on each GlobalCS.GlobalUpDate tick while unpaused, pops up spinning and
 * then falls, or homes on the player once GlobalCS.SpeakFlag or GlobalCS.ItemLineFlag has been
 * seen set. Start parents it under GlobalCS.DummyObj[0] and subscribes Run. Run calls Move, which
 * moves the item, calls GlobalCS.Rounding_Pos, then calls EnterTrigger. On touching the player it
 * adds one to GlobalCS.PlayerLifeNum and spawns ScoreTextObj. Touching the player or leaving the
 * area unsubscribes Run and destroys the item.
 */
using UnityEngine;

public class Item_1UPCS : MonoBehaviour {
	private GameObject[] DummyObj;
	public GameObject ScoreTextObj;
	//受け取り用playerObj
	private GameObject[] playerObj;

	private float move_y;			//移動用
	private bool y_UpFlag;			//Y軸上昇判断用
	private float UpMove_y;			//Y軸上昇最大値
	private float Angles_puls;		//回転用

	private float Homing_x;			//追尾用
	private float Homing_y;			//追尾用
	private float Player_x;			//プレイヤーの座標
	private float Player_y;			//プレイヤーの座標
	private float HomingMove_x;		//追尾用
	private float HomingMove_y;		//追尾用
	private float HomingSpeed;		//追尾の速度
	private float Coordinate_ang;   // 弾の座標から見たターゲットの角度;	
	/// <summary>
	/// Latches true; nothing here clears it, so once homing starts the item never goes back to the
	/// pop-up motion.
	/// </summary>
	private bool Flag = false;

	void Start(){
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj[0].transform;
		HomingSpeed = 0.2f;
		UpMove_y = transform.position.y+1.2f;
		move_y = transform.position.y;
		y_UpFlag = true;
		Angles_puls = 0;
		Flag = false;
		GlobalCS.GlobalUpDate += this.Run;
	}

	void Run(){
		Move();
	}
	void Move(){
		if(!GlobalCS.PauseFlag){

			if(GlobalCS.SpeakFlag){
				Flag = true;
			}
			if(GlobalCS.ItemLineFlag){
				Flag = true;
			}
			
			if(!Flag){
				// The three checks run one after another in the same tick, so the tick whose rise
				// passes UpMove_y also runs the next two branches. With UpMove_y 1.2, y goes 1.2 →
				// 1.24 → 1.14 → 1.09, and the angle ends at 0.
				if(UpMove_y >= move_y && y_UpFlag){
					move_y = transform.position.y;
					move_y+=0.04f;
					transform.position = new Vector3(transform.position.x, move_y, 0);
					Angles_puls+=15f;
					transform.eulerAngles = new Vector3(0, 0, Angles_puls);
				}
				if(UpMove_y < move_y && y_UpFlag){
					y_UpFlag = false;

					move_y = transform.position.y;
					move_y-=0.1f;
					transform.position = new Vector3(transform.position.x, move_y, 0);
					Angles_puls+=2f;
					transform.eulerAngles = new Vector3(0, 0, Angles_puls);
				}
				if(UpMove_y >= move_y && !y_UpFlag){
					move_y = transform.position.y;
					move_y-=0.05f;
					transform.position = new Vector3(transform.position.x, move_y, 0);
					transform.eulerAngles = new Vector3(0, 0, 0);
				}
			}else{
				
				Player_x = GlobalCS.Player_x;
				Player_y = GlobalCS.Player_y;
				
				//1フレームの移動量、符号で方向、数値(速度)で移動量
				Coordinate_ang = Mathf.Atan2(Player_y-transform.position.y, Player_x-transform.position.x);
				// The Atan2 angle toward the player, through cos/sin times HomingSpeed, gives a
				// fixed 0.2-unit step; a player straight to the right gives (0.2, 0).
				HomingMove_x = Mathf.Cos(Coordinate_ang)*HomingSpeed;
				HomingMove_y = Mathf.Sin(Coordinate_ang)*HomingSpeed;
				
				//弾の座標
				Homing_x = transform.position.x;
				Homing_y = transform.position.y;
				//弾座標＋1フレームの移動量（座標から見たターゲットの角度で移動量を求める）
				Homing_x = HomingMove_x + Homing_x;
				Homing_y = HomingMove_y + Homing_y;
				
				//移動
				transform.position = new Vector3(Homing_x, Homing_y, 0);
			}
			GlobalCS.Rounding_Pos(this.gameObject);
			EnterTrigger();
		}
	}

	void EnterTrigger(){

		if(!GlobalCS.PauseFlag){
			
			playerObj= GlobalCS.playerObj;
			
			//アイテムの座標
			float player_x = transform.position.x;
			float player_y = transform.position.y;
			//アイテムの大きさ
			float item_R = 0.75f;
			//自機の座標
			float shot_pos_x = GlobalCS.Player_x;
			float shot_pos_y = GlobalCS.Player_y;
			//自機の大きさ
			float shot_R = GlobalCS.player_R;
			
			
			if(playerObj.Length > 0){
				// Circle test on squared distances, with no square root. With player_R 0.25 the
				// radii sum to 1.0, so pickup happens within distance 1.
				if((player_x - shot_pos_x)*(player_x - shot_pos_x) +
				   (player_y - shot_pos_y)*(player_y - shot_pos_y)
				   <= (shot_R + item_R)*(shot_R + item_R) 
				   )
				{	

					GLSoundCS.Sound_Item1upFlag = true;
					GlobalCS.PlayerLifeNum++;

					Instantiate(ScoreTextObj, new Vector3 (transform.position.x, transform.position.y, transform.position.z), Quaternion.Euler(0, 0, 0));
					//破棄
					GlobalCS.GlobalUpDate -= this.Run;
					// Unsubscribing before Destroy stops GlobalUpDate from calling Run on this
					// object.
					Destroy (this.gameObject); 
				}
			}			
			// Leaving this box removes the item with no reward.
			if (
				transform.position.y <= -9.5f ||
				transform.position.y >= 11.5f ||
				transform.position.x <= -10f ||
				transform.position.x >= 4.5f
			){
				//破棄
				GlobalCS.GlobalUpDate -= this.Run;
				Destroy (this.gameObject);
			}
		}
	}
}
