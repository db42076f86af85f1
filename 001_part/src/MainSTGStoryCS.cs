/*
 * A Unity component holding the scene objects for every stage: backgrounds, stage titles, enemies,
 * mid-bosses, boss phases and spell-card effects. It also picks which stage routine runs each
 * update. Start sets the title position and hooks Run onto GlobalCS.GlobalUpDate, so Run runs only
 * when that global delegate fires. Run reads GlobalCS.PauseFlag, StageFlag, BossStageFlag and
 * SpeakFlag, all owned by GlobalCS. From them it calls exactly one of STG_Stage01–05, STG_StageEX,
 * BossMain_01–05 or BossMain_EX, or none. Those routines share this class's fields, so the objects
 * below must be assigned in the Inspector before the matching stage runs.
 */
using UnityEngine;
using UnityEngine.UI; // UIを使う場合

public partial class MainSTGStoryCS : MonoBehaviour
{
    //スコア
    public Canvas BossScoreCanvas; //スコア

    //背景
    public GameObject Plane_Black;
    /// <summary>
    /// Light counterpart to Plane_Black; both are plain background planes.
    /// </summary>
    public GameObject Plane_White;

    //タイトル
    public GameObject Zone;
    /// <summary>
    /// One title object per stage, numbered 01 to 05 plus EX.
    /// </summary>
    public GameObject StageTitle_01;
    public GameObject StageTitle_02;
    public GameObject StageTitle_03;
    public GameObject StageTitle_04;
    public GameObject StageTitle_05;
    public GameObject StageTitle_EX;

    //タイトル表示用の座標
    private float StageTitle_x; //Xの位置
    private float StageTitle_y; //Yの位置

    //ステージ背景
    public GameObject haikei_Stage1;

    /// <summary>
    /// Stages 1 and 2 each have one background object, while later stages have several numbered
    /// layers.
    /// </summary>
    public GameObject haikei_Stage2;

    /// <summary>
    /// Stage 3 has two background objects, stage 4 three, stage 5 two and EX two.
    /// </summary>
    public GameObject haikei_Stage3;
    public GameObject haikei_Stage3_2;

    public GameObject haikei_Stage4_1;
    public GameObject haikei_Stage4_2;
    public GameObject haikei_Stage4_3;

    public GameObject haikei_Stage5_1;
    public GameObject haikei_Stage5_2;

    public GameObject haikei_StageEX_1;
    public GameObject haikei_StageEX_2;

    //ステージ背景用の角度
    private Quaternion Stage_rotation;

    //ステージ1
    //縦３Wayザコ
    public GameObject enemy_1_001;
    //右高速フライイン
    public GameObject enemy_1_002;
    //左高速フライイン
    public GameObject enemy_1_003;
    //扇型１Wayザコ
    public GameObject enemy_1_004;
    //扇型３Wayザコ
    public GameObject enemy_1_005;
    //扇型５Wayザコ
    public GameObject enemy_1_006;
    //扇型７Wayザコ
    public GameObject enemy_1_007;
    //扇型７Wayザコ大
    public GameObject enemy_1_008;
    //左移動ザコ
    public GameObject enemy_1_009;
    //右移動ザコ
    public GameObject enemy_1_010;
    //縦６Wayザコ
    public GameObject enemy_1_011;
    //縦６Wayザコ2
    public GameObject enemy_1_012;
    //ステージ１中ボス
    public GameObject BossMedium_01;

    //ステージ２
    //右モミジ編隊
    public GameObject enemy_2_001;
    //左モミジ編隊
    public GameObject enemy_2_002;
    //右葉編隊扇型３Way
    public GameObject enemy_2_003;
    //左葉編隊扇型３Way
    public GameObject enemy_2_004;
    //右上がり3Way
    public GameObject enemy_2_005;
    //右上がり3Way
    public GameObject enemy_2_006;
    //右下がり3Way
    public GameObject enemy_2_007;
    //左下がり3Way
    public GameObject enemy_2_008;
    //ステージ２中ボス
    public GameObject BossMedium_02;

    //ステージ３
    //正面左へ真扇型５Way
    public GameObject enemy_3_001;
    //正面右へ真扇型５Way
    public GameObject enemy_3_002;
    //正面左へちょっと下扇型５Way
    public GameObject enemy_3_003;
    //正面右へちょっと下扇型５Way
    public GameObject enemy_3_004;
    //右から左へ5way全方位弾
    public GameObject enemy_3_005;
    //左から右へ5way全方位弾
    public GameObject enemy_3_006;
    //右斜めDown２way弾
    public GameObject enemy_3_007;
    //左斜めDown２way弾
    public GameObject enemy_3_008;
    //ステージ３中ボス・ギリギリ射撃
    public GameObject BossMedium_03;
    /// <summary>
    /// Stage 3's mid-boss is split across two objects, BossMedium_03 and this second one.
    /// </summary>
    public GameObject BossMedium_03_2;

