/*
 * Drives an aimed laser from Unity's own Update rather than the global tick. Start turns it away
 * from the player's current position once, makes it thin and opaque. Each unpaused frame then
 * widens it inside a timer window, jitters it vertically and counts down to removal. Contact hurts
 * the player only late in the countdown, and any player shot that touches the laser is destroyed
 * and spawns Enemy_Shot in its place.
 */
using UnityEngine;

public class enemy_Shot_014CS : MonoBehaviour {
	
	float Scale_x;
	int Shot_Timer;	//弾射出タイマー
	int move_Timer;	//移動タイマー
	Color alpha;		//透明度
	Renderer rend;
	Vector3 diff;
	
	public GameObject Enemy_Shot;	//弾のエフェクト
	public GameObject PLShotDelete_Effect;	//自機弾消滅エフェクト

	// Use this for initialization
	void Start () {
		Shot_Timer = 120;		//射出待機タイマー設定
		move_Timer = 10;		//移動タイマー設定

		rend = GetComponent<Renderer>();
		alpha = new Color(1, 1, 1, 1);	//透明度
		// Reading rend.material gives this renderer its own material instance, so the color change
		// affects only this laser.
		rend.material.color = alpha;
				//レーザーの太さ設定
		Scale_x = 0.01f;
		transform.localScale = new Vector3(Scale_x, 1, 1);

		diff = (new Vector3(GlobalCS.Player_x,GlobalCS.Player_y,0) - this.transform.position).normalized;
		// The laser is aimed only here: its local up axis points along -diff and never follows the
		// player afterward.
		transform.rotation = Quaternion.FromToRotation(Vector3.up, -diff);   //回転値

	}
	
	// Update is called once per frame
	void Update () {
		if (!GlobalCS.PauseFlag) {
			if(Shot_Timer <= 70 && Shot_Timer >= 1){
				// Starting from 0.01 and adding 0.05 per frame, growth stops after 17 steps at
				// about 0.86.
				if (Scale_x < 0.85f) {
					Scale_x += 0.05f;
					transform.localScale = new Vector3 (Scale_x, 0.85f, 1);
				}
			}else if(Shot_Timer == 119){
				// Shot_Timer is 119 only on the second unpaused frame, so the sound is raised
				// once.
				GLSoundCS.Sound_ShotBeam = true;
			}
			
			//移動設定
			if(move_Timer % 2 == 0){
				transform.position = new Vector3(transform.position.x, transform.position.y + 0.001f, 0);
			}else{
				transform.position = new Vector3(transform.position.x, transform.position.y - 0.001f, 0);
			}
			
			// move_Timer runs from 10 down to 0 and then wraps, so 0 and 10 both step up in a row.
			// Each 11-frame cycle therefore nets +0.001 in y.
			move_Timer--;
			if(move_Timer < 0){
				move_Timer = 10;
			}
			
			//射出待機タイマー
			if(Shot_Timer <= -30)
			{
				// Going from 120 to -30 takes 150 frames, so the laser goes on its 151st unpaused
				// frame.
				Destroy(this.gameObject);
			}else
			{
				Shot_Timer--;
			}
		}
	}
	
	//他オブジェクトと接触判定
	void OnTriggerStay2D(Collider2D c) {
		if (!GlobalCS.SpeakFlag) {
			// The damage window opens at 40 while the width is still growing, and this contact
			// check also runs during a pause.
			if (Shot_Timer <= 40 && c.gameObject.tag == "Player_Rin") {
				if(GlobalCS.Player_Invincible_Flag == false){
					GlobalCS.NotHitFlag = false;
				}
			}
			//自機ショット
			if(c.gameObject.tag == "PlayerShot" || c.gameObject.tag == "PlayerSubShot"){
				Instantiate(PLShotDelete_Effect, new Vector3(c.transform.position.x,c.transform.position.y,0), transform.rotation);
				Instantiate(Enemy_Shot, new Vector3(c.transform.position.x,c.transform.position.y,0), transform.rotation);
				Destroy(c.gameObject);

				GLSoundCS.Sound_EnemyDamageFlag = true;
				GLSoundCS.Sound_ShotNomal = true;
			}
		}
	}
}
