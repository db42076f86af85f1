/*
 * Runs stage EX as a timeline keyed on the shared counter GlobalCS.STGStoryTime, creating
 * backgrounds, the stage title, enemy waves, the boss and its spell plane at fixed counter values,
 * then changing end-of-stage flags. Each event matches one exact counter value, so it fires only
 * when the method runs while the counter holds that value; a skipped value drops the event. The
 * waves with random positions reseed Unity's global random generator from GlobalCS.StoryTime, so
 * their positions depend only on that counter. Boss, speech, replay and clear state is passed on
 * by writing static GlobalCS fields, which other code reads.
 */
using System;
using UnityEngine;
using UnityEngine.UI;



public partial class MainSTGStoryCS : MonoBehaviour
{
    //ステージEXの処理
    void STG_StageEX()
    {
        // Every case is an exact match with no default, so on any counter value without a case
        // this call does nothing. Events within one case run top to bottom within a single call.
        switch (GlobalCS.STGStoryTime)
        {
            // Counter 5 builds the scene backdrop once, before any enemy appears.
            case 5:
                //背景_ステージEXの生成
                Stage_rotation.eulerAngles = new Vector3(7.2f, 6.24f, 1.0f);
                // Both background prefabs get the same Stage_rotation set just above, so they stay
                // aligned. Their positions are far from the z = 0 plane the enemies use.
                Instantiate(haikei_StageEX_1, new Vector3(-50, -117, 136), Stage_rotation);
                // Uses the same rotation as the first background. Its offset from the first one is
                // (-2, +4, -15).
                Instantiate(haikei_StageEX_2, new Vector3(-52, -113, 121), Stage_rotation);
                break;

            // The title appears at 50, after the backdrop at 5 and before the first wave at 300.
            // It uses this object's rotation, unlike the backgrounds.
            case 50:
                //ステージタイトルの生成
                Instantiate(StageTitle_EX, new Vector3(StageTitle_x, StageTitle_y, 0.0f), transform.rotation);
                break;

            // Counters 300 to 750 in steps of 50 form ten identical bursts of three enemy_EX_001,
            // 30 enemies in all. The same burst returns at 3200 to 3650.
            case 300:
                // InitState resets UnityEngine.Random's global state, so any later Random call
                // anywhere in the game continues from this seed. The x below is a pure function of
                // GlobalCS.StoryTime, not of the switch counter STGStoryTime.
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                // Range(1.8f, -7.8f) has its bounds reversed but still gives an x between -7.8 and
                // 1.8, whose midpoint is (1.8 + -7.8) / 2 = -3.0. Every enemy in this burst enters
                // at y = 8.1.
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                // The seed offsets +1 and +2 give the three enemies different x values in one
                // call. For example, StoryTime 1200 seeds 1200, 1201 and 1202, one draw each. The
                // same StoryTime always yields the same three positions.
                UnityEngine.Random.InitState(GlobalCS.StoryTime+1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime+2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            // This is the same burst as at 300. Its x values differ only if GlobalCS.StoryTime has
            // changed since then, because the seeds come from StoryTime, not from this case value.
            case 350:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 400:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 450:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 500:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 550:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 600:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 650:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 700:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 750:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            // Counters 1000, 1250 and 1400 place six enemy_EX_002 at fixed points, with no
            // randomness.
            case 1000:
                // The top pair sits at x -7.3 and 1.35, with midpoint (−7.3 + 1.35) / 2 ≈ -2.98.
                // That is close to the -3.0 centre of the random burst range.
                Instantiate(enemy_EX_002, new Vector3(-7.3f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_002, new Vector3(1.35f, 8.1f, 0.0f), transform.rotation);
                // The side pairs at -9.65 and 3.75 have midpoint -2.95. They are placed at two
                // heights, y = 2.5 and y = 4.5, so each side gets two enemies.
                Instantiate(enemy_EX_002, new Vector3(-9.65f, 2.5f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_002, new Vector3(3.75f, 2.5f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_002, new Vector3(-9.65f, 4.5f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_002, new Vector3(3.75f, 4.5f, 0.0f), transform.rotation);
                break;
            case 1250:
                Instantiate(enemy_EX_002, new Vector3(-7.3f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_002, new Vector3(1.35f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_002, new Vector3(-9.65f, 2.5f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_002, new Vector3(3.75f, 2.5f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_002, new Vector3(-9.65f, 4.5f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_002, new Vector3(3.75f, 4.5f, 0.0f), transform.rotation);
                break;
            case 1400:
                Instantiate(enemy_EX_002, new Vector3(-7.3f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_002, new Vector3(1.35f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_002, new Vector3(-9.65f, 2.5f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_002, new Vector3(3.75f, 2.5f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_002, new Vector3(-9.65f, 4.5f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_002, new Vector3(3.75f, 4.5f, 0.0f), transform.rotation);
                break;
            // One enemy_EX_003 appears at x -2.7. The following cases keep this same centre line.
            case 1600:
                Instantiate(enemy_EX_003, new Vector3(-2.7f, 8.1f, 0.0f), transform.rotation);
                break;
            // The two enemy_EX_004 at -4.3 and -1.1 are each 1.6 from -2.7, mirroring the single
            // enemy at 1600.
            case 1700:
                Instantiate(enemy_EX_004, new Vector3(-4.3f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_004, new Vector3(-1.1f, 8.1f, 0.0f), transform.rotation);
                break;
            // The two enemy_EX_003 at -5.9 and 0.5 are each 3.2 from -2.7. That is double the
            // spacing of the pair at 1700.
            case 1750:
                Instantiate(enemy_EX_003, new Vector3(-5.9f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_003, new Vector3(0.5f, 8.1f, 0.0f), transform.rotation);
                break;
            // Two enemy_EX_005 enter at x 3.6, mirrored at y = +3 and y = -3. The same pair
            // returns at 3750.
            case 1900:
                Instantiate(enemy_EX_005, new Vector3(3.6f, 3.0f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_005, new Vector3(3.6f, -3.0f, 0.0f), transform.rotation);
                break;
            // Three enemy_EX_006 enter at x -10 at y 5, 0 and -5, opposite the x 3.6 column used
            // at 1900. The same set returns at 3800.
            case 1950:
                Instantiate(enemy_EX_006, new Vector3(-10.0f, 5f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_006, new Vector3(-10.0f, 0f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_006, new Vector3(-10.0f, -5f, 0.0f), transform.rotation);
                break;
            // Counters 2100 to 2140 in steps of 10 give five bursts. Each burst has two
            // enemy_EX_007 at x 3.6 and two enemy_EX_008 at x -10, 20 enemies in all.
            case 2100:
                // The seeds StoryTime through StoryTime+3 give one draw each, so the four enemies
                // in this call can sit at four heights. This reseeding also changes
                // UnityEngine.Random's global state for any code that uses it afterwards.
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                // Range(5.2f, 2.4f) has reversed bounds and gives a y between 2.4 and 5.2, so
                // these side entries stay in the upper band.
                Instantiate(enemy_EX_007, new Vector3(3.6f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime+1);
                // This enemy uses the same y band as enemy_EX_007 but enters from x -10, the side
                // opposite the 3.6 column.
                Instantiate(enemy_EX_008, new Vector3(-10.0f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime+2);
                Instantiate(enemy_EX_007, new Vector3(3.6f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime+3);
                Instantiate(enemy_EX_008, new Vector3(-10.0f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                break;
            // This case repeats 2100. It differs only if GlobalCS.StoryTime differs between the
            // two calls.
            case 2110:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_007, new Vector3(3.6f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime+1);
                Instantiate(enemy_EX_008, new Vector3(-10.0f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime+2);
                Instantiate(enemy_EX_007, new Vector3(3.6f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime+3);
                Instantiate(enemy_EX_008, new Vector3(-10.0f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                break;
            case 2120:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_007, new Vector3(3.6f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime+1);
                Instantiate(enemy_EX_008, new Vector3(-10.0f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime+2);
                Instantiate(enemy_EX_007, new Vector3(3.6f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime+3);
                Instantiate(enemy_EX_008, new Vector3(-10.0f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                break;
            case 2130:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_007, new Vector3(3.6f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime+1);
                Instantiate(enemy_EX_008, new Vector3(-10.0f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime+2);
                Instantiate(enemy_EX_007, new Vector3(3.6f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime+3);
                Instantiate(enemy_EX_008, new Vector3(-10.0f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                break;
            case 2140:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_007, new Vector3(3.6f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime+1);
                Instantiate(enemy_EX_008, new Vector3(-10.0f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime+2);
                Instantiate(enemy_EX_007, new Vector3(3.6f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime+3);
                Instantiate(enemy_EX_008, new Vector3(-10.0f, UnityEngine.Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                break;
            // Counters 2300 to 3050 in steps of 150 give six identical pairs: enemy_EX_009 at x
            // -7.0 and enemy_EX_010 at x 0.5, both at y 8.1.
            case 2300:
                Instantiate(enemy_EX_009, new Vector3(-7.0f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_010, new Vector3(0.5f, 8.1f, 0.0f), transform.rotation);
                break;
            case 2450:
                Instantiate(enemy_EX_009, new Vector3(-7.0f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_010, new Vector3(0.5f, 8.1f, 0.0f), transform.rotation);
                break;
            case 2600:
                Instantiate(enemy_EX_009, new Vector3(-7.0f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_010, new Vector3(0.5f, 8.1f, 0.0f), transform.rotation);
                break;
            case 2750:
                Instantiate(enemy_EX_009, new Vector3(-7.0f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_010, new Vector3(0.5f, 8.1f, 0.0f), transform.rotation);
                break;
            case 2900:
                Instantiate(enemy_EX_009, new Vector3(-7.0f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_010, new Vector3(0.5f, 8.1f, 0.0f), transform.rotation);
                break;
            case 3050:
                Instantiate(enemy_EX_009, new Vector3(-7.0f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_010, new Vector3(0.5f, 8.1f, 0.0f), transform.rotation);
                break;
            // This starts the second run of ten random bursts of enemy_EX_001, at 3200 to 3650 in
            // steps of 50. It follows the same seeding rule as the run at 300 to 750.
            case 3200:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 3250:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 3300:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 3350:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 3400:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 3450:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 3500:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 3550:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 3600:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 3650:
                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                UnityEngine.Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_EX_001, new Vector3(UnityEngine.Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            // This repeats the enemy_EX_005 pair from 1900 with identical coordinates.
            case 3750:
                Instantiate(enemy_EX_005, new Vector3(3.6f, 3.0f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_005, new Vector3(3.6f, -3.0f, 0.0f), transform.rotation);
                break;
            // This repeats the enemy_EX_006 column from 1950 at x -10.
            case 3800:
                Instantiate(enemy_EX_006, new Vector3(-10.0f, 5f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_006, new Vector3(-10.0f, 0f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_006, new Vector3(-10.0f, -5f, 0.0f), transform.rotation);
                break;
            // From 3900 to 3960 in steps of 5 there are thirteen pairs. enemy_EX_011 comes at 3900
            // to 3925 (six times), enemy_EX_013 at 3900 to 3920 (five), enemy_EX_012 at 3925 to
            // 3960 (eight) and enemy_EX_014 at 3930 to 3960 (seven).
            case 3900:
                Instantiate(enemy_EX_011, new Vector3(-8.0f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_013, new Vector3(-10.5f, -2f, 0.0f), transform.rotation);
                break;
            // The counter steps of 5 make a fast stream. enemy_EX_011 stays at (-8.0, 8.2) and
            // enemy_EX_013 stays at (-10.5, -2), with no randomness.
            case 3905:
                Instantiate(enemy_EX_011, new Vector3(-8.0f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_013, new Vector3(-10.5f, -2f, 0.0f), transform.rotation);
                break;
            case 3910:
                Instantiate(enemy_EX_011, new Vector3(-8.0f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_013, new Vector3(-10.5f, -2f, 0.0f), transform.rotation);
                break;
            case 3915:
                Instantiate(enemy_EX_011, new Vector3(-8.0f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_013, new Vector3(-10.5f, -2f, 0.0f), transform.rotation);
                break;
            case 3920:
                Instantiate(enemy_EX_011, new Vector3(-8.0f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_013, new Vector3(-10.5f, -2f, 0.0f), transform.rotation);
                break;
            // This is the crossover step, where the top stream moves from enemy_EX_011 at x -8.0
            // to enemy_EX_012 at x 1.25 in the same call.
            case 3925:
                Instantiate(enemy_EX_011, new Vector3(-8.0f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_012, new Vector3(1.25f, 8.2f, 0.0f), transform.rotation);
                break;
            // From here to 3960 the low stream comes from the right, enemy_EX_014 at (4, -2), in
            // place of enemy_EX_013 at (-10.5, -2).
            case 3930:
                Instantiate(enemy_EX_012, new Vector3(1.25f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_014, new Vector3(4f, -2f, 0.0f), transform.rotation);
                break;
            case 3935:
                Instantiate(enemy_EX_012, new Vector3(1.25f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_014, new Vector3(4f, -2f, 0.0f), transform.rotation);
                break;
            case 3940:
                Instantiate(enemy_EX_012, new Vector3(1.25f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_014, new Vector3(4f, -2f, 0.0f), transform.rotation);
                break;
            case 3945:
                Instantiate(enemy_EX_012, new Vector3(1.25f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_014, new Vector3(4f, -2f, 0.0f), transform.rotation);
                break;
            case 3950:
                Instantiate(enemy_EX_012, new Vector3(1.25f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_014, new Vector3(4f, -2f, 0.0f), transform.rotation);
                break;
            case 3955:
                Instantiate(enemy_EX_012, new Vector3(1.25f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_014, new Vector3(4f, -2f, 0.0f), transform.rotation);
                break;
            case 3960:
                Instantiate(enemy_EX_012, new Vector3(1.25f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_014, new Vector3(4f, -2f, 0.0f), transform.rotation);
                break;
            // The whole 3900 to 3960 pattern repeats exactly, shifted by 300 to 4200 to 4260.
            case 4200:
                Instantiate(enemy_EX_011, new Vector3(-8.0f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_013, new Vector3(-10.5f, -2f, 0.0f), transform.rotation);
                break;
            case 4205:
                Instantiate(enemy_EX_011, new Vector3(-8.0f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_013, new Vector3(-10.5f, -2f, 0.0f), transform.rotation);
                break;
            case 4210:
                Instantiate(enemy_EX_011, new Vector3(-8.0f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_013, new Vector3(-10.5f, -2f, 0.0f), transform.rotation);
                break;
            case 4215:
                Instantiate(enemy_EX_011, new Vector3(-8.0f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_013, new Vector3(-10.5f, -2f, 0.0f), transform.rotation);
                break;
            case 4220:
                Instantiate(enemy_EX_011, new Vector3(-8.0f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_013, new Vector3(-10.5f, -2f, 0.0f), transform.rotation);
                break;
            // This is the crossover step of the repeated pattern, matching 3925.
            case 4225:
                Instantiate(enemy_EX_011, new Vector3(-8.0f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_012, new Vector3(1.25f, 8.2f, 0.0f), transform.rotation);
                break;
            case 4230:
                Instantiate(enemy_EX_012, new Vector3(1.25f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_014, new Vector3(4f, -2f, 0.0f), transform.rotation);
                break;
            case 4235:
                Instantiate(enemy_EX_012, new Vector3(1.25f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_014, new Vector3(4f, -2f, 0.0f), transform.rotation);
                break;
            case 4240:
                Instantiate(enemy_EX_012, new Vector3(1.25f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_014, new Vector3(4f, -2f, 0.0f), transform.rotation);
                break;
            case 4245:
                Instantiate(enemy_EX_012, new Vector3(1.25f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_014, new Vector3(4f, -2f, 0.0f), transform.rotation);
                break;
            case 4250:
                Instantiate(enemy_EX_012, new Vector3(1.25f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_014, new Vector3(4f, -2f, 0.0f), transform.rotation);
                break;
            case 4255:
                Instantiate(enemy_EX_012, new Vector3(1.25f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_014, new Vector3(4f, -2f, 0.0f), transform.rotation);
                break;
            case 4260:
                Instantiate(enemy_EX_012, new Vector3(1.25f, 8.2f, 0.0f), transform.rotation);
                Instantiate(enemy_EX_014, new Vector3(4f, -2f, 0.0f), transform.rotation);
                break;
            // At 4550 the normal waves end and the boss phase starts. The nearest earlier event is
            // at 4260.
            case 4550:
                // The globals are set before the Instantiate calls below. Unity runs a spawned
                // object's Awake inside Instantiate, so the boss prefab's start-up code already
                // sees these values.
                GlobalCS.BossStageFlag = true;
                GlobalCS.SpeakFlag = true;
                // The attack and spell counts are stored as plain integers for other code to read.
                // This method does nothing else with them.
                GlobalCS.BossAttackNumber = 15;
                GlobalCS.BossSpellNumber = 8;
                // The boss is created at x -3, on the same centre line as the waves, but at y
                // 11.5, above the 8.1 and 8.2 entry height used by the enemies.
                Instantiate(Boss_EX_01, new Vector3(-3f, 11.5f, 0.0f), transform.rotation);
                // The spell plane sits at (-3.5, 0) and is created in the same call as the boss,
                // so both exist from the same counter value.
                Instantiate(Spell_Plane_EX, new Vector3(-3.5f, 0f, 0.0f), transform.rotation);
                break;
            // This sets SpeakFlag again, 50 counts after the boss appeared.
            case 4600:
                GlobalCS.SpeakFlag = true;
                // This is the only place the method writes the counter. It advances the counter by
                // one on top of any other change to it, so a later call in the same state does not
                // match 4600 again.
                GlobalCS.STGStoryTime++;
                break;
            // The boss score display is created at the world origin, 100 counts after the boss
            // appeared.
            case 4650:
                //BossScore生成
                Instantiate(BossScoreCanvas, new Vector3(0, 0, 0), transform.rotation);
                break;

            // At 4850 replays are stopped by setting gameOverReplayFlag, but only when
            // GlobalCS.repstart is true. Otherwise nothing happens here, and the run goes on to
            // 4950.
            case 4850:
                // If repstart is false this case leaves every flag unchanged.
                if (GlobalCS.repstart)
                {
                    GlobalCS.gameOverReplayFlag = true;
                }
                break;

            // Both conditions must hold to take the clear path. practiceFlag is compared with
            // ordinal string equality, so any value other than exactly "PL", including null,
            // counts as not "PL".
            case 4950:
                //ステージ中のREPLAY・ゲームオーバー後のREPLAYどちらでもない時 => プラクティス終了
                if (!GlobalCS.repstart && GlobalCS.practiceFlag != "PL")
                {
                    // gameClearFlag is written false on this path, and gameClearSceneMove is
                    // raised for whichever code handles leaving the stage.
                    GlobalCS.gameClearFlag = false;
                    GlobalCS.gameClearSceneMove = true;
                }
                //ステージ中のREPLAYまたはゲームオーバー後のREPLAYの時
                else
                {
                    // This path is taken when repstart is true or practiceFlag is "PL". A replay
                    // that reached here was already flagged at 4850, and setting the flag again
                    // keeps it true.
                    GlobalCS.gameOverReplayFlag = true;
                }
                break;
        }
    }
}
