/*
 * Boss that stays in place and, 100 calls after its entrance ends, fires a single shot 5 units
 * below its centre. Run follows the same pause, dialogue and entrance gating as its sibling
 * bosses, but uses the player-excluding Stay handler.
 */
using UnityEngine;

public class Boss_03_SP02CS : BossBase
{

    public GameObject Enemy_Shot;

    public GameObject DropItem1;
    public GameObject DropItem2;

    float tama_ANG;
    Quaternion tama_rotation;

    void Start()
    {
        StartBase();

        //敵弾発射関連
        Shot_Start_Time = 100;
        
        Shot_Coordinate_y = -5;

        tama_ANG = 0;

        enemy_Life = 4000;

        LocalBossTimer = 2500;

        GlobalCS.BossLifeGauge = enemy_Life;

        GlobalCS.GlobalUpDate_Enemy += Run;
    }

    void Run()
    {
        if (!GlobalCS.PauseFlag)
        {
            Boss_Move_Stop_Base();
        }

        if (!GlobalCS.PauseFlag && !GlobalCS.SpeakFlag)
        {
            //まず登場シーンを見せる
            if (BossActStartTimer < 0)
            {
                GlobalCS.NoHoming = false; //ムックはボスを捕らえます

                //デバフ関連
                OnTriggerEnter2DBase(Run, DropItem1, DropItem2, 5, 10);
                // This uses the PlayerNot variant of the Stay handler rather than
                // OnTriggerStay2DBase.
                OnTriggerStay2D_PlayerNot_Base(Run, DropItem1, DropItem2, 5, 10);

                Boss_Shot();

                BossTimerEndBase(Run, DropItem1, DropItem2, 5, 10);
            }
            else
            {
                GlobalCS.NoHoming = true;
                BossActStartTimer--;
            }
        }
    }

    //ボスの攻撃
    void Boss_Shot()
    {
        Shot_Start_Time--;

        // Exact equality makes this fire once, on the 100th active call; the counter then keeps
        // falling without firing again.
        if (Shot_Start_Time == 0)
        {
            Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), transform.rotation);
            GLSoundCS.Sound_ShotNomal = true;
        }

    }

}
