/*
 * Drives a star item that falls 0.05 per unpaused GlobalUpDate tick, or homes on the player at 0.2
 * per tick once GlobalCS.SpeakFlag or GlobalCS.ItemLineFlag has been seen. Each tick Run moves it,
 * calls GlobalCS.Rounding_Pos, and calls EnterTrigger. On overlap with the player it adds to
 * GlobalCS.ItemStarScoreFlag. Overlap or leaving the play area unsubscribes Run and destroys the
 * item. It spawns no score text.
 */
using UnityEngine;

public class item_starCS : MonoBehaviour {
	
	private GameObject[] DummyObj;

	//受け取り用playerObj
	private GameObject[] playerObj;
	
	private float move_y;			//移動用

	private float Homing_x;			//追尾用
	private float Homing_y;			//追尾用
	private float Player_x;			//プレイヤーの座標
	private float Player_y;			//プレイヤーの座標
	private float HomingMove_x;		//追尾用
	private float HomingMove_y;		//追尾用
	private float HomingSpeed;		//追尾の速度
	private float Coordinate_ang;   // 弾の座標から見たターゲットの角度;	
	/// <summary>
	/// Latches true, so once homing begins the star never returns to falling.
	/// </summary>
	private bool Flag;
	
	void Start () {
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj[0].transform;
		HomingSpeed = 0.2f;
		move_y = transform.position.y;
		Flag = false;
		GlobalCS.GlobalUpDate += this.Run;
	}
	
	void Run () {
		if(!GlobalCS.PauseFlag){
			
			
			
			if(GlobalCS.SpeakFlag){
				Flag = true;
			}
			if(GlobalCS.ItemLineFlag){
				Flag = true;
			}
			if(!Flag){
				move_y = transform.position.y;
				move_y-=0.05f;
				transform.position = new Vector3(transform.position.x, move_y, 0);
			}else{
				
				Player_x = GlobalCS.Player_x;
				Player_y = GlobalCS.Player_y;
				
				//1フレームの移動量、符号で方向、数値(速度)で移動量
				Coordinate_ang = Mathf.Atan2(Player_y-transform.position.y, Player_x-transform.position.x);
				// The Atan2 angle toward the player, scaled through cos/sin by HomingSpeed, gives
				// a 0.2-unit step each tick.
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
			// player_x/player_y here are the star's position.
			float player_y = transform.position.y;
			//アイテムの大きさ
			float item_R = 0.75f;
			//自機の座標
			float shot_pos_x = GlobalCS.Player_x;
			float shot_pos_y = GlobalCS.Player_y;
			//自機の大きさ
			float shot_R = GlobalCS.player_R;
			
			
			if(playerObj.Length > 0){
				// Squared circle overlap; with player_R 0.25 the star is collected within distance
				// 1.0.
				if((player_x - shot_pos_x)*(player_x - shot_pos_x) +
				   (player_y - shot_pos_y)*(player_y - shot_pos_y)
				   <= (shot_R + item_R)*(shot_R + item_R) 
				   )
				{					
					// The score grows with CanvasConfig.glazeScore; glazeScore 3 adds 40.
					GlobalCS.ItemStarScoreFlag+=(10*CanvasConfig.glazeScore)+10;
					//破棄
					GlobalCS.GlobalUpDate -= this.Run;

					Destroy (this.gameObject); 
				}
			}			
			// Leaving this box removes the star with no score.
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
