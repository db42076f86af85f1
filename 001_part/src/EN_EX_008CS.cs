/*
 * Runs a 40-life enemy that drifts right and down on every unpaused tick. Outside dialogue it
 * fires one bullet half a unit below itself at an angle drawn from Unity's Random, first after 50
 * ticks and then every 35. Start prepares the timers before it subscribes Run to the shared enemy
 * update event, and Run also checks hits on every unpaused tick.
 */
using UnityEngine;
public class EN_EX_008CS : EnemyBaseCS {

	public GameObject Enemy_Shot_Effect;
	public GameObject DropItem;

	//左右に動く
	float Curve_x;
	float Curve_y;
	//弾発射角
	float tama_ANG;
    Quaternion tama_rotation;

	void Start()
	{
		StartBase();
		tama_ANG = 0;
        Shot_Start_Time = 50;
        switch (TitleCS.rankSelect)
        {
            case 0: ReStart_Shot_Time = 35; break;//ランクE
            case 1: ReStart_Shot_Time = 35; break;//ランクC
        }
        enemy_Life = 40;
        GlobalCS.GlobalUpDate_Enemy += Run;
		// 更新イベントを登録
	}
	void Run()
	{
		//ポーズ解除時のみ動く
		if(!GlobalCS.PauseFlag){

            move_x = 0.05f;
            move_y = -0.025f;
            MoveBase();

            if (GlobalCS.SpeakFlag == false){
				//会話中は動かない
				
				//弾発射
				Shot_Start_Time--;
				if(Shot_Start_Time <= 0)
				{
					Shot_Start_Time= ReStart_Shot_Time;
                    // Seeding with StoryTime each time makes the angle a function of StoryTime
                    // alone, and it also reseeds the shared UnityEngine.Random state.
                    Random.InitState(GlobalCS.StoryTime);
                    tama_ANG = Random.Range(0f, 360f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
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
