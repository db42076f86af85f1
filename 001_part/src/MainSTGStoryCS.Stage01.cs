/*
 * Plays the first stage's timeline. Each call compares the shared counter GlobalCS.STGStoryTime
 * with a fixed list of tick values and, on an exact match, spawns background, title, enemy, boss
 * and overlay prefabs at fixed or seeded-random positions. Most cases only read the counter, so
 * something else must advance it between calls; otherwise the matching case fires again on every
 * call. Random placements reseed UnityEngine.Random from GlobalCS.StoryTime, so the same StoryTime
 * always gives the same positions. The last cases write boss, dialogue, practice and
 * stage-progress flags in GlobalCS that other code reads.
 */
using UnityEngine;

public partial class MainSTGStoryCS : MonoBehaviour
{
    /// <summary>
    /// Matching is by equality, so a counter value with no case does nothing. A counter that jumps
    /// over a listed value (for example from 299 to 301) misses that wave entirely.
    /// </summary>
    void STG_Stage01()
    {
        // Cases run in ascending tick order from 5 to 5500. Ordinary waves are mostly 50 ticks
        // apart and the laser bursts are 10 ticks apart.
        switch (GlobalCS.STGStoryTime)
        {
            case 5:
                //背景星１
                Stage_rotation.eulerAngles = new Vector3(7.2f, 6.24f, 1.0f);
                // Stage_rotation is set right before this call because it is the orientation
                // handed to Instantiate for the background. Every other spawn in this method uses
                // this object's own transform.rotation instead.
                Instantiate(haikei_Stage1, new Vector3(-52.20f, -115.40f, 120.5f), Stage_rotation);
                break;
            // The title is placed from the StageTitle_x and StageTitle_y fields rather than from
            // literal coordinates like the enemies.
            case 50:
                //ステージタイトル
                Instantiate(StageTitle_01, new Vector3(StageTitle_x, StageTitle_y, 0.00f), transform.rotation);
                break;
            // The opening wave is four pairs of enemy_1_001 at ticks 300, 350, 400 and 450, with
            // the two enemies of each pair 1.5 units apart in x (-6.0 and -7.5). Only this first
            // pair starts at y 7.9; the later pairs use 8.1.
            case 300:
                Instantiate(enemy_1_001, new Vector3(-6.0f, 7.9f, 0.0f), transform.rotation);
                Instantiate(enemy_1_001, new Vector3(-7.5f, 7.9f, 0.0f), transform.rotation);
                break;
            case 350:
                Instantiate(enemy_1_001, new Vector3(-6.0f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_001, new Vector3(-7.5f, 8.1f, 0.0f), transform.rotation);
                break;
            case 400:
                Instantiate(enemy_1_001, new Vector3(-6.0f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_001, new Vector3(-7.5f, 8.1f, 0.0f), transform.rotation);
                break;
            case 450:
                Instantiate(enemy_1_001, new Vector3(-6.0f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_001, new Vector3(-7.5f, 8.1f, 0.0f), transform.rotation);
                break;
            //2WAY
            case 550:
                // This block uses the same pair spacing on the other side: enemy_1_002 at x 0.2
                // and 1.7, again 1.5 apart, every 50 ticks from 550 to 700.
                Instantiate(enemy_1_002, new Vector3(0.2f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_002, new Vector3(1.7f, 8.1f, 0.0f), transform.rotation);
                break;
            case 600:
                Instantiate(enemy_1_002, new Vector3(0.2f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_002, new Vector3(1.7f, 8.1f, 0.0f), transform.rotation);
                break;
            case 650:
                Instantiate(enemy_1_002, new Vector3(0.2f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_002, new Vector3(1.7f, 8.1f, 0.0f), transform.rotation);
                break;
            case 700:
                Instantiate(enemy_1_002, new Vector3(0.2f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_002, new Vector3(1.7f, 8.1f, 0.0f), transform.rotation);
                break;
            //3WAY
            case 800:
                // A single enemy_1_003 at x -2.7 sets the centre line that the next two cases
                // spread around.
                Instantiate(enemy_1_003, new Vector3(-2.7f, 8.1f, 0.0f), transform.rotation);
                break;
            //5WAY
            case 900:
                // This pair sits 1.6 units either side of the -2.7 centre: -2.7 - 1.6 = -4.3 and
                // -2.7 + 1.6 = -1.1.
                Instantiate(enemy_1_004, new Vector3(-4.3f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_004, new Vector3(-1.1f, 8.1f, 0.0f), transform.rotation);
                break;
            case 950:
                // The offset here is doubled to 3.2, so -2.7 - 3.2 = -5.9 and -2.7 + 3.2 = 0.5.
                // Across ticks 800, 900 and 950 the spawns widen outward from the same centre.
                Instantiate(enemy_1_003, new Vector3(-5.9f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_003, new Vector3(0.5f, 8.1f, 0.0f), transform.rotation);
                break;
            //ノーマル
            case 1200:
                // Two different prefabs are placed side by side here, 4.1 units apart, instead of
                // a matched pair.
                Instantiate(enemy_1_005, new Vector3(-4.7f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_006, new Vector3(-0.6f, 8.1f, 0.0f), transform.rotation);
                break;
            //天井と床にレーザー
            case 1250:
                // Each Random.InitState call resets the shared UnityEngine.Random sequence, so the
                // Range call that follows depends only on that seed. In this burst, enemy_1_007 at
                // x 3.6 and enemy_1_008 at x -10.0 get the same seed and therefore the same
                // height. The second pair repeats this with seed +1. For example, if StoryTime is
                // 7000, the seeds are 7000 and 7001, giving two heights, each shared by one pair.
                // Range is given the larger bound first, and the height still falls between 2.4
                // and 5.2.
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                break;
            // The same four spawns repeat every 10 ticks up to 1290. The seeds come from
            // GlobalCS.StoryTime, not from the case value, so the heights differ between bursts
            // only if StoryTime has changed between these calls.
            case 1260:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                break;
            case 1270:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                break;
            case 1280:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                break;
            case 1290:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                break;
            //左右から出てくる風強い雑魚
            case 1700:
                // This is a mirrored pair at the same x of 3.6, with heights +3 and -3 about the
                // origin.
                Instantiate(enemy_1_009, new Vector3(3.6f, 3.00f, 0.0f), transform.rotation);
                Instantiate(enemy_1_009, new Vector3(3.6f, -3.00f, 0.0f), transform.rotation);
                break;
            //高速雑魚
            case 1750:
                // Three enemy_1_010 form a column at x -10.0, spaced evenly 5 units apart in y (5,
                // 0 and -5).
                Instantiate(enemy_1_010, new Vector3(-10.0f, 5.00f, 0.0f), transform.rotation);
                Instantiate(enemy_1_010, new Vector3(-10.0f, 0.00f, 0.0f), transform.rotation);
                Instantiate(enemy_1_010, new Vector3(-10.0f, -5.00f, 0.0f), transform.rotation);
                break;
            //中ボス中央
            case 2000:
                //中ボス中央
                Instantiate(BossMedium_01, new Vector3(-2.5f, 8.7f, 0.0f), transform.rotation);
                // The mid-boss above is placed at y 8.7, a little higher than the 8.1 used by most
                // waves. Unlike the boss at 4900, it sets no GlobalCS flags.
                break;
            //空から[ ← ]
            case 2050:
                // Each tick spawns three enemy_1_011, seeded with StoryTime +0, +1 and +2, so the
                // three x values are drawn independently while y stays at 8.1. Because the bounds
                // are given high first, x falls between -7.8 and 1.8. Any UnityEngine.Random call
                // made elsewhere after this method continues from the last seed set here, not from
                // its own earlier sequence.
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                break;
            // There are ten identical bursts, from 2050 through 2500 in steps of 50. Changing the
            // pattern means editing each case separately.
            case 2100:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                break;
            case 2150:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                break;
            case 2200:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                break;
            case 2250:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                break;
            case 2300:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                break;
            case 2350:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                break;
            case 2400:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                break;
            case 2450:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                break;
            case 2500:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_1_011, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0.0f), transform.rotation);
                break;
            //空から[ ↓ ]
            case 2800:
                // Each tick spawns two enemy_1_012, each drawn from its own band: -5.7 to -3.7 and
                // -1.6 to 0.6. The bands do not overlap, so the first enemy is always the left
                // one, and the pair is always at least 2.1 units apart in x (from -3.7 to -1.6).
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-5.7f, -3.7f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-1.6f, 0.6f), 8.1f, 0.0f), transform.rotation);
                break;
            // The same pair repeats for nine bursts, from 2800 to 3200, 50 ticks apart, each
            // reseeded from the StoryTime current at that call.
            case 2850:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-5.7f, -3.7f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-1.6f, 0.6f), 8.1f, 0.0f), transform.rotation);
                break;
            case 2900:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-5.7f, -3.7f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-1.6f, 0.6f), 8.1f, 0.0f), transform.rotation);
                break;
            case 2950:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-5.7f, -3.7f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-1.6f, 0.6f), 8.1f, 0.0f), transform.rotation);
                break;
            case 3000:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-5.7f, -3.7f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-1.6f, 0.6f), 8.1f, 0.0f), transform.rotation);
                break;
            case 3050:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-5.7f, -3.7f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-1.6f, 0.6f), 8.1f, 0.0f), transform.rotation);
                break;
            case 3100:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-5.7f, -3.7f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-1.6f, 0.6f), 8.1f, 0.0f), transform.rotation);
                break;
            case 3150:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-5.7f, -3.7f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-1.6f, 0.6f), 8.1f, 0.0f), transform.rotation);
                break;
            case 3200:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-5.7f, -3.7f), 8.1f, 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_012, new Vector3(Random.Range(-1.6f, 0.6f), 8.1f, 0.0f), transform.rotation);
                break;
            //ノーマル
            case 3300:
                // Ticks 3300 to 3450 repeat the enemy_1_001 pairs from ticks 350 to 450, all at y
                // 8.1.
                Instantiate(enemy_1_001, new Vector3(-6.0f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_001, new Vector3(-7.5f, 8.1f, 0.0f), transform.rotation);
                break;
            case 3350:
                Instantiate(enemy_1_001, new Vector3(-6.0f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_001, new Vector3(-7.5f, 8.1f, 0.0f), transform.rotation);
                break;
            case 3400:
                Instantiate(enemy_1_001, new Vector3(-6.0f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_001, new Vector3(-7.5f, 8.1f, 0.0f), transform.rotation);
                break;
            case 3450:
                Instantiate(enemy_1_001, new Vector3(-6.0f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_001, new Vector3(-7.5f, 8.1f, 0.0f), transform.rotation);
                break;
            //2WAY
            case 3550:
                // These are the same enemy_1_002 pairs as ticks 550 to 700, shifted 3000 ticks
                // later.
                Instantiate(enemy_1_002, new Vector3(0.2f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_002, new Vector3(1.7f, 8.1f, 0.0f), transform.rotation);
                break;
            case 3600:
                Instantiate(enemy_1_002, new Vector3(0.2f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_002, new Vector3(1.7f, 8.1f, 0.0f), transform.rotation);
                break;
            case 3650:
                Instantiate(enemy_1_002, new Vector3(0.2f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_002, new Vector3(1.7f, 8.1f, 0.0f), transform.rotation);
                break;
            case 3700:
                Instantiate(enemy_1_002, new Vector3(0.2f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_002, new Vector3(1.7f, 8.1f, 0.0f), transform.rotation);
                break;
            //天井と床にレーザー
            case 3900:
                // Unlike ticks 1250 to 1290, the seeds here are +0, +1, +2 and +2. The first two
                // lasers get separate heights, and only the last pair shares one.
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                break;
            // From 3910 onward, each of the four spawns has its own seed, +0 to +3. None of the
            // heights are tied to each other except by coincidence of the drawn values.
            case 3910:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 3);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                break;
            case 3920:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 3);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                break;
            case 3930:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 3);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                break;
            case 3940:
                Random.InitState(GlobalCS.StoryTime + 0);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_1_007, new Vector3(3.6f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 3);
                Instantiate(enemy_1_008, new Vector3(-10.0f, Random.Range(5.2f, 2.4f), 0.0f), transform.rotation);
                break;
            //5WAY
            case 4100:
                // Ticks 4100 to 4200 rerun the 800/900/950 spread around x -2.7, with each step 50
                // ticks apart (the first run had 100 ticks, then 50).
                Instantiate(enemy_1_003, new Vector3(-2.7f, 8.1f, 0.0f), transform.rotation);
                break;
            case 4150:
                Instantiate(enemy_1_004, new Vector3(-4.3f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_004, new Vector3(-1.1f, 8.1f, 0.0f), transform.rotation);
                break;
            case 4200:
                Instantiate(enemy_1_003, new Vector3(-5.9f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_003, new Vector3(0.5f, 8.1f, 0.0f), transform.rotation);
                break;
            //3WAY
            case 4300:
                // Ticks 4300 to 4400 repeat ticks 4100 to 4200 exactly, with the same prefabs and
                // positions.
                Instantiate(enemy_1_003, new Vector3(-2.7f, 8.1f, 0.0f), transform.rotation);
                break;
            //5WAY
            case 4350:
                Instantiate(enemy_1_004, new Vector3(-4.3f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_004, new Vector3(-1.1f, 8.1f, 0.0f), transform.rotation);
                break;
            case 4400:
                Instantiate(enemy_1_003, new Vector3(-5.9f, 8.1f, 0.0f), transform.rotation);
                Instantiate(enemy_1_003, new Vector3(0.5f, 8.1f, 0.0f), transform.rotation);
                break;
            case 4900://ボスが乗って―来る
                //中ボスとスペルを出す
                GlobalCS.BossStageFlag = true;//中ボスだが、ボスが出てくるので、中ボス戦の状態を先に教える。
                // SpeakFlag is raised together with BossStageFlag before the boss exists, so both
                // are already true on the call that spawns it.
                GlobalCS.SpeakFlag = true;
                // The attack and spell counts are written before Instantiate, so they hold 4 and 2
                // by the time the new boss object runs any of its own code.
                GlobalCS.BossAttackNumber = 4;
                GlobalCS.BossSpellNumber = 2;
                // The boss starts at y 11.5, higher than every other spawn in this stage.
                Instantiate(Boss_1_01, new Vector3(-3.00f, 11.5f, 0.0f), transform.rotation);
                // This spell overlay and the black plane at 5200 share the position (-3.5, 0).
                Instantiate(Spell_Plane_01, new Vector3(-3.5f, 0.0f, 0), transform.rotation);
                break;
            // SpeakFlag is set again here even though tick 4900 already set it.
            case 4950://会話に入る
                GlobalCS.SpeakFlag = true;
                // Moving the counter from 4950 to 4951 means a repeated call, before anything else
                // changes the counter, will not land on this case again.
                GlobalCS.STGStoryTime++;
                break;
            // BossScoreCanvas is created at the world origin, not at a stage position like the
            // other spawns.
            case 5000://ボス戦に突入
                //ボス表示
                Instantiate(BossScoreCanvas, new Vector3(0, 0, 0), transform.rotation);
                break;
            case 5200://ボス撃破時の暗部
                // The empty braces make "PL" a branch that does nothing, so practice mode never
                // spawns the black plane. Every other practiceFlag value, including null, reaches
                // the else and spawns it.
                if (GlobalCS.practiceFlag == "PL") { }
                else
                Instantiate(Plane_Black, new Vector3(-3.5f, 0.0f, 0.0f), transform.rotation);
                break;
            // In "PL" mode, the counter and StageFlag are left unchanged and only the two end
            // flags are raised for other code to act on. In every other mode, the stage hands over
            // to the next one.
            case 5500:
                //練習ステージ終了
                if (GlobalCS.practiceFlag == "PL") { GlobalCS.practiceStoryEnd = true; GlobalCS.gameOverReplayFlag = true; }
                //次のステージへ移行
                else
                {
                    // The counter is reset in the same branch that increments StageFlag, so the
                    // stage index and the restart of tick counting both change on the same call.
                    // BossStageBGMFlag is cleared along with them.
                    GlobalCS.STGStoryTime = 0;
                    GlobalCS.StageFlag++;
                    GlobalCS.BossStageBGMFlag = false;
                }
                break;
        }
    }
}
