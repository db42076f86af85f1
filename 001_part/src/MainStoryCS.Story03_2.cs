/*
 * Plays one dialogue scene step by step. Each call reads SpeakNum, and for steps 0 to 5 it fills
 * the shared s_ fields with which of four character slots are shown, the object for each slot, the
 * spoken line and the slot coordinates, then passes them all to SpeakObjSelect. Step 6 ends the
 * scene by resetting the counters and flags and destroying the objects tagged "SpekeTurn".
 * SpeakNum is never advanced here, so the caller must step it between calls. Any value above 6
 * matches no case and does nothing.
 */
using UnityEngine;
using UnityEngine.UI;



public partial class MainStoryCS : MonoBehaviour{
	/// <summary>
	/// Every case sets every s_ field before the call, so no values are left over from an earlier
	/// step or scene.
	/// </summary>
	void Story_03_2(){
		switch (SpeakNum) {
		case 0:
			// Only slot 1 is shown at step 0. Slots 3 and 4 stay off with null objects through the
			// whole scene.
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = false;
			s_ObFL_04 = false;
			// Slot 1's object changes across steps (n_GmOb_3_19, then n_GmOb_3_22, then
			// n_GmOb_3_23), which swaps the sprite in place while the coordinates stay fixed.
			s_GmOb_01 = n_GmOb_3_19;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = null;
			s_Sentence = "麟「あれ？愛しのあの子は？」";
			// The slot coordinates repeat from step to step. Slot 4's 0,0 pairs with its null
			// object.
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 1.3f;
			s_GmOB_y03 = -2.63f;
			s_GmOB_x04 = 0.0f;
			s_GmOB_y04 = 0.0f;
			// SpakePosition is not an argument to SpeakObjSelect, so it reaches other code only as
			// a field. Its values over the steps are 1, 3, 2, 1, 1.
			SpakePosition = 1.0f;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		case 1:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = false;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_3_19;
			// Slot 2 is switched on from step 1 onward, and its object changes at steps 2 and 5.
			s_GmOb_02 = n_GmOb_3_20;
			s_GmOb_03 = null;
			s_GmOb_04 = null;
			s_Sentence = "玄爺「逃げてしまいましたね。ここは幻夢界ですから」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 1.3f;
			s_GmOB_y03 = -2.63f;
			s_GmOB_x04 = 0.0f;
			s_GmOB_y04 = 0.0f;
			SpakePosition = 3.0f;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		case 2:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = false;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_3_19;
			s_GmOb_02 = n_GmOb_3_21;
			s_GmOb_03 = null;
			s_GmOb_04 = null;
			s_Sentence = "玄爺「もしかしたら幻覚だったのかもしれません。」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y03 = -1f;
			s_GmOB_x03 = 1.3f;
			s_GmOB_y03 = -2.63f;
			s_GmOB_x04 = 0.0f;
			s_GmOB_y04 = 0.0f;
			SpakePosition = 1.0f;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		case 3:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = false;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_3_22;
			s_GmOb_02 = n_GmOb_3_21;
			s_GmOb_03 = null;
			s_GmOb_04 = null;
			s_Sentence = "麟「そんな～！！」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 1.3f;
			s_GmOB_y03 = -2.63f;
			s_GmOB_x04 = 0.0f;
			s_GmOB_y04 = 0.0f;
			SpakePosition = 2.0f;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		case 4:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = false;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_3_23;
			s_GmOb_02 = n_GmOb_3_21;
			s_GmOb_03 = null;
			s_GmOb_04 = null;
			s_Sentence = "麟「神社まで連れて帰って一緒に日向ぼっこしたかったのに～！！」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 1.3f;
			s_GmOB_y03 = -2.63f;
			s_GmOB_x04 = 0.0f;
			s_GmOB_y04 = 0.0f;
			SpakePosition = 1.0f;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		case 5:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = false;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_3_23;
			s_GmOb_02 = n_GmOb_3_24;
			s_GmOb_03 = null;
			s_GmOb_04 = null;
			s_Sentence = "玄爺「…(たまに麟殿の美的感覚等がいまいちわからなくなりますな)」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 1.3f;
			s_GmOB_y03 = -2.63f;
			s_GmOB_x04 = 0.0f;
			s_GmOB_y04 = 0.0f;
			SpakePosition = 1.0f;
			SpeakObjSelect (s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		case 6:
			// Resetting SpeakNum to 0 makes the next scene start at its first step. Clearing
			// GlobalCS.SpeakFlag and SpeakSkip ends the talk state.
			SpeakNum = 0;
			SpeakTime = 0;
			GlobalCS.SpeakFlag = false;
			SpeakSkip=false;
			// FindGameObjectsWithTag returns only active objects. Unity's Destroy removes them at
			// the end of the frame, not at once.
			GameObject[] refObj=GameObject.FindGameObjectsWithTag("SpekeTurn");
			foreach(GameObject x in refObj){
				Destroy(x);
			}
			break;
		}
	}
}
