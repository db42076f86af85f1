/*
 * Runs a 40-life enemy that moves in three phases. Outside dialogue it fires a player-aimed shot
 * every 4 ticks after a 20-tick delay. While moveTime is at most move_x_2 (25) it heads down-left.
 * It then follows a half circle, turning through down, right and up, and finally leaves up-left.
 * Each step is applied with Translate and then passed to GlobalCS.Rounding_Pos.
 */
using UnityEngine;
public class EN_EX_012CS : EnemyBaseCS {

	public GameObject Enemy_Shot_Effect;
	public GameObject DropItem;

    //移動回転角
    float move_x_2;
    float move_x_3;

    //弾発射角
    float tama_ANG;
    Quaternion tama_rotation;

	void Start()
	{
        move_x_2 = 25;
        move_x_3 = 90;
		StartBase();
        switch (TitleCS.rankSelect)
        {
            case 0: ReStart_Shot_Time = 4; break;//ランクE
            case 1: ReStart_Shot_Time = 4; break;//ランクC
        }
        Shot_Start_Time = 20;
        enemy_Life = 40;
        GlobalCS.GlobalUpDate_Enemy += Run;
		// 更新イベントを登録
	}
	void Run()
	{
		//ポーズ解除時のみ動く
		if(!GlobalCS.PauseFlag){

            if (moveTime <= move_x_2)
            {
                move_x = -0.15f;
                move_y = -0.15f;
            }else if (move_x_3 <= 270)
            {
                // move_x_3 is the heading in degrees, from 90 to 270 in 5° steps (37 ticks), and x
                // is negated. At 90° the step is (0, -0.175), at 180° it is (0.175, 0), and at
                // 270° it is (0, 0.175). A step of 0.175 per 5° turn gives a radius of about 2.0
                // units.
                move_x = -(0.175f * (Mathf.Cos(move_x_3 * Mathf.PI / 180)));
                move_y = -(0.175f * (Mathf.Sin(move_x_3 * Mathf.PI / 180)));
                move_x_3 = move_x_3 + 5;
            }else 
            {
                move_x = -0.15f;
                move_y = 0.15f;
            }
            moveTime++;
            transform.Translate(move_x, move_y, 0);
            GlobalCS.Rounding_Pos(gameObject);

            if (GlobalCS.SpeakFlag == false){
				//会話中は動かない
				
				//敵発射
				//弾発射
				Shot_Start_Time--;
				if(Shot_Start_Time <= 0)
				{
					Shot_Start_Time= ReStart_Shot_Time;
                    Vector3 toPos = new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - transform.position;
                    Vector3 _dir = toPos.normalized;

                    tama_rotation = Quaternion.FromToRotation(Vector3.up, _dir);
                    tama_rotation.eulerAngles += new Vector3(0, 0, 180);

                    Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y - 0.5f, 0), tama_rotation);
                    GLSoundCS.Sound_ShotNomal = true;// 弾を発射する音
                }
			}
			
			//当たり判定
			atari();
			atariStay2D();
			
		}
	}
	void atari()
	{
		OnTriggerEnter2DBase(Run,DropItem);
	}
	void atariStay2D()
	{
		OnTriggerStay2DBase(Run,DropItem);
	}
}
