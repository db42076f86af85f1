/*
 * Runs the fourth stage of a shooting game as a timeline keyed on the shared counter
 * GlobalCS.STGStoryTime. On each call the method checks the counter's current value and, on an
 * exact match, places that tick's objects: the background, the stage title, enemy waves, a mid
 * boss, the boss panels and finally the stage handover. All state it reads or writes lives in
 * GlobalCS or in fields of MainSTGStoryCS, such as Stage_rotation, StageTitle_x and the prefab
 * references. Waves with random x positions reseed UnityEngine.Random from GlobalCS.StoryTime
 * before each draw, so their positions depend only on that value. The method only reads the
 * counter, except at 5700, where it adds one, and at 6000, where it resets it or ends a practice
 * run.
 */
using UnityEngine;

public partial class MainSTGStoryCS : MonoBehaviour
{
    /// <summary>
    /// Does nothing for any counter value without a case, so work happens only on the listed ticks.
    /// If the counter jumps over a value, that tick's spawns are lost. If the method runs twice
    /// while the counter holds one value, that tick's spawns happen twice. C# rejects duplicate
    /// case labels, so extra spawns at an existing time must go inside that case rather than in a
    /// new one.
    /// </summary>
    void STG_Stage04()
    {
        // The cases are listed in rising order, which is also the order they fire in as the
        // counter grows: scenery at 5, the title at 50, waves from 300 to 4900, boss setup from
        // 5600 and the handover at 6000.
        switch (GlobalCS.STGStoryTime)
        {
            case 5:
                // 背景
                Stage_rotation.eulerAngles = new Vector3(27.0f, 0, 0);
                Instantiate(haikei_Stage4_1, new Vector3(-25, -62, 46), Stage_rotation);
                // The rotation changes before the next two Instantiate calls, so both of them get
                // the 90 degree tilt; moving this line below them would give them the 27 degree
                // angle instead.
                Stage_rotation.eulerAngles = new Vector3(90f, 0, 0);
                Instantiate(haikei_Stage4_2, new Vector3(-50, 200, 280), Stage_rotation);
                Instantiate(haikei_Stage4_3, new Vector3(-70, 0, 200), Stage_rotation);
                break;
            case 50:
                // The title appears at the position held in StageTitle_x and StageTitle_y, 45
                // ticks after the scenery.
                Instantiate(StageTitle_04, new Vector3(StageTitle_x, StageTitle_y, 0), transform.rotation);
                break;
            case 300:
                // First wave: six enemy_4_001 from one spawn point at (-8, 8.2), one every 5 ticks
                // from 300 to 325, so they enter in a line; every later enemy_4_001 in this table
                // uses the same point.
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                break;
            case 305:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                break;
            case 310:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                break;
            case 315:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                break;
            case 320:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                break;
            case 325:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                break;
            case 330:
                // Six enemy_4_002 follow at (1.25, 8.2) from 330 to 355; together with the 001
                // point at x = -8, these two entry points sit either side of x = -3.375, their
                // midpoint.
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                break;
            case 335:
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                break;
            case 340:
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                break;
            case 345:
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                break;
            case 350:
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                break;
            case 355:
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                break;
            case 400:
                // After a 45-tick gap, six enemy_4_003 start from (-10.5, -2), again 5 ticks
                // apart, from 400 to 425; every enemy_4_003 here uses this point.
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                break;
            case 405:
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                break;
            case 410:
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                break;
            case 415:
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                break;
            case 420:
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                break;
            case 425:
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                break;
            case 430:
                // Six enemy_4_004 come from (4, -2) from 430 to 455; the 003 and 004 points mirror
                // each other about x = -3.25.
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 435:
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 440:
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 445:
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 450:
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 455:
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 600:
                // Seeding with StoryTime, then StoryTime + 1 and StoryTime + 2, gives each of the
                // three enemies its own draw and keeps the result repeatable. For a given
                // StoryTime T the seeds are T, T+1 and T+2, and the same T always yields the same
                // three x values.
                Random.InitState(GlobalCS.StoryTime);
                // The range is written larger value first, and the drawn x falls in the span
                // between -7.8 and 1.8. y is fixed at 8.1 for every random spawn. Random.Range is
                // evaluated as an argument before Instantiate runs, and the next reseed follows,
                // so anything the new enemy draws when it is created cannot shift the other two
                // positions.
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                // Each reseed overwrites the global Random state, so any other code that draws
                // from UnityEngine.Random after this case continues from the state seeded with
                // StoryTime + 2.
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            // Triples of enemy_4_006 alternate with triples of enemy_4_005 every 20 ticks from 600
            // to 700, all using the same seeding scheme. Positions differ between waves only as
            // far as StoryTime differs: if StoryTime held the same value at two of these ticks,
            // both triples would land on identical x positions.
            case 620:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_4_006, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_4_006, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_4_006, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 640:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 660:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_4_006, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_4_006, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_4_006, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 680:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 700:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_4_006, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_4_006, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_4_006, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 900:
                // enemy_4_007 and enemy_4_008 always arrive as a pair at (-7, 8.1) and (0.5, 8.1).
                // Here the pair repeats every 150 ticks from 900 to 1650, followed by a gap until
                // 2000.
                Instantiate(enemy_4_007, new Vector3(-7f, 8.1f, 0), transform.rotation);
                Instantiate(enemy_4_008, new Vector3(0.5f, 8.1f, 0), transform.rotation);
                break;
            case 1050:
                Instantiate(enemy_4_007, new Vector3(-7f, 8.1f, 0), transform.rotation);
                Instantiate(enemy_4_008, new Vector3(0.5f, 8.1f, 0), transform.rotation);
                break;
            case 1200:
                Instantiate(enemy_4_007, new Vector3(-7f, 8.1f, 0), transform.rotation);
                Instantiate(enemy_4_008, new Vector3(0.5f, 8.1f, 0), transform.rotation);
                break;
            case 1350:
                Instantiate(enemy_4_007, new Vector3(-7f, 8.1f, 0), transform.rotation);
                Instantiate(enemy_4_008, new Vector3(0.5f, 8.1f, 0), transform.rotation);
                break;
            case 1500:
                Instantiate(enemy_4_007, new Vector3(-7f, 8.1f, 0), transform.rotation);
                Instantiate(enemy_4_008, new Vector3(0.5f, 8.1f, 0), transform.rotation);
                break;
            case 1650:
                Instantiate(enemy_4_007, new Vector3(-7f, 8.1f, 0), transform.rotation);
                Instantiate(enemy_4_008, new Vector3(0.5f, 8.1f, 0), transform.rotation);
                break;
            case 2000:
                // From 2000 the single-file waves return at 10-tick spacing instead of 5. There
                // are six 001 from 2000, then five each of 002 from 2060, 003 from 2110 and 004
                // from 2160, ending at 2200.
                Instantiate(enemy_4_007, new Vector3(-7f, 8.1f, 0), transform.rotation);
                Instantiate(enemy_4_008, new Vector3(0.5f, 8.1f, 0), transform.rotation);
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                break;
            case 2010:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                break;
            case 2020:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                break;
            case 2030:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                break;
            case 2040:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                break;
            case 2050:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                break;
            case 2060:
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                break;
            case 2070:
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                break;
            case 2080:
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                break;
            case 2090:
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                break;
            case 2100:
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                break;
            case 2110:
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                break;
            case 2120:
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                break;
            case 2130:
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                break;
            case 2140:
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                break;
            case 2150:
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                // The 007/008 pair is laid on top of the last 003 of this run on the same tick.
                Instantiate(enemy_4_007, new Vector3(-7f, 8.1f, 0), transform.rotation);
                Instantiate(enemy_4_008, new Vector3(0.5f, 8.1f, 0), transform.rotation);
                break;
            case 2160:
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 2170:
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 2180:
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 2190:
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 2200:
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;

            // This is the last pair before a 500-tick lull that ends with the mid boss.
            case 2300:
                Instantiate(enemy_4_007, new Vector3(-7f, 8.1f, 0), transform.rotation);
                Instantiate(enemy_4_008, new Vector3(0.5f, 8.1f, 0), transform.rotation);
                break;
            case 2800:
                // BossMedium_04 is placed once at (-3, 8.1). Nothing here waits for it, so the
                // next wave starts at 2900 purely on the tick count.
                Instantiate(BossMedium_04, new Vector3(-3f, 8.1f, 0), transform.rotation);
                break;
            case 2900:
                // From 2900 to 2925 the two left points (001 above, 003 below) fire together every
                // 5 ticks, then the right points take over from 2930 to 2955. A random triple of
                // enemy_4_005 is added at 2900, 2915, 2930 and 2945, every 15 ticks.
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);

                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 2905:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                break;
            case 2910:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                break;
            case 2915:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 2920:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                break;
            case 2925:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                break;
            case 2930:
                // This switches to the right-hand pair of entry points: 002 from above and 004
                // from below.
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 2935:
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 2940:
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 2945:
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                break;
            case 2950:
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 2955:
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;

            // A single tick, 45 after 2955, repeats the right-hand pair and adds one more random
            // triple.
            case 3000:
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);

