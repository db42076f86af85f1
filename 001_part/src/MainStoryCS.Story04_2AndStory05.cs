/*
 * Plays two scripted conversations and closes a third one at once, one step per call, with the
 * step chosen by the shared counter SpeakNum. Each dialogue step fills the shared s_ fields with
 * four visibility flags, four portrait objects, the line of text and eight x/y positions, sets
 * SpakePosition, and hands all of it to SpeakObjSelect. The step after the last line clears the
 * talk state (SpeakNum, SpeakTime, GlobalCS.SpeakFlag, SpeakSkip), and in two of the three methods
 * it also destroys every object tagged "SpekeTurn". These methods never move SpeakNum forward;
 * they only reset it to 0, so going through the lines depends on SpeakNum being advanced elsewhere
 * between calls.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MainStoryCS : MonoBehaviour {

	/// <summary>
	/// Shows this conversation as steps 0 to 7 and ends it at step 8. Any other SpeakNum value
	/// matches no case, so the call does nothing.
	/// </summary>
	void Story_04_2() {

		switch(SpeakNum) {
		// Step 0 is the only step here with slot 1 empty: its flag is false and its object is
		// null, so only the slot 4 portrait goes with the first line.
		case 0:

			// Slots 2 and 3 stay off, with null objects, in every step of this conversation; only
			// slots 1 and 4 are used.
			s_ObFL_01 = false;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;

			// A null object always goes with a false flag. Slot 4 gets one of the n_GmOb_4_07
			// objects in every step of this method.
			s_GmOb_01 = null;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_4_07_42;

			// The speaker's name sits inside the string, before the 「 bracket; no separate speaker
			// value is passed.
			s_Sentence = "魔理沙「くぅ～、やられたぜ。」";
			// The same eight coordinates repeat in every step of this method, so each slot keeps a
			// fixed place. Moving a portrait means editing all of steps 0 to 7; for example, slot
			// 4 stays at (7.33, -5.28) throughout.
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = -0.44f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 7.33f; s_GmOB_y04 = -5.28f;

			// SpakePosition is a field and not an argument of SpeakObjSelect, so it must be
			// assigned before the call for the call to see the new value. Across the steps it
			// takes the values 1, 2 and 3.
			SpakePosition = 1f;
			// All seventeen values go in a fixed order: four flags, four objects, the sentence,
			// then the x/y pairs for slots 1 to 4.
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);

			break;

		case 1:

			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;

			// From this step on slot 1 is shown. Between steps usually only one of the two
			// portrait objects changes; for example, step 1 adds slot 1 while slot 4 keeps the
			// object from step 0.
			s_GmOb_01 = n_GmOb_4_01_43;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_4_07_42;

			s_Sentence = "麟「こらっ！女の子らしくしないと怒られますよ！」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = -0.44f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 7.33f; s_GmOB_y04 = -5.28f;

			SpakePosition = 3f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);

			break;

		case 2:

			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;

			s_GmOb_01 = n_GmOb_4_01_43;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_4_07_44;

			s_Sentence = "魔理沙「むっ！麟まで言いやがって。」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = -0.44f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 7.33f; s_GmOB_y04 = -5.28f;

			SpakePosition = 1f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);

			break;

		case 3:

			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;

			s_GmOb_01 = n_GmOb_4_01_45;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_4_07_44;

			s_Sentence = "麟「ところで、魅魔さんと魔理沙さんはどういう関係なんですか？」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = -0.44f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 7.33f; s_GmOB_y04 = -5.28f;

			SpakePosition = 2f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);

			break;

		case 4:

			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;

			s_GmOb_01 = n_GmOb_4_01_45;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_4_07_46;

			s_Sentence = "魔理沙「ん～、師弟みたいなもんかな。」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = -0.44f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 7.33f; s_GmOB_y04 = -5.28f;

			SpakePosition = 1f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);

			break;

		case 5:

			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;

			s_GmOb_01 = n_GmOb_4_01_45;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_4_07_47;

			s_Sentence = "魔理沙「まぁ、麟が思っている通り”義母”って感じはあるな。」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = -0.44f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 7.33f; s_GmOB_y04 = -5.28f;

			SpakePosition = 1f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);

			break;

		case 6:

			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;

			s_GmOb_01 = n_GmOb_4_01_45;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_4_07_48;

			s_Sentence = "魔理沙「『魔女らしく女らしくしろっ！』ってうるさいところとか。」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = -0.44f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 7.33f; s_GmOB_y04 = -5.28f;

			SpakePosition = 1f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);

			break;

		case 7:

			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;

			s_GmOb_01 = n_GmOb_4_01_49;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_4_07_48;

			s_Sentence = "麟「なるほど。」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = -0.44f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 7.33f; s_GmOB_y04 = -5.28f;

			SpakePosition = 1f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);

			break;

		// Step 8 shows no dialogue; it only closes the conversation.
		case 8:

			// SpeakNum goes back to 0, so the next conversation run through these methods starts
			// at its first step.
			SpeakNum = 0;
			
			// SpeakTime and SpeakSkip are cleared as well, so none of their values carry into the
			// next conversation.
			SpeakTime = 0;
			// GlobalCS.SpeakFlag is static shared state, so clearing it is visible to code outside
			// this class.
			GlobalCS.SpeakFlag = false;
			SpeakSkip = false;
			
			// FindGameObjectsWithTag returns only active objects with that tag. An empty result
			// just skips the loop.
			GameObject[] s_TurnObj = GameObject.FindGameObjectsWithTag("SpekeTurn");
			
			foreach(GameObject item in s_TurnObj) {
				// Unity's Destroy takes effect at the end of the frame, so these objects still
				// exist for the rest of this one.
				Destroy(item);
			}
			
			break;
		}
	}

	/// <summary>
	/// Runs this conversation as steps 0 to 12, then at step 13 spawns four objects and closes the
	/// talk. Values outside 0 to 13 do nothing.
	/// </summary>
	void Story_05() {
		
		switch(SpeakNum) {
		case 0:
			
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;
			
			// Steps 0 and 1 share n_GmOb_3_01 in slot 1; from step 2 on, slot 1 takes the
			// n_GmOb_5_1 objects.
			s_GmOb_01 = n_GmOb_3_01;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_5_10_54;
			
			s_Sentence = "魅魔「ふふ、来たわね。」";
			// Unlike in Story_04_2, slots 3 and 4 are both placed at (2.1, -5.28) here. As before,
			// the eight values repeat in every step, so any change must cover steps 0 to 12.
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = 2.1f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 2.1f; s_GmOB_y04 = -5.28f;
			
			SpakePosition = 1f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			
			break;
			
		case 1:
			
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;
			
			s_GmOb_01 = n_GmOb_3_01;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_5_10_55;
			
			s_Sentence = "魅魔「良いわその力。博麗の力なんかより全然良い。」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = 2.1f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 2.1f; s_GmOB_y04 = -5.28f;
			
			SpakePosition = 3f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			
			break;
			
		case 2:
			
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;
			
			s_GmOb_01 = n_GmOb_5_1_56;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_5_10_55;
			
			s_Sentence = "麟「私の力は魔術、仙術などで扱う力とは異なるもの。」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = 2.1f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 2.1f; s_GmOB_y04 = -5.28f;
			
			SpakePosition = 1f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			
			break;
			
		case 3:
			
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;
			
			s_GmOb_01 = n_GmOb_5_1_57;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_5_10_55;
			
			s_Sentence = "麟「この力は、この幻想郷では私しか使えない力ですよ。」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = 2.1f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 2.1f; s_GmOB_y04 = -5.28f;
			
			SpakePosition = 2f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			
			break;
			
		case 4:
			
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;
			
			s_GmOb_01 = n_GmOb_5_1_57;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_5_10_58;
			
			s_Sentence = "魅魔「えぇ、並大抵の者は使えない『異質な力』。その通りね。」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = 2.1f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 2.1f; s_GmOB_y04 = -5.28f;
			
			SpakePosition = 1f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			
			break;
			
		case 5:
			
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;
			
			s_GmOb_01 = n_GmOb_5_1_59;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_5_10_58;
			
			s_Sentence = "麟「…それがわかっていながらなぜ。」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = 2.1f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 2.1f; s_GmOB_y04 = -5.28f;
			
			SpakePosition = 1f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			
			break;
			
		case 6:
			
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;
			
			s_GmOb_01 = n_GmOb_5_1_59;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_5_10_60;
			
			s_Sentence = "魅魔「どんなに『異質な力』でも、あなたは神仙術としてその力を変化させている。」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = 2.1f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 2.1f; s_GmOB_y04 = -5.28f;
			
			SpakePosition = 1f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			
			break;
			
		case 7:
			
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;
			
			s_GmOb_01 = n_GmOb_5_1_59;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_5_10_61;
			
			s_Sentence = "魅魔「力の源は扱えなくてもその後、『変換された力』なら扱うことは出来る。」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = 2.1f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 2.1f; s_GmOB_y04 = -5.28f;
			
			SpakePosition = 1f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			
			break;
			
		case 8:
			
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;
			
			s_GmOb_01 = n_GmOb_5_1_59;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_5_10_62;
			
			s_Sentence = "魅魔「あなたを捕まえて、動力炉としてこき使わせてあげるわ。」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = 2.1f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 2.1f; s_GmOB_y04 = -5.28f;
			
			SpakePosition = 1f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			
			break;
			
		case 9:
			
			// Step 9 also sets GlobalCS.BossStageBGMFlag before the line is shown. Nothing in this
			// file clears the flag again.
			GlobalCS.BossStageBGMFlag = true;
			
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;
			
			s_GmOb_01 = n_GmOb_5_1_63;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_5_10_62;
			
			s_Sentence = "麟「…せっかく”自由になれた身”」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = 2.1f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 2.1f; s_GmOB_y04 = -5.28f;
			
			SpakePosition = 1f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			
			break;
			
		case 10:
			
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;
			
			s_GmOb_01 = n_GmOb_5_1_64;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_5_10_62;
			
			s_Sentence = "麟「この自由を奪うというのなら容赦はしません！！」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = 2.1f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 2.1f; s_GmOB_y04 = -5.28f;
			
			SpakePosition = 1f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			
			break;
			
		case 11:
			
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;
			
			s_GmOb_01 = n_GmOb_5_1_64;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_5_10_65;
			
			s_Sentence = "魅魔「ふふ！足掻いてみなさい。私を倒せるほどの力があるならね！！」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = 2.1f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 2.1f; s_GmOB_y04 = -5.28f;
			
			SpakePosition = 1f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			
			break;
			
		case 12:
			
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = true;
			
			s_GmOb_01 = n_GmOb_5_1_64;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = n_GmOb_5_10_65;
			
			// One step can hold two speakers in a single string; the whole string is passed as one
			// sentence, with SpakePosition 1.
			s_Sentence = "麟「永遠に封印させてあげます！」魅魔「来なさい！未熟な巫女よ！」";
			s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 = -3.3f; s_GmOB_y02 = -1.0f; s_GmOB_x03 = 2.1f; s_GmOB_y03 = -5.28f; s_GmOB_x04 = 2.1f; s_GmOB_y04 = -5.28f;
			
			SpakePosition = 1f;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, 
				s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			
			break;
			
		case 13:
			
			// The four stage5 objects are all spawned at the same world point (-6, 0, 15) with
			// this object's rotation. This happens in the same step, before the talk state is
			// reset.
			Instantiate(stage5_Spuere, new Vector3(-6, 0, 15), transform.rotation);
			Instantiate(stage5_Cube_01, new Vector3(-6, 0, 15), transform.rotation);
			Instantiate(stage5_Cube_02, new Vector3(-6, 0, 15), transform.rotation);
			Instantiate(stage5_Cube_03, new Vector3(-6, 0, 15), transform.rotation);
			
			// This is the same reset as at the end of Story_04_2.
			SpeakNum = 0;
			
			SpeakTime = 0;
			GlobalCS.SpeakFlag = false;
			SpeakSkip = false;
			
			// Only active objects tagged "SpekeTurn" are found and destroyed; if there are none,
			// the loop does nothing.
			GameObject[] s_TurnObj = GameObject.FindGameObjectsWithTag("SpekeTurn");
			
			foreach(GameObject item in s_TurnObj) {
				// As in Story_04_2, the destruction takes effect at the end of the frame.
				Destroy(item);
			}
			
			break;
		}
	}

	/// <summary>
	/// Ends a conversation without showing any line. Only SpeakNum 0 is handled; any other value
	/// does nothing.
	/// </summary>
	void Story_05_2() {

		switch(SpeakNum) {
		case 0:

			// Unlike the other two closing steps, this one destroys no "SpekeTurn" objects; it
			// only clears the counter and the flags.
			SpeakNum = 0;
			
			SpeakTime = 0;
			// Clearing GlobalCS.SpeakFlag here is what makes the talk state visible as finished to
			// code outside this class.
			GlobalCS.SpeakFlag = false;
			SpeakSkip = false;

			break;
		}

	}

}
