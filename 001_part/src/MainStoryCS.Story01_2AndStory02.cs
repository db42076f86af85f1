/*
 * Runs two scripted dialogue scenes, one step per call, based on the current value of SpeakNum.
 * Each step fills the shared s_ fields: which of four portrait slots are shown, the objects in
 * them, the line of text and the slot coordinates. It then sets SpakePosition and passes
 * everything to SpeakObjSelect. The last case of each scene resets SpeakNum, SpeakTime and
 * SpeakSkip, clears GlobalCS.SpeakFlag and destroys every active object tagged "SpekeTurn". Apart
 * from that last case, neither method changes SpeakNum, so the scene only moves to its next line
 * if the value is raised between calls.
 */
using UnityEngine;

public partial class MainStoryCS : MonoBehaviour {

    /// <summary>
    /// Plays an eight-step scene. Steps 0 to 6 each show one line and step 7 closes the scene. A
    /// SpeakNum outside 0 to 7 matches no case, so the call does nothing and leaves all state as it
    /// was. Slot 4 stays off, null and at (0, 0) in every step here, so only three portraits take
    /// part.
    /// </summary>
    void Story_01_2()	{
		switch (SpeakNum) {
		    case 0:
			    // The s_ fields keep their values between calls and are passed straight on. Each
			    // case therefore sets all seventeen arguments itself, and any field a case did not
			    // assign would keep the value from whichever step ran before.
			    s_ObFL_01 = true;
			    s_ObFL_02 = true;
			    s_ObFL_03 = true;
			    s_ObFL_04 = false;
			    // Slot 1 sits at (-6.6, -3.2) in every step. Across the steps it is filled with
			    // n_GmOb_01, n_GmOb_07, n_GmOb_15 and then n_GmOb_17, so the image in that slot
			    // changes without the slot moving.
			    s_GmOb_01 = n_GmOb_01;
			    s_GmOb_02 = n_GmOb_14;
			    s_GmOb_03 = n_GmOb_02;
			    s_GmOb_04 = null;
			    // The speaker's name is part of this string, before the corner brackets; nothing
			    // else in the step selects a speaker.
			    s_Sentence = "里香「うぅ～やられたのです～」";
			    // In this scene slot 2 is at (1.3, -3.2) and slot 3 at (-3.3, -1). Story_02 uses
			    // (-3.3, -1) for slot 2 and (1.3, -2.63) for slot 3, so coordinates cannot be
			    // copied slot by slot between the two scenes.
			    s_GmOB_x01 = -6.6f;
			    s_GmOB_y01 = -3.2f;
			    s_GmOB_x02 = 1.3f;
			    s_GmOB_y02 = -3.2f;
			    s_GmOB_x03 = -3.3f;
			    s_GmOB_y03 = -1f;
			    s_GmOB_x04 = 0;
			    s_GmOB_y04 = 0;
			    // SpakePosition is assigned before SpeakObjSelect in every step. In this scene it
			    // is 1 for the opening line and 3 for every later line.
			    SpakePosition = 1;
			    SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
		    break;

		    case	1:
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_07;
				s_GmOb_02 = n_GmOb_14;
				s_GmOb_03 = n_GmOb_02;
				s_GmOb_04 = null;
				s_Sentence = "麟「え～っとどうして攻撃してきたんですか？」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = 1.3f;
				s_GmOB_y02 = -3.2f;
				s_GmOB_x03 = -3.3f;
				s_GmOB_y03 = -1f;
				s_GmOB_x04 = 0;
				s_GmOB_y04 = 0;
				SpakePosition = 3;
				SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
		    break;

		    case	2:
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_07;
				s_GmOb_02 = n_GmOb_14;
				s_GmOb_03 = n_GmOb_02;
				s_GmOb_04 = null;
				s_Sentence = "里香「うぅ～それは言えないのです～さらｂ－」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = 1.3f;
				s_GmOB_y02 = -3.2f;
				s_GmOB_x03 = -3.3f;
				s_GmOB_y03 = -1f;
				s_GmOB_x04 = 0;
				s_GmOB_y04 = 0;
				SpakePosition = 3;
				SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
		    break;

		    case	3:
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_15;
				s_GmOb_02 = n_GmOb_14;
				s_GmOb_03 = n_GmOb_02;
				s_GmOb_04 = null;
				s_Sentence = "麟「追っかけませんよ。その先に罠があるのはわかってます。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = 1.3f;
				s_GmOB_y02 = -3.2f;
				s_GmOB_x03 = -3.3f;
				s_GmOB_y03 = -1f;
				s_GmOB_x04 = 0;
				s_GmOB_y04 = 0;
				SpakePosition = 3;
				SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
		    break;

		    case	4:
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_15;
				s_GmOb_02 = n_GmOb_16;
				s_GmOb_03 = n_GmOb_02;
				s_GmOb_04 = null;
				s_Sentence = "里香「全力でにげるのです！!」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = 1.3f;
				s_GmOB_y02 = -3.2f;
				s_GmOB_x03 = -3.3f;
				s_GmOB_y03 = -1f;
				s_GmOB_x04 = 0;
				s_GmOB_y04 = 0;
				SpakePosition = 3;
				SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
		    break;

		    case	5:
				s_ObFL_01 = true;
				// From this step on slot 2 is off, and its object is set to null together with the
				// flag. In every step of both scenes a slot is either false with null or true with
				// an object.
				s_ObFL_02 = false;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_17;
				s_GmOb_02 = null;
				s_GmOb_03 = n_GmOb_02;
				s_GmOb_04 = null;
				s_Sentence = "麟「あ、」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = 1.3f;
				s_GmOB_y02 = -3.2f;
				s_GmOB_x03 = -3.3f;
				s_GmOB_y03 = -1f;
				s_GmOB_x04 = 0;
				s_GmOB_y04 = 0;
				SpakePosition = 3;
				SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
		    break;

		    case	6:
				s_ObFL_01 = true;
				s_ObFL_02 = false;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_17;
				s_GmOb_02 = null;
				s_GmOb_03 = n_GmOb_18;
				s_GmOb_04 = null;
				s_Sentence = "玄爺「(今回はあちらの方が一枚上手だったようですな…)」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = 1.3f;
				s_GmOB_y02 = -3.2f;
				s_GmOB_x03 = -3.3f;
				s_GmOB_y03 = -1f;
				s_GmOB_x04 = 0;
				s_GmOB_y04 = 0;
				SpakePosition = 3;
				SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
		    break;





		    case	7:
			    // Putting SpeakNum back to 0 makes the next call of this method start again at its
			    // first line. SpeakTime and SpeakSkip are also returned to their starting values.
			    SpeakNum = 0;
                SpeakTime = 0;
			    // GlobalCS.SpeakFlag is static, so setting it false here is seen outside this
			    // component as well.
			    GlobalCS.SpeakFlag = false;
			    SpeakSkip = false;
			    // FindGameObjectsWithTag returns only active objects with exactly this tag string,
			    // so inactive objects are not removed. An empty result simply skips the loop.
			    GameObject[] delete = GameObject.FindGameObjectsWithTag ("SpekeTurn");
			    foreach (GameObject ob in delete) {
				    // Unity's Destroy takes effect after the current frame's update, so these
				    // objects still exist for the rest of this frame.
				    Destroy (ob);
			    }
		    break;

        }
    }