                break;
            // Every 200 ticks from 3200 to 3600 a random triple of enemy_4_005 is joined by the
            // 007/008 pair, whose fixed positions do not use the seeded draws.
            case 3200:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);

                Instantiate(enemy_4_007, new Vector3(-7f, 8.1f, 0), transform.rotation);
                Instantiate(enemy_4_008, new Vector3(0.5f, 8.1f, 0), transform.rotation);
                break;
            case 3400:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);

                Instantiate(enemy_4_007, new Vector3(-7f, 8.1f, 0), transform.rotation);
                Instantiate(enemy_4_008, new Vector3(0.5f, 8.1f, 0), transform.rotation);
                break;
            case 3600:
                Random.InitState(GlobalCS.StoryTime);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 1);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);
                Random.InitState(GlobalCS.StoryTime + 2);
                Instantiate(enemy_4_005, new Vector3(Random.Range(1.8f, -7.8f), 8.1f, 0), transform.rotation);

                Instantiate(enemy_4_007, new Vector3(-7f, 8.1f, 0), transform.rotation);
                Instantiate(enemy_4_008, new Vector3(0.5f, 8.1f, 0), transform.rotation);
                break;

            case 3700:
                // All four single-file points and the 007/008 pair fire on this one tick.
                // Four-point bursts without the pair then repeat at 3710, 3720 and 3730.
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                Instantiate(enemy_4_007, new Vector3(-7f, 8.1f, 0), transform.rotation);
                Instantiate(enemy_4_008, new Vector3(0.5f, 8.1f, 0), transform.rotation);

                break;
            case 3710:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 3720:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 3730:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;

            case 3800:
                // A second set of four-point bursts runs 10 ticks apart from 3800 to 3830.
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 3810:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 3820:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 3830:
                Instantiate(enemy_4_001, new Vector3(-8f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_003, new Vector3(-10.5f, -2f, 0), transform.rotation);
                Instantiate(enemy_4_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_004, new Vector3(4f, -2f, 0), transform.rotation);
                break;
            case 4000:
                // A single enemy_4_010 appears at x = -3, the same x as the mid boss.
                Instantiate(enemy_4_010, new Vector3(-3f, 8.2f, 0), transform.rotation);
                break;
            case 4450:
                // Two enemy_4_009 appear at x = -1 and -5, 2 units either side of -3.
                Instantiate(enemy_4_009, new Vector3(-1, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_009, new Vector3(-5, 8.2f, 0), transform.rotation);
                break;
            case 4900:
                // Two enemy_4_010 appear at x = 0 and -6, 3 units either side of -3; after this
                // tick the table has no entries until 5600.
                Instantiate(enemy_4_010, new Vector3(0, 8.2f, 0), transform.rotation);
                Instantiate(enemy_4_010, new Vector3(-6, 8.2f, 0), transform.rotation);
                break;
            case 5600:
                // Boss phase setup writes these flags and counts into GlobalCS for other code to
                // read. Within this method, the values 10 and 5 are set only here.
                GlobalCS.BossStageFlag = true;
                GlobalCS.SpeakFlag = true;
                GlobalCS.BossAttackNumber = 10;
                GlobalCS.BossSpellNumber = 5;
                // Spell_Plane_04 is placed at x = -3.5, the same x later used for Plane_Black.
                Instantiate(Spell_Plane_04, new Vector3(-3.5f, 0, 0), transform.rotation);
                break;
            case 5700:
                // SpeakFlag is set again, 100 ticks after 5600.
                GlobalCS.SpeakFlag = true;
                // Adding one moves the counter off 5700 within this call. A second call made
                // before anything else changes the counter finds 5701, which has no case, so this
                // step does not repeat.
                GlobalCS.STGStoryTime++;
                break;
            case 5750:
                // BossScoreCanvas is placed at the world origin, not at the -3.5 used for the
                // panels.
                Instantiate(BossScoreCanvas, new Vector3(0, 0, 0), transform.rotation);
                break;
            case 5850:
                // When practiceFlag equals "PL" this tick does nothing; any other value, null
                // included, spawns Plane_Black.
                if (GlobalCS.practiceFlag == "PL") { }
                else
                {
                    Instantiate(Plane_Black, new Vector3(-3.5f, 0, 0), transform.rotation);
                }
                break;
            case 6000:
                // Final tick. The same "PL" test splits the ending: one branch closes a practice
                // run through two flags, and the other hands over to the next stage.
                if (GlobalCS.practiceFlag == "PL")
                {
                    // Neither flag changes the counter in this branch, so what follows depends on
                    // code that reads these two flags.
                    GlobalCS.practiceStoryEnd = true;
                    GlobalCS.gameOverReplayFlag = true;
                }
                else
                {
                    // Resetting the counter to zero restarts the timeline. If this method were
                    // still the one being called, the stage would replay from the scenery at tick
                    // 5, which is why StageFlag is raised on the next line.
                    GlobalCS.STGStoryTime = 0;
                    GlobalCS.StageFlag++;
                    // BossStageBGMFlag is cleared here, while BossStageFlag, set at 5600, is never
                    // cleared in this method.
                    GlobalCS.BossStageBGMFlag = false;
                }
                break;
            // Every tick without a case, including any value below 5 or above 6000, lands here and
            // does nothing.
            default:
                break;
        }
    }
}
