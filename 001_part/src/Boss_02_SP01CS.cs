/*
 * Runs a boss that fires two counter-rotating four-way spirals in bursts, plus short bursts of
 * player-aimed shots, all from just above itself. Start sets both intervals by rank, starts the
 * aimed countdown at 170, sets life and timer, and subscribes Run to GlobalCS.GlobalUpDate_Enemy.
 * Run moves the boss through Boss_MoveBase and calls Boss_Shot only when it is unpaused, out of
 * dialogue and past BossActStartTimer. Boss_Shot runs the two countdowns independently. They share
 * tama_rotation, but the spiral assigns its Euler angles whole, so the aimed rotation never
 * carries over.
 */
using UnityEngine;

public class Boss_02_SP01CS : BossBase {

    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject DropItem1;
    public GameObject DropItem2;

    /// <summary>
    /// Countdown for the aimed shots and its reset value, kept apart from the inherited spiral
    /// countdown.
    /// </summary>
    private float Shot_Start_Time_2;
    private float ReStart_Shot_Time_2;

    float tama_ANG;
    float tama_ANG_2;
    Quaternion tama_rotation;

    // Use this for initialization
    void Start () {

        StartBase();
        switch (TitleCS.rankSelect)
        {
            case 4:
                ReStart_Shot_Time = 52;
                ReStart_Shot_Time_2 = 80;
                break;
            case 3:
                ReStart_Shot_Time = 48;
                ReStart_Shot_Time_2 = 75;
                break;
            case 2:
                ReStart_Shot_Time = 44;
                ReStart_Shot_Time_2 = 70;
                break;
            case 1:
            default:
                ReStart_Shot_Time = 40;
                ReStart_Shot_Time_2 = 65;
                break;
        }
        Shot_Start_Time_2 = 170;

        tama_ANG = 0;
        tama_ANG_2 = 0;

        enemy_Life = 8500f;

        LocalBossTimer = 2100;
        GlobalCS.BossLifeGauge = enemy_Life;
        GlobalCS.GlobalUpDate_Enemy += Run;
    }
	
	void Run () {
		
		if(!GlobalCS.PauseFlag){
            Boss_MoveBase();
        }
        #region 出現時の登場シーン 
        //開く
       
        if(!GlobalCS.PauseFlag){
            if(!GlobalCS.SpeakFlag){
				
                if(BossActStartTimer < 0){//終了

                    GlobalCS.NoHoming = false;

                    OnTriggerEnter2DBase(Run,DropItem1,DropItem2,5,10);
			        OnTriggerStay2DBase(Run,DropItem1,DropItem2,5,10);
					Boss_Shot();
					BossTimerEndBase(Run,DropItem1,DropItem2,5,10);
				}else{//スタート
                    GlobalCS.NoHoming = true;
                    BossActStartTimer--;
				}
			}
		}
		
		#endregion
	}



	void Boss_Shot(){
        Shot_Start_Time--;
        // Counter values 8 to 0 give nine spiral volleys per cycle of ReStart_Shot_Time calls.
        if (Shot_Start_Time <= 8)
        {
            tama_ANG = tama_ANG - 2;
            tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG);
            Instantiate(Enemy_Shot,
                       new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0),
                       tama_rotation);//弾をうつ
            
            // Four -90 steps follow the first shot. From 0 the headings are 2, 92, 182, 272 and
            // 362, so the fifth lands a full turn past the first. The +360 afterwards undoes the
            // four steps.
            for(int i = 0; i <= 3; i++ )
            {
                tama_ANG = tama_ANG - 90;
                tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG);
                Instantiate(Enemy_Shot,
                         new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0),
                         tama_rotation);//弾をうつ
            }

            tama_ANG = tama_ANG + 360;

            tama_ANG_2 = tama_ANG_2 + 2;
            tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG_2);
            Instantiate(Enemy_Shot,
                       new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0),
                       tama_rotation);//弾をうつ
            
            // The second spiral uses +2 and +90 steps, the mirror image of the first.
            for(int i =0; i <= 3; i++ )
            {
                tama_ANG_2 = tama_ANG_2 + 90;
                tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG_2);
                Instantiate(Enemy_Shot,
                         new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0),
                         tama_rotation);//弾をうつ
            }
           

            tama_ANG_2 = tama_ANG_2 - 360;

            // Per volley, tama_ANG moves a net +88 and tama_ANG_2 a net +92. With shots 90° apart
            // these read as -2° and +2°, so the two crosses turn in opposite directions.
            tama_ANG = tama_ANG + 90;
            tama_ANG_2 = tama_ANG_2 + 90;

            GLSoundCS.Sound_ShotNomal = true;
            if (Shot_Start_Time <= 0)
            {
                Shot_Start_Time = ReStart_Shot_Time;
            }
        }


        //（自機狙い）

        Shot_Start_Time_2--;
        // Fires on counts 15, 10, 5 and 0, giving four aimed shots five calls apart, and the reset
        // happens only at 0. The first burst starts 155 calls after attacks begin. Later bursts
        // come every ReStart_Shot_Time_2 calls, for example 65 at rank 1.
        if (Shot_Start_Time_2 == 0 || Shot_Start_Time_2 == 5 || Shot_Start_Time_2 == 10 || Shot_Start_Time_2 == 15)
        {

            // The +0.5 aims slightly above the player's stored position.
            Vector3 diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - transform.position).normalized;

            tama_rotation = Quaternion.FromToRotation(Vector3.up, diff); // 差分方向に回転を作る。

            tama_rotation.eulerAngles += new Vector3(0, 0, 180.0f); // 逆方向に飛ばすため180°回転。

            Instantiate(Enemy_Shot_2,
                   new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0),
                   tama_rotation);//弾をポインターの方向にう

            GLSoundCS.Sound_ShotNomal = true;
            if (Shot_Start_Time_2 <= 0)
            {
                Shot_Start_Time_2 = ReStart_Shot_Time_2;
                
            }
        }
    }
}