    //このイベントは、ステージ２の boss の動き。
    void Story_02()	{
		// Plays the stage two scene in fourteen steps: 0 to 12 each show one line and 13 closes it
		// the same way as the last step of Story_01_2. Values above 13 or below 0 match no case
		// and do nothing, and slot 4 is never used.
		switch (SpeakNum) {
		case 0:
			// The scene opens with only slot 1 shown. Slot 2 is added in step 1, slot 3 in step 2,
			// and from then on all three stay on.
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_01;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = null;
			s_Sentence = "麟「なにか黒々とした妖気が感じる…。」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			// Slot 2 stays at (-3.3, -1) and slot 3 at (1.3, -2.63) in every step of this scene.
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 =  1.3f;
			s_GmOB_y03 =-2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			// SpakePosition here is 3 in step 1, 2 in step 3, and 1 in every other line of this
			// scene.
			SpakePosition = 1;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;

		case	1:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = false;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_01;
			s_GmOb_02 = n_GmOb_2_02;
			s_GmOb_03 = null;
			s_GmOb_04 = null;
			s_Sentence = "玄爺「(この気配…まさか)」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 =  1.3f;
			s_GmOB_y03 =-2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 3;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;

		case	2:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = true;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_01;
			s_GmOb_02 = n_GmOb_2_02;
			s_GmOb_03 = n_GmOb_2_03;
			s_GmOb_04 = null;
			s_Sentence = "明羅「よく来たな。」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 =  1.3f;
			s_GmOB_y03 =-2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 1;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;

		case	3:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = true;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_04;
			s_GmOb_02 = n_GmOb_2_02;
			s_GmOb_03 = n_GmOb_2_03;
			s_GmOb_04 = null;
			s_Sentence = "麟「あなたは！？」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 =  1.3f;
			s_GmOB_y03 =-2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			// This is the only step in either scene that sets SpakePosition to 2.
			SpakePosition = 2;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;

		case	4:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = true;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_04;
			s_GmOb_02 = n_GmOb_2_02;
			// Slot 2 keeps n_GmOb_2_02 from step 1 onward. Slot 3 changes on most later steps,
			// through n_GmOb_2_03, _05, _06, _08, _10 and _12.
			s_GmOb_03 = n_GmOb_2_05;
			s_GmOb_04 = null;
			s_Sentence = "明羅「力を欲しただけのただの侍だ。」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 =  1.3f;
			s_GmOB_y03 =-2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 1;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;

		case	5:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = true;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_04;
			s_GmOb_02 = n_GmOb_2_02;
			s_GmOb_03 = n_GmOb_2_06;
			s_GmOb_04 = null;
			s_Sentence = "明羅「ここに居れば『強き者』に会えると聞いて待っているだけだ」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 =  1.3f;
			s_GmOB_y03 =-2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 1;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;

		case	6:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = true;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_07;
			s_GmOb_02 = n_GmOb_2_02;
			s_GmOb_03 = n_GmOb_2_06;
			s_GmOb_04 = null;
			s_Sentence = "麟「そ、そうですか、見つかるといいですね。それでは私は先を急ぐので～」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 =  1.3f;
			s_GmOB_y03 =-2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 1;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;

		case	7:
			// BossStageBGMFlag is raised in the same step as this line. Nothing in this method
			// clears it, so it stays true after the scene closes in step 13.
			GlobalCS.BossStageBGMFlag = true;

			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = true;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_07;
			s_GmOb_02 = n_GmOb_2_02;
			s_GmOb_03 = n_GmOb_2_08;
			s_GmOb_04 = null;
			s_Sentence = "明羅「待て！」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 =  1.3f;
			s_GmOB_y03 =-2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 1;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;

		case	8:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = true;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_09;
			s_GmOb_02 = n_GmOb_2_02;
			s_GmOb_03 = n_GmOb_2_08;
			s_GmOb_04 = null;
			s_Sentence = "麟「ひぇ！」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 =  1.3f;
			s_GmOB_y03 =-2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 1;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;

		case	9:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = true;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_07;
			s_GmOb_02 = n_GmOb_2_02;
			s_GmOb_03 = n_GmOb_2_10;
			s_GmOb_04 = null;
			s_Sentence = "明羅「貴様から感じる『気』、間違いなく貴様こそあのお方が言っていた『強き者』だな？」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 =  1.3f;
			s_GmOB_y03 =-2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 1;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;

		case	10:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = true;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_11;
			s_GmOb_02 = n_GmOb_2_02;
			s_GmOb_03 = n_GmOb_2_10;
			s_GmOb_04 = null;
			s_Sentence = "麟「え～っと、たぶん人違いかと…」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 =  1.3f;
			s_GmOB_y03 =-2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 1;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;

		case	11:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = true;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_11;
			s_GmOb_02 = n_GmOb_2_02;
			s_GmOb_03 = n_GmOb_2_12;
			s_GmOb_04 = null;
			s_Sentence = "明羅「ふっ、実際に戦ってみればわかる！いざ！！」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 =  1.3f;
			s_GmOB_y03 =-2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 1;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;

		case	12:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = true;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_13;
			s_GmOb_02 = n_GmOb_2_02;
			s_GmOb_03 = n_GmOb_2_12;
			s_GmOb_04 = null;
			s_Sentence = "麟「ちょ、勘弁してください～。」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 =  1.3f;
			s_GmOB_y03 =-2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 1;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;

		case	13:
			// This is the same closing sequence as step 7 of Story_01_2. SpeakNum goes back to 0,
			// so the next call starts this scene at its first line.
			SpeakNum = 0;
			SpeakTime = 0;
			GlobalCS.SpeakFlag = false;
			SpeakSkip = false;
			// Both scenes destroy objects by the same "SpekeTurn" tag, so ending either one also
			// removes any such objects left over from the other.
			GameObject[] delete = GameObject.FindGameObjectsWithTag ("SpekeTurn");
			foreach (GameObject ob in delete) {
				Destroy (ob);
			}
			break;

		}
	}

}
