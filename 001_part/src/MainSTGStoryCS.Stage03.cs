/*
 * Runs the third stage's script, one tick at a time. On each call it compares
 * GlobalCS.STGStoryTime with fixed tick values, and on an exact match it instantiates what that
 * tick needs: background layers, the title, enemy waves, mid-boss cards, the boss and its UI. At
 * the last tick it either hands over to the next stage or ends a practice run. STG_Stage03 belongs
 * to the partial MainSTGStoryCS class and uses prefab fields, StageTitle_x/StageTitle_y and
 * Stage_rotation declared elsewhere in that class. State is shared through static GlobalCS fields:
 * the tick counter decides what happens, and the boss, speak, practice and stage flags written
 * here are left for other code to read.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MainSTGStoryCS : MonoBehaviour {

    /// <summary>
    /// Ticks with no matching case do nothing. Because each case needs an exact match, a tick that
    /// the counter skips never spawns its objects. A tick the counter stays on for several calls
    /// spawns them again on every one of those calls.
    /// </summary>
    void STG_Stage03()
    {
        switch (GlobalCS.STGStoryTime)
        {
            //背景（奥層）
            case 5:
                // Sets Stage_rotation to Euler angles (7.2, 6.24, 1) degrees. Both background
                // layers are instantiated with this rotation instead of transform.rotation, which
                // every other spawn in this method uses.
                Stage_rotation.eulerAngles = new Vector3(7.2f, 6.24f, 1);
                Instantiate(haikei_Stage3, new Vector3(-50.0f, -117.0f, 136.0f),Stage_rotation);
                // The second layer sits slightly off the first, at z 121 against 136 and with
                // small x/y offsets.
                Instantiate(haikei_Stage3_2, new Vector3(-52.0f, -113.0f, 121.0f), Stage_rotation);
                break;

            //stageタイトル
            case 50:
                // The title's x/y come from class fields rather than literals, so it is placed
                // wherever those fields point.
                Instantiate(StageTitle_03, new Vector3(StageTitle_x, StageTitle_y, 0), transform.rotation);
                break;

            //ボスにたどり着くまでの雑魚
            case 300:
                // Each spawn reseeds Unity's global generator with GlobalCS.StoryTime plus a fixed
                // offset, so its position depends only on that value. For example, with StoryTime
                // at 1000 the four spawns use seeds 1000, 1001, 1002 and 1003. Reseeding also
                // replaces the shared UnityEngine.Random state, so any code that draws random
                // numbers later continues from the last seed set here.
                Random.InitState(GlobalCS.StoryTime);
                // C# evaluates arguments left to right, so x takes the first draw after the seed
                // and y the second. enemy_3_001 lands in the band between x -4.5 and -7.5, and all
                // four enemies in the wave start between y 7.7 and 9.5.
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                // enemy_3_002 uses a band further right, between x -1.5 and 2.5, with the same y
                // range as the pair above.
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 3);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                break;
            // The same four-enemy wave repeats every 50 ticks from 300 to 600, which makes seven
            // waves and 28 enemies. The seeds use StoryTime, not STGStoryTime, so two waves get
            // different positions only if GlobalCS.StoryTime has changed between them.
            case 350:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 3);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                break;
            case 400:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 3);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                break;
            case 450:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 3);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                break;
            case 500:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 3);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                break;
            case 550:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 3);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                break;
            case 600:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 3);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                break;

            //ピンク雑魚１
            case 950:
                // Five enemy_3_003, one every 25 ticks from 950 to 1050, all from the fixed point
                // (1.5, 7.7), with no random draw.
                Instantiate(enemy_3_003, new Vector3(1.5f, 7.7f, 0), transform.rotation);
                break;
            case 975:
                Instantiate(enemy_3_003, new Vector3(1.5f, 7.7f, 0), transform.rotation);
                break;
            case 1000:
                Instantiate(enemy_3_003, new Vector3(1.5f, 7.7f, 0), transform.rotation);
                break;
            case 1025:
                Instantiate(enemy_3_003, new Vector3(1.5f, 7.7f, 0), transform.rotation);
                break;
            case 1050:
                Instantiate(enemy_3_003, new Vector3(1.5f, 7.7f, 0), transform.rotation);
                break;

            //ピンク雑魚２
            case 1250:
                // Same five-spawn, 25-tick rhythm as the previous group, this time enemy_3_004
                // from the left point (-6.5, 7.7).
                Instantiate(enemy_3_004, new Vector3(-6.5f, 7.7f, 0), transform.rotation);
                break;
            case 1275:
                Instantiate(enemy_3_004, new Vector3(-6.5f, 7.7f, 0), transform.rotation);
                break;
            case 1300:
                Instantiate(enemy_3_004, new Vector3(-6.5f, 7.7f, 0), transform.rotation);
                break;
            case 1325:
                Instantiate(enemy_3_004, new Vector3(-6.5f, 7.7f, 0), transform.rotation);
                break;
            case 1350:
                Instantiate(enemy_3_004, new Vector3(-6.5f, 7.7f, 0), transform.rotation);
                break;

            //ピンク雑魚３
            case 1550:
                // enemy_3_005 starts at y -8.1, the opposite vertical edge from the waves that
                // start at 7.7.
                Instantiate(enemy_3_005, new Vector3(1.5f, -8.1f, 0), transform.rotation);
                break;
            case 1575:
                Instantiate(enemy_3_005, new Vector3(1.5f, -8.1f, 0), transform.rotation);
                break;
            case 1600:
                Instantiate(enemy_3_005, new Vector3(1.5f, -8.1f, 0), transform.rotation);
                break;
            case 1625:
                Instantiate(enemy_3_005, new Vector3(1.5f, -8.1f, 0), transform.rotation);
                break;
            case 1650:
                Instantiate(enemy_3_005, new Vector3(1.5f, -8.1f, 0), transform.rotation);
                break;

            //ピンク雑魚４
            case 1850:
                // enemy_3_006 uses the left x of -6.5 and the low y of -8.1, so across the four
                // fixed-point groups both x values are paired with both y values.
                Instantiate(enemy_3_006, new Vector3(-6.5f, -8.1f, 0), transform.rotation);
                break;
            case 1875:
                Instantiate(enemy_3_006, new Vector3(-6.5f, -8.1f, 0), transform.rotation);
                break;
            case 1900:
                Instantiate(enemy_3_006, new Vector3(-6.5f, -8.1f, 0), transform.rotation);
                break;
            case 1925:
                Instantiate(enemy_3_006, new Vector3(-6.5f, -8.1f, 0), transform.rotation);
                break;
            case 1950:
                Instantiate(enemy_3_006, new Vector3(-6.5f, -8.1f, 0), transform.rotation);
                break;

            //中ボス表記カード
            case 2000:
                // Places two card objects side by side at y 8.35, at x -7.6 and x 1.5.
                Instantiate(BossMedium_03, new Vector3(-7.6f, 8.35f, 0), transform.rotation);
                Instantiate(BossMedium_03_2, new Vector3(1.5f, 8.35f, 0), transform.rotation);
                break;

            //中ボスに移行する為の敵
            case 2250:
                // Frees assets that no loaded object references any more. Assets still referenced,
                // such as the prefab fields used by this method, stay loaded. It runs once, at the
                // first of the transition waves.
                Resources.UnloadUnusedAssets();
                // A pair of enemy_3_007 and enemy_3_008 spawns every 50 ticks at 2250–2350 and
                // again at 2450–2550. There is no 2400 case, so the gap in the middle is 100
                // ticks.
                Instantiate(enemy_3_007, new Vector3(-6.5f, 7.7f, 0), transform.rotation);
                Instantiate(enemy_3_008, new Vector3(0.5f, 7.7f, 0), transform.rotation);
                break;
            case 2300:
                Instantiate(enemy_3_007, new Vector3(-6.5f, 7.7f, 0), transform.rotation);
                Instantiate(enemy_3_008, new Vector3(0.5f, 7.7f, 0), transform.rotation);
                break;
            case 2350:
                Instantiate(enemy_3_007, new Vector3(-6.5f, 7.7f, 0), transform.rotation);
                Instantiate(enemy_3_008, new Vector3(0.5f, 7.7f, 0), transform.rotation);
                break;
            case 2450:
                Instantiate(enemy_3_007, new Vector3(-6.5f, 7.7f, 0), transform.rotation);
                Instantiate(enemy_3_008, new Vector3(0.5f, 7.7f, 0), transform.rotation);
                break;
            case 2500:
                Instantiate(enemy_3_007, new Vector3(-6.5f, 7.7f, 0), transform.rotation);
                Instantiate(enemy_3_008, new Vector3(0.5f, 7.7f, 0), transform.rotation);
                break;
            case 2550:
                Instantiate(enemy_3_007, new Vector3(-6.5f, 7.7f, 0), transform.rotation);
                Instantiate(enemy_3_008, new Vector3(0.5f, 7.7f, 0), transform.rotation);
                break;

            //雑魚２週
            case 2800:
                // The second round reuses the random-seed wave from 300–600, at ticks 2800, 2850,
                // 2900, 3000 and 3050. There is no 2950 case.
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 3);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                break;
            case 2850:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 3);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                break;
            case 2900:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 3);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                break;
            case 3000:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 3);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                break;
            case 3050:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_3_001, new Vector3(Random.Range(-4.5f, -7.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 3);
                Instantiate(enemy_3_002, new Vector3(Random.Range(-1.5f, 2.5f), Random.Range(7.7f, 9.5f), 0), transform.rotation);
                break;

            //ピンク雑魚１～４
            case 3100:
                // From 3100 to 3200, each 25-tick step spawns enemy_3_003 and enemy_3_004 together
                // at their earlier fixed points.
                Instantiate(enemy_3_003, new Vector3(1.5f, 7.7f, 0), transform.rotation);
                Instantiate(enemy_3_004, new Vector3(-6.5f, 7.7f, 0), transform.rotation);
                break;
            case 3125:
                Instantiate(enemy_3_003, new Vector3(1.5f, 7.7f, 0), transform.rotation);
                Instantiate(enemy_3_004, new Vector3(-6.5f, 7.7f, 0), transform.rotation);
                break;
            case 3150:
                Instantiate(enemy_3_003, new Vector3(1.5f, 7.7f, 0), transform.rotation);
                Instantiate(enemy_3_004, new Vector3(-6.5f, 7.7f, 0), transform.rotation);
                break;
            case 3175:
                Instantiate(enemy_3_003, new Vector3(1.5f, 7.7f, 0), transform.rotation);
                Instantiate(enemy_3_004, new Vector3(-6.5f, 7.7f, 0), transform.rotation);
                break;
            case 3200:
                Instantiate(enemy_3_003, new Vector3(1.5f, 7.7f, 0), transform.rotation);
                Instantiate(enemy_3_004, new Vector3(-6.5f, 7.7f, 0), transform.rotation);
                break;
            case 3300:
                // From 3300 to 3400, enemy_3_005 and enemy_3_006 are paired the same way, at their
                // low (-8.1) starting points.
                Instantiate(enemy_3_005, new Vector3(1.5f, -8.1f, 0), transform.rotation);
                Instantiate(enemy_3_006, new Vector3(-6.5f, -8.1f, 0), transform.rotation);
                break;
            case 3325:
                Instantiate(enemy_3_005, new Vector3(1.5f, -8.1f, 0), transform.rotation);
                Instantiate(enemy_3_006, new Vector3(-6.5f, -8.1f, 0), transform.rotation);
                break;
            case 3350:
                Instantiate(enemy_3_005, new Vector3(1.5f, -8.1f, 0), transform.rotation);
                Instantiate(enemy_3_006, new Vector3(-6.5f, -8.1f, 0), transform.rotation);
                break;
            case 3375:
                Instantiate(enemy_3_005, new Vector3(1.5f, -8.1f, 0), transform.rotation);
                Instantiate(enemy_3_006, new Vector3(-6.5f, -8.1f, 0), transform.rotation);
                break;
            case 3400:
                Instantiate(enemy_3_005, new Vector3(1.5f, -8.1f, 0), transform.rotation);
                Instantiate(enemy_3_006, new Vector3(-6.5f, -8.1f, 0), transform.rotation);
                break;

            //ボス認証
            case 3750:
                // The boss flags and the attack (8) and spell (4) counts are written before the
                // boss is instantiated. That way they are already set when the boss object's own
                // scripts first run during or after Instantiate.
                GlobalCS.BossStageFlag = true;
                GlobalCS.SpeakFlag = true;
                GlobalCS.BossAttackNumber = 8;
                GlobalCS.BossSpellNumber = 4;
                // The boss starts at y 11.5, above the y range the enemy waves start in.
                // Spell_Plane_03 and the later Plane_Black both sit at (-3.5, 0).
                Instantiate(Boss_3_01, new Vector3(-3.0f, 11.5f, 0), transform.rotation);
                Instantiate(Spell_Plane_03, new Vector3(-3.5f, 0, 0), transform.rotation);
                break;
            //アクティブ解除
            case 3800:
                // SpeakFlag is set again, and the method advances STGStoryTime by one itself. On
                // this path the counter therefore leaves 3800 within this call, whatever else also
                // advances it.
                GlobalCS.SpeakFlag = true;
                GlobalCS.STGStoryTime++;
                break;
            //表記スコア
            case 3850:
                // The score canvas is placed at the world origin with this object's rotation.
                Instantiate(BossScoreCanvas, new Vector3(0, 0, 0), transform.rotation);
                break;

            case 4050:
                // practiceFlag is a string, compared by exact value. In "PL" mode this tick does
                // nothing; otherwise Plane_Black is spawned.
                if(GlobalCS.practiceFlag == "PL")
                {

                }
                else
                {
                    Instantiate(Plane_Black, new Vector3(-3.5f, 0, 0), transform.rotation);
                }
                break;

            case 4300:
                // In "PL" mode the run ends here, and practiceStoryEnd and gameOverReplayFlag are
                // left for other code to act on. STGStoryTime is not reset in this branch.
                if(GlobalCS.practiceFlag == "PL")
                {
                    GlobalCS.practiceStoryEnd = true;
                    GlobalCS.gameOverReplayFlag = true;
                }
                else
                { 
                    // Resetting the counter to 0 means any script keyed to STGStoryTime starts
                    // again from its first tick. StageFlag is advanced and BossStageBGMFlag
                    // cleared, so other code can react to the move to the next stage.
                    GlobalCS.STGStoryTime = 0;
                    GlobalCS.StageFlag++;
                    GlobalCS.BossStageBGMFlag = false;
                }
                break;
        }

    }

}
