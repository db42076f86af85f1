/*
 * Runs stage two as a fixed timeline: on each call, STG_Stage02 compares the shared frame counter
 * GlobalCS.STGStoryTime with a list of exact frame numbers and, on a match, spawns that moment's
 * background, title, enemy waves, mid-boss or boss prefabs. Positions are hard-coded, and most
 * formations mirror around x ≈ -3, where the boss and spell plane are also placed. Near the end,
 * the code writes boss and dialogue flags into GlobalCS before spawning the boss. At the last step
 * it either ends a practice run or resets the counter and advances GlobalCS.StageFlag. Nothing is
 * returned or kept: all effects are spawned objects and GlobalCS fields.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MainSTGStoryCS : MonoBehaviour
{
    //----------------------------ステージ２------------------------------
    void STG_Stage02()
    {
        // Each case fires only when the counter equals its label exactly. A frame that is skipped
        // never spawns its wave, and a value held across several calls spawns it again each time.
        // Values with no case do nothing. The schedule is purely time-driven: no step here waits
        // for earlier enemies or the mid-boss to be destroyed.
        switch (GlobalCS.STGStoryTime)
        {
            case 5: //5フレームに到達
                // Overwrites the Stage_rotation field with these Euler angles before using it as
                // the background's rotation. Anything else reading Stage_rotation afterwards sees
                // this tilt.
                Stage_rotation.eulerAngles = new Vector3(15.26f, -3.67f, 1f);
                // The background is spawned at z = 101, far behind the z = 0 plane on which every
                // other object in this method is placed.
                Instantiate(haikei_Stage2,
                            new Vector3(-43.0f, -105.0f, 101f),
                            Stage_rotation);
                break;
            case 50: //50フレームに到達
                // StageTitle_x and StageTitle_y come from fields rather than literals, so the
                // title's position is set outside this schedule.
                Instantiate(StageTitle_02,
                            new Vector3(StageTitle_x, StageTitle_y, 0),
                            this.transform.rotation);
                break;

            case 300: //300フレームに到達
                // Six enemy_2_001 are placed in three mirrored pairs. The pair at y = 8.1 has its
                // midpoint at (-7.3 + 1.35) / 2 = -2.975. The pairs at y = 2.5 and 4.5 have theirs
                // at (-9.65 + 3.75) / 2 = -2.95. Both lie close to the -3 centre used elsewhere.
                Instantiate(enemy_2_001,
                            new Vector3(-7.3f, 8.1f, 0),
                            this.transform.rotation);

                // Every Instantiate call here takes this object's own rotation, so spawned enemies
                // inherit whatever rotation the story object has.
                Instantiate(enemy_2_001,
                            new Vector3(1.35f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(-9.65f, 2.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(3.75f, 2.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(-9.65f, 4.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(3.75f, 4.5f, 0),
                            this.transform.rotation);
                break;

            case 550: //550フレームに到達
                // Repeats the frame-300 formation unchanged, 250 frames later, with the same six
                // positions.
                Instantiate(enemy_2_001,
                            new Vector3(-7.3f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(1.35f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(-9.65f, 2.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(3.75f, 2.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(-9.65f, 4.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(3.75f, 4.5f, 0),
                            this.transform.rotation);
                break;

            case 850://850フレームに到達
                // A row of six enemy_2_002 at y = 8.1 in two groups of three, one at x = 0.5, 1.5,
                // 2.5 and one at -6.5, -7.5, -8.5. Each group mirrors the other around x = -3: for
                // example (0.5 + -6.5) / 2 = -3.
                Instantiate(enemy_2_002,
                            new Vector3(0.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(1.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(2.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-6.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-7.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-8.5f, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 1050://1050フレームに到達
                // This row fills the gap the frame-850 row left: x runs from -5.5 to -0.5 in steps
                // of 1, again centred on -3. Alternating the two rows covers the span from -8.5 to
                // 2.5 between them.
                Instantiate(enemy_2_002,
                            new Vector3(-3.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-4.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-5.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-2.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-1.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-0.5f, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 1250://1250フレームに到達
                // Same positions as frame 850, so the two enemy_2_002 rows alternate every 200
                // frames from 850 to 1450.
                Instantiate(enemy_2_002,
                            new Vector3(0.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(1.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(2.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-6.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-7.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-8.5f, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 1450:
                // Same positions as frame 1050, even though this case has no frame comment.
                Instantiate(enemy_2_002,
                            new Vector3(-3.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-4.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-5.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-2.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-1.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-0.5f, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 2000://2000フレームに到達
                // The mid-boss is spawned at y = 8.7, slightly above the 8.1 row used for ordinary
                // enemies. Because the timeline keeps running, the frame-2050 wave arrives 50
                // frames later whether or not the mid-boss is still present.
                Instantiate(BossMedium_02,new Vector3(-2.5f, 8.7f, 0),
                            this.transform.rotation);
                break;

            case 2050://2050フレームに到達
                // The formation differs from frame 300: its side pairs sit at y = 6.5 and 4.5
                // instead of 2.5 and 4.5. It still keeps the same x pairs and their -2.95 and
                // -2.975 midpoints.
                Instantiate(enemy_2_001,
                            new Vector3(-7.3f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(1.35f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(-9.65f, 6.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(3.75f, 6.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(-9.65f, 4.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(3.75f, 4.5f, 0),
                            this.transform.rotation);
                break;

            case 2150://2150フレームに到達
                // Starts a stream of five enemy_2_003, all at the same right-hand point (3.75,
                // -1.5), one every 20 frames from 2150 to 2230. Stacked spawns at one point rely
                // on the prefab itself to move them apart.
                Instantiate(enemy_2_003,
                            new Vector3(3.75f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 2170://2170フレームに到達
                Instantiate(enemy_2_003,
                            new Vector3(3.75f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 2190://2190フレームに到達
                Instantiate(enemy_2_003,
                            new Vector3(3.75f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 2210://2210フレームに到達
                Instantiate(enemy_2_003,
                            new Vector3(3.75f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 2230://2230フレームに到達
                Instantiate(enemy_2_003,
                            new Vector3(3.75f, -1.5f, 0),
                            this.transform.rotation);

                break;

            case 2650://2650フレームに到達
                // Repeats the frame-2050 formation exactly, 600 frames later.
                Instantiate(enemy_2_001,
                            new Vector3(-7.3f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(1.35f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(-9.65f, 6.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(3.75f, 6.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(-9.65f, 4.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_001,
                            new Vector3(3.75f, 4.5f, 0),
                            this.transform.rotation);
                break;

            case 2750://2750フレームに到達
                // The left-hand counterpart of the enemy_2_003 stream. enemy_2_004 spawns at
                // (-9.65, -1.5), which mirrors 3.75 around -2.95.
                Instantiate(enemy_2_004,
                            new Vector3(-9.65f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 2770://2770フレームに到達
                Instantiate(enemy_2_004,
                            new Vector3(-9.65f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 2790://2790フレームに到達
                Instantiate(enemy_2_004,
                            new Vector3(-9.65f, -1.5f, 0),
                            this.transform.rotation);
                break;

            // The order of case labels does not matter in a C# switch. This 2710 case and the 2730
            // case below therefore fire before 2750, which makes the enemy_2_004 stream run every
            // 20 frames from 2710 to 2790, five spawns in all.
            case 2710://2710フレームに到達
                Instantiate(enemy_2_004,
                            new Vector3(-9.65f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 2730://2730フレームに到達
                Instantiate(enemy_2_004,
                            new Vector3(-9.65f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 3100://3100フレームに到達
                // Same enemy_2_002 row as frame 850. Its enemy_2_003 stream begins 20 frames
                // later, so both are active at once.
                Instantiate(enemy_2_002,
                            new Vector3(0.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(1.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(2.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-6.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-7.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-8.5f, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 3120://3120フレームに到達
                // Second enemy_2_003 stream, five spawns from 3120 to 3200, overlapping the
                // enemy_2_002 row spawned at 3100.
                Instantiate(enemy_2_003,
                            new Vector3(3.75f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 3140://3140フレームに到達
                Instantiate(enemy_2_003,
                            new Vector3(3.75f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 3160://3160フレームに到達
                Instantiate(enemy_2_003,
                            new Vector3(3.75f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 3180://3180フレームに到達
                Instantiate(enemy_2_003,
                            new Vector3(3.75f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 3200://3200フレームに到達
                Instantiate(enemy_2_003,
                            new Vector3(3.75f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 3300://3300フレームに到達
                // Same row as frame 1050. Frames 3100, 3300, 3500 and 3700 replay the 850 to 1450
                // alternation.
                Instantiate(enemy_2_002,
                            new Vector3(-3.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-4.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-5.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-2.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-1.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-0.5f, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 3500://3500フレームに到達
                // Same row as frame 850. The enemy_2_004 stream below starts 20 frames after it.
                Instantiate(enemy_2_002,
                            new Vector3(0.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(1.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(2.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-6.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-7.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-8.5f, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 3520://3520フレームに到達
                // Second enemy_2_004 stream, five spawns from 3520 to 3600 at the left-hand point.
                Instantiate(enemy_2_004,
                            new Vector3(-9.65f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 3540://3540フレームに到達
                Instantiate(enemy_2_004,
                            new Vector3(-9.65f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 3560://3560フレームに到達
                Instantiate(enemy_2_004,
                            new Vector3(-9.65f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 3580://3580フレームに到達
                Instantiate(enemy_2_004,
                            new Vector3(-9.65f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 3600://3600フレームに到達
                Instantiate(enemy_2_004,
                            new Vector3(-9.65f, -1.5f, 0),
                            this.transform.rotation);
                break;

            case 3700://3700フレームに到達
                // Same row as frame 1050 and the last enemy_2_002 wave of the stage.
                Instantiate(enemy_2_002,
                            new Vector3(-3.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-4.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-5.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-2.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-1.5f, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_002,
                            new Vector3(-0.5f, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 3900://3900フレームに到達
                // Starts ten paired spawns, one pair every 20 frames from 3900 to 4080.
                // enemy_2_005 appears at x = 2 and enemy_2_006 at x = -8, both at the top (y =
                // 8.1); their midpoint is (2 + -8) / 2 = -3.
                Instantiate(enemy_2_005,
                            new Vector3(2, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_006,
                            new Vector3(-8, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 3920://3920フレームに到達
                Instantiate(enemy_2_005,
                            new Vector3(2, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_006,
                            new Vector3(-8, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 3940://3940フレームに到達
                Instantiate(enemy_2_005,
                            new Vector3(2, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_006,
                            new Vector3(-8, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 3960://3960フレームに到達
                Instantiate(enemy_2_005,
                            new Vector3(2, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_006,
                            new Vector3(-8, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 3980://3980フレームに到達
                Instantiate(enemy_2_005,
                            new Vector3(2, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_006,
                            new Vector3(-8, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 4000://4000フレームに到達
                Instantiate(enemy_2_005,
                            new Vector3(2, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_006,
                            new Vector3(-8, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 4020://4020フレームに到達
                Instantiate(enemy_2_005,
                            new Vector3(2, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_006,
                            new Vector3(-8, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 4040://4040フレームに到達
                Instantiate(enemy_2_005,
                            new Vector3(2, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_006,
                            new Vector3(-8, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 4060://4060フレームに到達
                Instantiate(enemy_2_005,
                            new Vector3(2, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_006,
                            new Vector3(-8, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 4080://4080フレームに到達
                Instantiate(enemy_2_005,
                            new Vector3(2, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_006,
                            new Vector3(-8, 8.1f, 0),
                            this.transform.rotation);
                break;

            case 4200://4200フレームに到達
                // Mirrors the 3900 to 4080 pairs vertically: enemy_2_007 and enemy_2_008 use the
                // same x = 2 and -8 but spawn at y = -8.1. Again ten pairs, every 20 frames from
                // 4200 to 4380.
                Instantiate(enemy_2_007,
                            new Vector3(2, -8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_008,
                            new Vector3(-8, -8.1f, 0),
                            this.transform.rotation);
                break;

            case 4220://4220フレームに到達
                Instantiate(enemy_2_007,
                            new Vector3(2, -8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_008,
                            new Vector3(-8, -8.1f, 0),
                            this.transform.rotation);
                break;

            case 4240://4240フレームに到達
                Instantiate(enemy_2_007,
                            new Vector3(2, -8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_008,
                            new Vector3(-8, -8.1f, 0),
                            this.transform.rotation);
                break;

            case 4260://4260フレームに到達
                Instantiate(enemy_2_007,
                            new Vector3(2, -8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_008,
                            new Vector3(-8, -8.1f, 0),
                            this.transform.rotation);
                break;

            case 4280://4280フレームに到達
                Instantiate(enemy_2_007,
                            new Vector3(2, -8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_008,
                            new Vector3(-8, -8.1f, 0),
                            this.transform.rotation);
                break;

            case 4300://4300フレームに到達
                Instantiate(enemy_2_007,
                            new Vector3(2, -8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_008,
                            new Vector3(-8, -8.1f, 0),
                            this.transform.rotation);
                break;

            case 4320://4320フレームに到達
                Instantiate(enemy_2_007,
                            new Vector3(2, -8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_008,
                            new Vector3(-8, -8.1f, 0),
                            this.transform.rotation);
                break;

            case 4340://4340フレームに到達
                Instantiate(enemy_2_007,
                            new Vector3(2, -8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_008,
                            new Vector3(-8, -8.1f, 0),
                            this.transform.rotation);
                break;

            case 4360://4360フレームに到達
                Instantiate(enemy_2_007,
                            new Vector3(2, -8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_008,
                            new Vector3(-8, -8.1f, 0),
                            this.transform.rotation);
                break;

            case 4380://4380フレームに到達
                Instantiate(enemy_2_007,
                            new Vector3(2, -8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_008,
                            new Vector3(-8, -8.1f, 0),
                            this.transform.rotation);
                break;

            case 4400://4400フレームに到達
                // Final burst: each of the five steps from 4400 to 4480 spawns one of each of
                // enemy_2_003 through enemy_2_008 at that type's usual point. That gives six per
                // step and thirty in total before the gap that leads to the boss.
                Instantiate(enemy_2_003,
                            new Vector3(3.75f, -1.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_004,
                            new Vector3(-9.65f, -1.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_005,
                            new Vector3(2, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_006,
                            new Vector3(-8, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_007,
                            new Vector3(2, -8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_008,
                            new Vector3(-8, -8.1f, 0),
                            this.transform.rotation);
                break;

            case 4420://4420フレームに到達
                Instantiate(enemy_2_003,
                            new Vector3(3.75f, -1.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_004,
                            new Vector3(-9.65f, -1.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_005,
                            new Vector3(2, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_006,
                            new Vector3(-8, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_007,
                            new Vector3(2, -8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_008,
                            new Vector3(-8, -8.1f, 0),
                            this.transform.rotation);
                break;

            case 4440://4440フレームに到達
                Instantiate(enemy_2_003,
                            new Vector3(3.75f, -1.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_004,
                            new Vector3(-9.65f, -1.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_005,
                            new Vector3(2, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_006,
                            new Vector3(-8, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_007,
                            new Vector3(2, -8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_008,
                            new Vector3(-8, -8.1f, 0),
                            this.transform.rotation);
                break;

            case 4460://4460フレームに到達
                Instantiate(enemy_2_003,
                            new Vector3(3.75f, -1.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_004,
                            new Vector3(-9.65f, -1.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_005,
                            new Vector3(2, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_006,
                            new Vector3(-8, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_007,
                            new Vector3(2, -8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_008,
                            new Vector3(-8, -8.1f, 0),
                            this.transform.rotation);
                break;

            case 4480://4480フレームに到達
                Instantiate(enemy_2_003,
                            new Vector3(3.75f, -1.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_004,
                            new Vector3(-9.65f, -1.5f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_005,
                            new Vector3(2, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_006,
                            new Vector3(-8, 8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_007,
                            new Vector3(2, -8.1f, 0),
                            this.transform.rotation);

                Instantiate(enemy_2_008,
                            new Vector3(-8, -8.1f, 0),
                            this.transform.rotation);
                break;

            case 5000://5000フレームに到達
                // These four GlobalCS values are written before the boss is instantiated. Unity
                // runs Awake on an active prefab during Instantiate, so boss code that reads them
                // on creation already sees boss mode, dialogue on, and the counts 6 and 3.
                GlobalCS.BossStageFlag = true;
                GlobalCS.SpeakFlag = true;
                GlobalCS.BossAttackNumber = 6;
                GlobalCS.BossSpellNumber = 3;

                // The boss appears at y = 11.5, above the 8.1 spawn row, with x = -3.0 near the
                // centre of the mirrored formations.
                Instantiate(Boss_2_01,
                            new Vector3(-3.0f, 11.5f, 0),
                            this.transform.rotation);

                // Spell_Plane_02 and Plane_Black (frame 5300) share the point (-3.5, 0).
                Instantiate(Spell_Plane_02,
                            new Vector3(-3.5f, 0f, 0),
                            this.transform.rotation);
                break;

            case 5050://5050フレームに到達
                // Sets SpeakFlag again, 50 frames after frame 5000 set it. If something cleared it
                // in between, it is on again here.
                GlobalCS.SpeakFlag = true;
                // Adds one to the shared counter inside the switch, on top of whatever advances it
                // elsewhere. That shifts every later frame by one, but no case lies between 5050
                // and 5100, so no wave is skipped by it.
                GlobalCS.STGStoryTime += 1;
                break;

            case 5100://5100フレームに到達
                // BossScoreCanvas is placed at the world origin rather than at the playfield
                // centre used by the boss and planes.
                Instantiate(BossScoreCanvas,
                            new Vector3(0f, 0f, 0),
                            this.transform.rotation);
                break;

            case 5300://5300フレームに到達
                // Plane_Black is spawned only when practiceFlag is not "PL". Practice runs, which
                // end at frame 5600 below, never get it.
                if (GlobalCS.practiceFlag != "PL")
                {
                    Instantiate(Plane_Black,
                                new Vector3(-3.5f, 0f, 0),
                                this.transform.rotation);
                }
                break;

            case 5600://5600フレームに到達
                // The practice branch only raises two end flags and leaves STGStoryTime and
                // StageFlag as they are. No case above 5600 exists, so further calls with a
                // growing counter spawn nothing more from this method.
                if(GlobalCS.practiceFlag == "PL")
                {
                    GlobalCS.practiceStoryEnd = true;
                    GlobalCS.gameOverReplayFlag = true;
                }else{
                    // Resets the counter to 0, so whatever reads GlobalCS.STGStoryTime next counts
                    // from the start again. If this method were called again, its own cases from
                    // frame 5 onward would match once more.
                    GlobalCS.STGStoryTime = 0;
                    // Raises StageFlag by one on leaving stage two. BossStageBGMFlag is cleared at
                    // the same step, though this method never sets it.
                    GlobalCS.StageFlag += 1;
                    GlobalCS.BossStageBGMFlag = false;
                }
                break;
        }
    }
}
