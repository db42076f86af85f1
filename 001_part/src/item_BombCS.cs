/*
 * Handles a bomb item that rises spinning then falls, or homes on the player once
 * GlobalCS.SpeakFlag or GlobalCS.ItemLineFlag has been set. Start parents it to
 * GlobalCS.DummyObj[0] and subscribes Run to GlobalCS.GlobalUpDate. On each unpaused tick Move
 * moves the item, calls GlobalCS.Rounding_Pos, and calls EnterTrigger. When it overlaps the player
 * it sets GLSoundCS.Sound_ItemBombFlag, adds one to GlobalCS.PlayerBombNum and spawns
 * ScoreTextObj. Overlapping the player or leaving the area unsubscribes Run and destroys the item.
 */
using UnityEngine;

public class item_BombCS : MonoBehaviour {
	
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
	/// Latched: once true, nothing in this class sets it false again.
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
				// All three checks run in one tick, so crossing UpMove_y triggers the switch and
				// the slow fall at once. From 1.2 with UpMove_y 1.2, y becomes 1.24, then 1.14,
				// then 1.09, with angle 0.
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
				// The angle toward the player, turned into cos/sin and scaled by HomingSpeed,
				// yields a 0.2-unit step per tick; a player up-right at 45° gives about (0.141,
				// 0.141).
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
			// player_x/player_y are the item's own position.
			float player_y = transform.position.y;
			//アイテムの大きさ
			float item_R = 0.75f;
			//自機の座標
			float shot_pos_x = GlobalCS.Player_x;
			float shot_pos_y = GlobalCS.Player_y;
			//自機の大きさ
			float shot_R = GlobalCS.player_R;
			
			
			if(playerObj.Length > 0){
				// Squared circle overlap test. With player_R 0.25, the item is collected within
				// distance 1.0 of the player.
				if((player_x - shot_pos_x)*(player_x - shot_pos_x) +
				   (player_y - shot_pos_y)*(player_y - shot_pos_y)
				   <= (shot_R + item_R)*(shot_R + item_R) 
				   )
				{	

					GLSoundCS.Sound_ItemBombFlag = true;
					GlobalCS.PlayerBombNum++;

					Instantiate(ScoreTextObj, new Vector3 (transform.position.x, transform.position.y, transform.position.z), Quaternion.Euler(0, 0, 0));
					//破棄
					GlobalCS.GlobalUpDate -= this.Run;
					// Removed from GlobalUpDate before Destroy so Run is not invoked again.
					Destroy (this.gameObject); 
				}
			}			
			// Leaving this box destroys the item with no pickup effect.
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
