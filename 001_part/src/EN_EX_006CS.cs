/*
 * Drives one 120-life enemy from the shared per-tick enemy event: Start sets its timers and
 * subscribes Run, and Run moves it, fires a fan of bullets and checks hits on every unpaused tick.
 * It slides right only while it is at or left of x = -7.95 and moveTime is between 0 and 200, then
 * holds still, and from movement tick 800 it leaves moving left and slightly up. Firing stops
 * during dialogue, but movement and hit checks keep running.
 */
using UnityEngine;
public class EN_EX_006CS : EnemyBaseCS {

	public GameObject Enemy_Shot_Effect;
	public GameObject DropItem;
	float tama_ANG;
    Quaternion tama_rotation;

	void Start()
	{
        StartBase();
        tama_ANG = 0;
        // Run decrements before it compares, so the first volley comes on the 75th eligible tick
        // and later volleys come every ReStart_Shot_Time ticks.
        Shot_Start_Time = 75;
        // Only ranks 0 and 1 are handled, and both give a 35-tick interval; any other rank leaves
        // ReStart_Shot_Time as it was.
        switch (TitleCS.rankSelect)
        {
            case 0: ReStart_Shot_Time = 35; break;//ランクE
            case 1: ReStart_Shot_Time = 35; break;//ランクC
        }
 
        enemy_Life = 120;
        GlobalCS.GlobalUpDate_Enemy += Run;
		// 更新イベントを登録
	}
	void Run()
	{
		//ポーズ解除時のみ動く
		if(!GlobalCS.PauseFlag){

            //登場アニメーション
            if (transform.position.x <= -7.95f && moveTime >= 0.0f && moveTime <= 200)
            {
                move_x = 0.05f;
            }else
            {
                move_x = 0;
            }
            // moveTime stops counting at 800, so from then on this exit velocity overrides the
            // entry branch above on every tick.
            if(moveTime >= 800)
            {
                move_x = -0.05f;
                move_y = 0.01f;
            }else
            {
                moveTime++;
            }
            MoveBase();

			if (GlobalCS.SpeakFlag == false){
				//会話中は動かない
				
				//弾発射
				Shot_Start_Time--;
				if(Shot_Start_Time <= 0)
				{
					Shot_Start_Time= ReStart_Shot_Time;
                    // The fan has five bullets at 50° to 130°, 20° apart and centred on 90°, all
                    // spawned at the enemy's own position.
                    tama_ANG = 50;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);
                    tama_ANG = 70;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);
                    tama_ANG = 90;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);
                    tama_ANG = 110;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);
                    tama_ANG = 130;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);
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
