/*
 * Runs the fourth boss's pre-fight dialogue as a table of scenes keyed by SpeakNum. Each value
 * from 0 to 35 fills the shared s_ fields and passes them all to SpeakObjSelect: which of four
 * slots are shown, the GameObject for each slot, one line of text, and the slot coordinates. Scene
 * 20 also spawns the boss prefab once, and scene 35 sets GlobalCS.BossStageBGMFlag. Scene 36 ends
 * the conversation: it zeroes SpeakNum and SpeakTime, clears GlobalCS.SpeakFlag and SpeakSkip, and
 * destroys every object tagged "SpekeTurn". The counter is only read here, apart from that reset,
 * and values outside 0 to 36 match no case and do nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class MainStoryCS : MonoBehaviour {
	/// <summary>
	/// Handles one dialogue step per call, chosen by the current SpeakNum. Calling it twice with
	/// the same SpeakNum repeats the same assignments and the same SpeakObjSelect call. Only the
	/// boss spawn in scene 20 is guarded against running again.
	/// </summary>
	private void Story_04 ()	//ボス4
	{
		// Every case from 0 to 35 assigns every s_ field before calling SpeakObjSelect, so no
		// value carries over from the scene shown before. A scene can be reordered or reached
		// directly without inheriting a stale portrait or sentence, and editing one case cannot
		// leak into its neighbours.
		switch (SpeakNum)
		{
			//1
			case 0:
				// Scene 0 shows only slot 1. Across all scenes a false flag is always paired with
				// a null object for the same slot, and a true flag with an n_GmOb_ field. Slot 1
				// is on in every scene, slot 2 from scene 1 on, slot 3 in scenes 5 to 30, and slot
				// 4 in scenes 20 to 35.
				s_ObFL_01 = true;
				s_ObFL_02 = false;
				s_ObFL_03 = false;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_3;
				s_GmOb_02 = null;
				s_GmOb_03 = null;
				s_GmOb_04 = null;
				s_Sentence = "麟「…物凄い”気”を感じる。」";
				// All 36 scenes use the same eight coordinates: slot 1 at (-6.6, -3.2), slot 2 at
				// (-3.3, -1.0), slot 3 at (-0.44, -5.28) and slot 4 at (7.33, -5.28). Hidden slots
				// still receive their pair. Moving a slot means editing every case, because each
				// one assigns these values itself.
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				// SpakePosition is 1.0 in every scene except scene 1 (3.0) and scene 3 (2.0). It
				// is not one of SpeakObjSelect's arguments, so any use of it goes through the
				// field rather than through this call.
				SpakePosition = 1.0f;
				// Arguments go in this order: four flags, four objects, the sentence, then x and y
				// for slots 1 to 4. The flags are all bool and the coordinates are all float, so
				// swapping two of them still compiles and silently moves or hides the wrong slot.
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//2
			case 1:
				// Scene 1 turns slot 2 on with n_GmOb_4_02_4. Slot 1 keeps the same object as
				// scene 0, so only slot 2, the sentence and SpakePosition differ from the previous
				// scene.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = false;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_3;
				s_GmOb_02 = n_GmOb_4_02_4;
				s_GmOb_03 = null;
				s_GmOb_04 = null;
				s_Sentence = "玄爺「この念はもしや…」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				// This is one of only two scenes whose SpakePosition is not 1.0. Scene 2 sets it
				// back to 1.0 explicitly, so the value never lingers into the next scene.
				SpakePosition = 3.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//3
			case 2:
				// Slot 1 changes from n_GmOb_4_01_3 to n_GmOb_4_01_5 while slot 2 keeps
				// n_GmOb_4_02_4. Slot 1 keeps n_GmOb_4_01_5 through scene 5.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = false;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_5;
				s_GmOb_02 = n_GmOb_4_02_4;
				s_GmOb_03 = null;
				s_GmOb_04 = null;
				s_Sentence = "麟「たぶん神社で感じたことのある”気”です。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//4
			case 3:
				// Slot 2 takes n_GmOb_4_02_6, which it keeps through scene 7. SpakePosition is 2.0
				// here.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = false;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_5;
				s_GmOb_02 = n_GmOb_4_02_6;
				s_GmOb_03 = null;
				s_GmOb_04 = null;
				s_Sentence = "玄爺「と、なるとやはり。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 2.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//5
			case 4:
				// The slot settings are identical to scene 3. Only the sentence changes, and it
				// carries no speaker prefix before a bracket, and SpakePosition returns to 1.0.
				// The text is passed to SpeakObjSelect exactly as written.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = false;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_5;
				s_GmOb_02 = n_GmOb_4_02_6;
				s_GmOb_03 = null;
				s_GmOb_04 = null;
				s_Sentence = "ゴゴゴゴゴ…";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//6
			case 5:
				// Slot 3 turns on here with n_GmOb_4_10_8 and stays on through scene 30. Its
				// objects all come from n_GmOb_4_10_ fields, just as slot 4 only ever uses
				// n_GmOb_4_07_ fields.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_5;
				s_GmOb_02 = n_GmOb_4_02_6;
				s_GmOb_03 = n_GmOb_4_10_8;
				s_GmOb_04 = null;
				s_Sentence = "魅魔「気付いたようね。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//7
			case 6:
				// Slot 1 changes to n_GmOb_4_01_9 for this scene only. Slots 2 and 3 are unchanged
				// from scene 5.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_9;
				s_GmOb_02 = n_GmOb_4_02_6;
				s_GmOb_03 = n_GmOb_4_10_8;
				s_GmOb_04 = null;
				s_Sentence = "麟「…」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//8
			case 7:
				// Slot 1 moves to n_GmOb_4_01_10 and keeps it through scene 12.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_10;
				s_GmOb_02 = n_GmOb_4_02_6;
				s_GmOb_03 = n_GmOb_4_10_8;
				s_GmOb_04 = null;
				s_Sentence = "麟「えっと、どちらさまですか？」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//9
			case 8:
				// The sentence names two speakers before one bracket. Slots 2 and 3 change in the
				// same scene, to n_GmOb_4_02_11 and n_GmOb_4_10_11.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_10;
				s_GmOb_02 = n_GmOb_4_02_11;
				s_GmOb_03 = n_GmOb_4_10_11;
				s_GmOb_04 = null;
				s_Sentence = "玄爺・魅魔「…」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//10
			case 9:
				// Slot 2 changes to n_GmOb_4_02_12, used through scene 13.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_10;
				s_GmOb_02 = n_GmOb_4_02_12;
				s_GmOb_03 = n_GmOb_4_10_11;
				s_GmOb_04 = null;
				s_Sentence = "玄爺「そういえば初対面でしたか。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//11
			case 10:
				// Slot 3 uses n_GmOb_4_10_13 for this scene only. Scene 11 replaces it with
				// n_GmOb_4_10_15.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_10;
				s_GmOb_02 = n_GmOb_4_02_12;
				s_GmOb_03 = n_GmOb_4_10_13;
				s_GmOb_04 = null;
				s_Sentence = "魅魔「あ～、実際会っていなかったわね。神社にはいたけれど。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//12
			case 11:
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_10;
				s_GmOb_02 = n_GmOb_4_02_12;
				s_GmOb_03 = n_GmOb_4_10_15;
				s_GmOb_04 = null;
				s_Sentence = "魅魔「まぁいいわ。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//13
			case 12:
				// Scene 12 repeats scene 11's flags and objects exactly, so only the sentence
				// changes between them.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_10;
				s_GmOb_02 = n_GmOb_4_02_12;
				s_GmOb_03 = n_GmOb_4_10_15;
				s_GmOb_04 = null;
				s_Sentence = "魅魔「私は魅魔。あなたの力を欲している者よ。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//14
			case 13:
				// Slot 1 takes n_GmOb_4_01_16 for scenes 13 to 15.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_16;
				s_GmOb_02 = n_GmOb_4_02_12;
				s_GmOb_03 = n_GmOb_4_10_15;
				s_GmOb_04 = null;
				s_Sentence = "麟「私の？」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//15
			case 14:
				// From here slot 2 uses n_GmOb_4_02_17 in every scene up to 34. Scene 35 is the
				// only later exception, with n_GmOb_4_02_38.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_16;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = n_GmOb_4_10_15;
				s_GmOb_04 = null;
				s_Sentence = "玄爺「博麗の力を諦めて、次は麟殿の力ですか。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//16
			case 15:
				// Slot 3 changes to n_GmOb_4_10_18. Scene 20 returns to this same object.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_16;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = n_GmOb_4_10_18;
				s_GmOb_04 = null;
				s_Sentence = "魅魔「ええ、というか博麗の力なんかよりあなたの力の方が断然良いわ。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//17
			case 16:
				// Slot 1 takes n_GmOb_4_01_19 for scenes 16 to 18, and again in scene 20.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_19;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = n_GmOb_4_10_18;
				s_GmOb_04 = null;
				s_Sentence = "麟「残念ですけど、私の力は渡すことはできませんし、あげることが出来るものではないですよ。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//18
			case 17:
				// Slot 3 uses n_GmOb_4_10_20 only in this scene.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_19;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = n_GmOb_4_10_20;
				s_GmOb_04 = null;
				s_Sentence = "魅魔「ふふ、手に入れて見せるわ。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//19
			case 18:
				// Slot 3 changes to n_GmOb_4_10_21, used here and in scene 19.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_19;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = n_GmOb_4_10_21;
				s_GmOb_04 = null;
				s_Sentence = "魅魔「ま、今はまだ万全の状態ではないからもう少し待ってもらうわ。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//20
			case 19:
				// Slot 1 uses n_GmOb_4_01_22 only here. Scene 20 sets slot 1 back to
				// n_GmOb_4_01_19 and slot 3 back to n_GmOb_4_10_18, so its objects come from
				// earlier scenes rather than from this one.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = false;
				s_GmOb_01 = n_GmOb_4_01_22;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = n_GmOb_4_10_21;
				s_GmOb_04 = null;
				s_Sentence = "麟「『敵は倒せるうちに倒しておけ』、霊夢さんによく言われているので今のうちに倒させてもらいますよ。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//21
			case 20:
				// The boss prefab Boss_4_01 is instantiated at (-3.0, 11.5, 0.0) with this
				// component's rotation. InFlag_Boss_4_01 is set just before the spawn, and nothing
				// in this method clears it. Repeated calls with SpeakNum at 20, including a return
				// to scene 20 after the reset in scene 36, create no second copy unless the flag
				// is false again by then.
				if (!InFlag_Boss_4_01)
				{
					InFlag_Boss_4_01 = true;
					Instantiate (Boss_4_01, new Vector3 (-3.0f,11.5f , 0.0f), transform.rotation);
				}
				// All four slots are on from here through scene 30. Slot 4 appears for the first
				// time, with n_GmOb_4_07_23.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = true;
				s_GmOb_01 = n_GmOb_4_01_19;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = n_GmOb_4_10_18;
				s_GmOb_04 = n_GmOb_4_07_23;
				s_Sentence = "魔理沙「すまないが、先に私が相手になるぜ！」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//22
			case 21:
				// Slot 1 takes n_GmOb_4_01_24 for scenes 21 to 25. The other three slots keep
				// their objects from scene 20.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = true;
				s_GmOb_01 = n_GmOb_4_01_24;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = n_GmOb_4_10_18;
				s_GmOb_04 = n_GmOb_4_07_23;
				s_Sentence = "麟「え？魔理沙さん？！」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//23
			case 22:
				// Slot 3 changes to n_GmOb_4_10_25 for scenes 22 and 23.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = true;
				s_GmOb_01 = n_GmOb_4_01_24;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = n_GmOb_4_10_25;
				s_GmOb_04 = n_GmOb_4_07_23;
				s_Sentence = "魅魔「コラ！魔理沙！もっと”魔女”らしくしなさい！」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//24
			case 23:
				// Slot 4 switches to n_GmOb_4_07_26. It uses this object in scenes 23, 24, 26 and
				// 27, with n_GmOb_4_07_28 in scene 25 between them.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = true;
				s_GmOb_01 = n_GmOb_4_01_24;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = n_GmOb_4_10_25;
				s_GmOb_04 = n_GmOb_4_07_26;
				s_Sentence = "魔理沙「え～！」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//25
			case 24:
				// Slot 3 takes n_GmOb_4_10_27 for scenes 24 to 28.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = true;
				s_GmOb_01 = n_GmOb_4_01_24;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = n_GmOb_4_10_27;
				s_GmOb_04 = n_GmOb_4_07_26;
				s_Sentence = "魅魔「え～じゃない！」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//26
			case 25:
				// Slot 4 uses n_GmOb_4_07_28 here only. Scene 26 sets it back to n_GmOb_4_07_26.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = true;
				s_GmOb_01 = n_GmOb_4_01_24;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = n_GmOb_4_10_27;
				s_GmOb_04 = n_GmOb_4_07_28;
				s_Sentence = "魔理沙「ぐぅ、すいません魅魔様。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//27
			case 26:
				// Slot 1 uses n_GmOb_4_01_29 for this scene only. From scene 27 through scene 33
				// it holds n_GmOb_4_01_30.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = true;
				s_GmOb_01 = n_GmOb_4_01_29;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = n_GmOb_4_10_27;
				s_GmOb_04 = n_GmOb_4_07_26;
				s_Sentence = "麟「…」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//28
			case 27:
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = true;
				s_GmOb_01 = n_GmOb_4_01_30;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = n_GmOb_4_10_27;
				s_GmOb_04 = n_GmOb_4_07_26;
				s_Sentence = "麟「魔理沙さんのお母さん？」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//29
			case 28:
				// Two speakers' lines share one sentence string. Slots 3 and 4 change together
				// here, to n_GmOb_4_10_31 and n_GmOb_4_07_31.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = true;
				s_GmOb_01 = n_GmOb_4_01_30;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = n_GmOb_4_10_31;
				s_GmOb_04 = n_GmOb_4_07_31;
				s_Sentence = "魔理沙「いやいや、違いから！」魅魔「いやいや、違うわよ！」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//30
			case 29:
				// Slot 3 takes n_GmOb_4_10_32 for scenes 29 and 30, its last two scenes before it
				// is hidden.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = true;
				s_GmOb_01 = n_GmOb_4_01_30;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = n_GmOb_4_10_32;
				s_GmOb_04 = n_GmOb_4_07_31;
				s_Sentence = "魅魔「さ、魔理沙。ちゃんと”女らしく戦うのよ。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//31
			case 30:
				// Slot 4 changes to n_GmOb_4_07_33, kept through scene 31. This is the last scene
				// with all four slots on.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = true;
				s_ObFL_04 = true;
				s_GmOb_01 = n_GmOb_4_01_30;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = n_GmOb_4_10_32;
				s_GmOb_04 = n_GmOb_4_07_33;
				s_Sentence = "魔理沙「う～…は～い魅魔様。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//32
			case 31:
				// Slot 3 is hidden again and its object reset to null, matching its false flag.
				// Slots 1, 2 and 4 keep scene 30's objects, so only slot 3 and the sentence
				// differ.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = false;
				s_ObFL_04 = true;
				s_GmOb_01 = n_GmOb_4_01_30;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = null;
				s_GmOb_04 = n_GmOb_4_07_33;
				s_Sentence = "（ザァ…）";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//33
			case 32:
				// Slot 4 uses n_GmOb_4_07_35 only here. Scenes 33 to 35 use n_GmOb_4_07_36.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = false;
				s_ObFL_04 = true;
				s_GmOb_01 = n_GmOb_4_01_30;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = null;
				s_GmOb_04 = n_GmOb_4_07_35;
				s_Sentence = "魔理沙「…いなくなったな。」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//34
			case 33:
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = false;
				s_ObFL_04 = true;
				s_GmOb_01 = n_GmOb_4_01_30;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = null;
				s_GmOb_04 = n_GmOb_4_07_36;
				s_Sentence = "魔理沙「さぁ！いくぞ麟！！」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//35
			case 34:
				// Slot 1 changes to n_GmOb_4_01_37, kept through scene 35.
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = false;
				s_ObFL_04 = true;
				s_GmOb_01 = n_GmOb_4_01_37;
				s_GmOb_02 = n_GmOb_4_02_17;
				s_GmOb_03 = null;
				s_GmOb_04 = n_GmOb_4_07_36;
				s_Sentence = "麟「えぇ～！！」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//36
			case 35:
				// Scene 35 is the only scene that writes BossStageBGMFlag. It sets the flag to
				// true on every call, with no guard, and scene 36 does not clear it. Slot 2 gets
				// its only object other than n_GmOb_4_02_17 since scene 14.
				GlobalCS.BossStageBGMFlag = true;
				s_ObFL_01 = true;
				s_ObFL_02 = true;
				s_ObFL_03 = false;
				s_ObFL_04 = true;
				s_GmOb_01 = n_GmOb_4_01_37;
				s_GmOb_02 = n_GmOb_4_02_38;
				s_GmOb_03 = null;
				s_GmOb_04 = n_GmOb_4_07_36;
				s_Sentence = "玄爺「驚いてないで！来ますぞ麟殿！！」";
				s_GmOB_x01 = -6.6f;
				s_GmOB_y01 = -3.2f;
				s_GmOB_x02 = -3.3f;
				s_GmOB_y02 = -1.0f;
				s_GmOB_x03 = -0.44f;
				s_GmOB_y03 = -5.28f;
				s_GmOB_x04 = 7.33f;
				s_GmOB_y04 = -5.28f;
				SpakePosition = 1.0f;
				SpeakObjSelect(s_ObFL_01,s_ObFL_02,s_ObFL_03,s_ObFL_04,s_GmOb_01,s_GmOb_02,s_GmOb_03,s_GmOb_04,s_Sentence,
				s_GmOB_x01,s_GmOB_y01,s_GmOB_x02,s_GmOB_y02,s_GmOB_x03,s_GmOB_y03,s_GmOB_x04,s_GmOB_y04);
				break;
			//終了
			case 36:
				// Scene 36 calls no SpeakObjSelect. It only resets state: with SpeakNum back at 0,
				// a further call before the counter changes runs scene 0 again.
				SpeakNum = 0;
				SpeakTime = 0;
				// The shared GlobalCS.SpeakFlag and the local SpeakSkip are cleared together with
				// the counters, so none of the four values is left set from this conversation.
				GlobalCS.SpeakFlag = false;
				SpeakSkip = false;
				// FindGameObjectsWithTag returns only active objects carrying the tag, so inactive
				// ones are not destroyed here. The tag must exist in the project's tag list, or
				// Unity throws.
				GameObject[] spekeTurn = GameObject.FindGameObjectsWithTag ("SpekeTurn");
				foreach (GameObject turn in spekeTurn) {
					// Destroy takes effect at the end of the current frame, so these objects still
					// exist for the rest of this frame.
					Destroy (turn);
				}
				break;
		}
	}
}
