/*
 * Runs a 200-life enemy that sinks slowly, 0.025 down and 0.001 left per tick. Outside dialogue it
 * drives two separate countdowns: a seven-bullet ring every 25 ticks after a 30-tick delay, and a
 * shot aimed at the player, using a second prefab, every 11 ticks after an 80-tick delay. Start
 * sets both timers before it subscribes Run to the shared enemy update event. Hits go through the
 * many-item base helpers, with DropItem passed in both prefab slots.
 */
using UnityEngine;
public class EN_EX_010CS : EnemyBaseCS {

	public GameObject Enemy_Shot_Effect;
    public GameObject Enemy_Shot_Effect_2;
    public GameObject DropItem;

	//弾発射角
	float tama_ANG;
    Quaternion tama_rotation;

    //敵発射2
    float Shot_Start_Time_2;
    /// <summary>
    /// Reload interval for the aimed-shot countdown; only ranks 0 and 1 set it.
    /// </summary>
    float ReShot_Start_Time_2;

	void Start()
	{
        //初期化
        StartBase();
        tama_ANG = 0;
        Shot_Start_Time = 30;
        Shot_Start_Time_2 = 80;
        switch (TitleCS.rankSelect)
        {
            case 0: ReStart_Shot_Time = 25; ReShot_Start_Time_2 = 11; break;//ランクE
            case 1: ReStart_Shot_Time = 25; ReShot_Start_Time_2 = 11; break;//ランクC
        }

        enemy_Life = 200;

        GlobalCS.GlobalUpDate_Enemy += Run;
		// 更新イベントを登録
	}
	void Run()
	{
		//ポーズ解除時のみ動く
		if(!GlobalCS.PauseFlag){

            move_x = -0.001f;
            move_y = -0.025f;
            MoveBase();

			if (GlobalCS.SpeakFlag == false){
				//会話中は動かない
				
				//弾発射
				Shot_Start_Time--;
				if(Shot_Start_Time <= 0)
				{
					Shot_Start_Time= ReStart_Shot_Time;
                    // The angles are 0, then -90 down to -315 in 45° steps. Negating z mirrors
                    // each direction left to right, so the ring is 0, 270, 225, 180, 135, 90 and
                    // 45°.
                    tama_ANG = 0;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);
                    tama_ANG = -90;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);
                    tama_ANG -= 45;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);
                    tama_ANG -= 45;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);
                    tama_ANG -= 45;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);
                    tama_ANG -= 45;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);
                    tama_ANG -= 45;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);

                    GLSoundCS.Sound_ShotNomal = true;// 弾を発射する音
                }

                // This timer is independent of the ring timer, so when both expire on one tick,
                // both fire.
                Shot_Start_Time_2--;
                if (Shot_Start_Time_2 <= 0)
                {

                    Shot_Start_Time_2 = ReShot_Start_Time_2;
                    // The aim point is 0.5 above the player, and the direction is measured from
                    // the enemy's position even though the bullet spawns 0.5 below it.
                    Vector3 toPos = new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - transform.position;
                    Vector3 _dir = toPos.normalized;

                    // Example: an enemy at (0, 0) and a target at (-3, 0) give dir (-1, 0) and a z
                    // angle of 90°. Adding 180 gives 270°, so the shot's local up points right,
                    // away from the player, and its local down points at the player.
                    tama_rotation = Quaternion.FromToRotation(Vector3.up, _dir);
                    tama_rotation.eulerAngles += new Vector3(0, 0, 180);

                    Instantiate(Enemy_Shot_Effect_2, new Vector3(transform.position.x, transform.position.y - 0.5f, 0), tama_rotation);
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
		ItemMany_OnTriggerEnter2DBase(Run,DropItem,DropItem,1,5);
	}
	void atariStay2D()
	{
		ItemMany_OnTriggerStay2DBase(Run,DropItem,DropItem,1,5);
	}
}