    //ステージ４
    //右から左へハート弾１Way
    public GameObject enemy_4_001;
    //左から右へハート弾１Way
    public GameObject enemy_4_002;
    //上から右へハート弾１Way
    public GameObject enemy_4_003;
    //左から左へハート弾１Way
    public GameObject enemy_4_004;
    //飾りブラ移動
    public GameObject enemy_4_005;
    //下湧き左移動扇型３Way
    public GameObject enemy_4_006;
    //下湧き右移動扇型３Way
    public GameObject enemy_4_007;
    //左回転扇型２Way
    public GameObject enemy_4_008;
    //右回転扇型２Way
    public GameObject enemy_4_009;
    //UFO（連続４Way）
    public GameObject enemy_4_010;
    //ステージ４中ボス（リングUFO）
    public GameObject BossMedium_04;

    //ステージ５
    //U字３Way動く
    public GameObject enemy_5_001;
    //左から右へまっすぐフライイン
    public GameObject enemy_5_002;
    //右から左へまっすぐフライイン】
    public GameObject enemy_5_003;
    //左から右へ１Wayまっすぐフライイン
    public GameObject enemy_5_004;
    //右から左へ１Wayまっすぐフライイン
    public GameObject enemy_5_005;
    //無動画３Way
    public GameObject enemy_5_006;

    //EX
    //真ん中上から下へ２WAY
    public GameObject enemy_EX_001;
    //左上から右下へ２WAY
    public GameObject enemy_EX_002;
    //右上から左下へ２WAY
    public GameObject enemy_EX_003;
    //左から右へ3-WAY弾
    public GameObject enemy_EX_004;
    //右から左へ2-WAY弾
    public GameObject enemy_EX_005;
    //左から右へ2-WAY弾
    public GameObject enemy_EX_006;
    //右から左へ3-WAY弾
    public GameObject enemy_EX_007;
    //左から右へ3-WAY弾２
    public GameObject enemy_EX_008;
    //右から左へ5-WAY弾
    public GameObject enemy_EX_009;
    //右から下へ3-WAY弾
    public GameObject enemy_EX_010;
    //左から左へ3-WAY弾
    public GameObject enemy_EX_011;
    //右から上へ3-WAY弾
    public GameObject enemy_EX_012;
    //正面右へ2-WAY弾
    public GameObject enemy_EX_013;
    //正面左へ２WAY弾
    public GameObject enemy_EX_014;

    //ボスステージ１
    public GameObject Boss_1_01; //そのまま攻撃
    /// <summary>
    /// Stage 1's boss alternates an ordinary attack object with a spell object, giving two pairs:
    /// 01/SP01 and 02/SP02.
    /// </summary>
    public GameObject Boss_1_SP01;
    public GameObject Boss_1_02;
    public GameObject Boss_1_SP02;

    /// <summary>
    /// Each boss stage has its own pair of effect objects, SP01 and SP02.
    /// </summary>
    public GameObject Boss_effect_1_SP01;
    public GameObject Boss_effect_1_SP02;

    /// <summary>
    /// Each boss stage also has one spell background plane of its own.
    /// </summary>
    public GameObject Spell_Plane_01;

    //ボスステージ２
    public GameObject Boss_2_01; //そのまま攻撃
    /// <summary>
    /// Stage 2's boss has three attack/spell pairs, one more than stage 1.
    /// </summary>
    public GameObject Boss_2_SP01;
    public GameObject Boss_2_02;
    public GameObject Boss_2_SP02;
    public GameObject Boss_2_03;
    public GameObject Boss_2_SP03;

    public GameObject Boss_effect_2_SP01;
    public GameObject Boss_effect_2_SP02;

    public GameObject Spell_Plane_02;

    //ボスステージ３
    public GameObject Boss_3_01;
    /// <summary>
    /// Stage 3's boss has four attack/spell pairs. Here the spell fields use the Boss_SP3_ form
    /// rather than Boss_3_SP.
    /// </summary>
    public GameObject Boss_SP3_01; //そのまま攻撃
    public GameObject Boss_3_02;
    public GameObject Boss_SP3_02;
    public GameObject Boss_3_03;
    public GameObject Boss_SP3_03;
    public GameObject Boss_3_04;
    public GameObject Boss_SP3_04;

    public GameObject Boss_effect_3_SP01;
    public GameObject Boss_effect_3_SP02;

    public GameObject Spell_Plane_03;

    //ボスステージ４
    public GameObject Boss_4_01;
    /// <summary>
    /// Stage 4's boss has five attack/spell pairs.
    /// </summary>
    public GameObject Boss_SP4_01; //そのまま攻撃
    public GameObject Boss_4_02;
    public GameObject Boss_SP4_02;
    public GameObject Boss_4_03;
    public GameObject Boss_SP4_03;
    public GameObject Boss_4_04;
    public GameObject Boss_SP4_04;
    public GameObject Boss_4_05;
    public GameObject Boss_SP4_05;

    public GameObject Boss_effect_4_SP01;
    public GameObject Boss_effect_4_SP02;

    public GameObject Spell_Plane_04;

    //ボスステージ５
    public GameObject Boss_5_01;
    /// <summary>
    /// Stage 5's boss has five attack/spell pairs plus an extra spell, SP5_06, with no ordinary
    /// attack before it.
    /// </summary>
    public GameObject Boss_SP5_01; //そのまま攻撃
    public GameObject Boss_5_02;
    public GameObject Boss_SP5_02;
    public GameObject Boss_5_03;
    public GameObject Boss_SP5_03;
    public GameObject Boss_5_04;
    public GameObject Boss_SP5_04;
    public GameObject Boss_5_05;
    public GameObject Boss_SP5_05;
    public GameObject Boss_SP5_06;

    public GameObject Boss_effect_5_SP01;
    public GameObject Boss_effect_5_SP02;

    public GameObject Spell_Plane_05;

    //ボスステージ６
    public GameObject Boss_EX_01;
    /// <summary>
    /// The EX boss has seven attack/spell pairs plus a final spell, SPEX_08.
    /// </summary>
    public GameObject Boss_SPEX_01;
    public GameObject Boss_EX_02;
    public GameObject Boss_SPEX_02;
    public GameObject Boss_EX_03;
    public GameObject Boss_SPEX_03;
    public GameObject Boss_EX_04;
    public GameObject Boss_SPEX_04;
    public GameObject Boss_EX_05;
    public GameObject Boss_SPEX_05;
    public GameObject Boss_EX_06;
    public GameObject Boss_SPEX_06;
    public GameObject Boss_EX_07;
    public GameObject Boss_SPEX_07;
    public GameObject Boss_SPEX_08;

    public GameObject Boss_effect_EX_SP01;
    public GameObject Boss_effect_EX_SP02;

    public GameObject Spell_Plane_EX;

    //スペルカードサークル
    public GameObject Spell_Card_Circle;

    //スペルカード攻撃用の円
    public GameObject Spell_Card_LeftDown;
    /// <summary>
    /// Spell_Card_LeftDown and Spell_Card_RightUp are the two circle objects for spell-card
    /// attacks, named for opposite corners.
    /// </summary>
    public GameObject Spell_Card_RightUp;


    //もみじ
    public GameObject momiji;

    //ボス用円
    public GameObject Boss_circle;

    //ボス用変数
    private int old_BossAttackNumber;


    /// <summary>
    /// Runs once when Unity starts the component. Both the title coordinates and the delegate
    /// hookup happen here, before any stage logic.
    /// </summary>
    void Start()
    {
        // Title starts at x = -3, y = 2, in the same units as the objects it positions.
        StageTitle_x = -3f;
        StageTitle_y = 2f;

        // Run is not a Unity message, so Unity never calls it itself. It advances only when
        // GlobalCS raises GlobalUpDate, and it runs once for each time that delegate is invoked.
        GlobalCS.GlobalUpDate += new GlobalCS.Delegate(Run);
    }

    /// <summary>
    /// Stage dispatcher. It does no work of its own and only chooses which stage or boss routine to
    /// call, based on GlobalCS flags.
    /// </summary>
    void Run()
    {
        // While paused the whole switch is skipped. No stage or boss routine is called that
        // update, and they resume unchanged when PauseFlag returns to false.
        if (GlobalCS.PauseFlag == false)
        {
            // Only values 1 to 6 are handled: 1–5 are the numbered stages and 6 is EX. Any other
            // value, such as 0 or 7, matches no case, so nothing is called.
            switch (GlobalCS.StageFlag)
            {
                case 1:
                    // BossStageFlag decides between the ordinary enemy section and the boss fight.
                    // With StageFlag 1 and BossStageFlag false, STG_Stage01 runs; once the flag
                    // turns true, the boss branch runs instead.
                    if (GlobalCS.BossStageFlag == false)
                    {
                        STG_Stage01();
                    }
                    else
                    {
                        // Only stage 1 checks SpeakFlag here. While it is true, BossMain_01 is not
                        // called, so the boss stays halted until SpeakFlag is false again.
                        if (GlobalCS.SpeakFlag == false)
                        {
                            BossMain_01();
                        }
                    }
                    break;

                case 2:
                    if (GlobalCS.BossStageFlag == false)
                    {
                        STG_Stage02();
                    }
                    else
                    {
                        // Unlike stage 1, stage 2's boss routine is called whatever SpeakFlag
                        // holds. The same applies to stages 3 to 6 below.
                        BossMain_02();
                    }
                    break;

                case 3:
                    if (GlobalCS.BossStageFlag == false)
                    {
                        STG_Stage03();
                    }
                    else
                    {
                        BossMain_03();
                    }
                    break;

                case 4:
                    if (GlobalCS.BossStageFlag == false)
                    {
                        STG_Stage04();
                    }
                    else
                    {
                        BossMain_04();
                    }
                    break;

                case 5:
                    if (GlobalCS.BossStageFlag == false)
                    {
                        STG_Stage05();
                    }
                    else
                    {
                        BossMain_05();
                    }
                    break;

                // StageFlag 6 selects the EX stage, whose routines carry the EX suffix rather than
                // a number.
                case 6:
                    if (GlobalCS.BossStageFlag == false)
                    {
                        STG_StageEX();
                    }
                    else
                    {
                        BossMain_EX();
                    }
                    break;
            }
        }
    }

}
