/*
 * Plays one dialogue scene one step per call. Story_02_2 reads the shared SpeakNum counter and
 * fills a set of class fields with four slot visibility flags, up to four GameObject references, a
 * sentence, four x/y position pairs and a SpakePosition value, then passes them all to
 * SpeakObjSelect. The fields belong to the partial MainStoryCS class, so they keep their values
 * between calls. The method never increments SpeakNum itself. Only case 10 changes it: that case
 * resets it to 0, clears the speaking flags and destroys the active objects tagged SpekeTurn.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MainStoryCS : MonoBehaviour {
	/// <summary>
	/// Each call shows only the line selected by the current SpeakNum. The shown scene runs from 0
	/// to 9, and 10 closes it.
	/// </summary>
	private void Story_02_2() {
		// A SpeakNum above 10 or below 0 matches no case, so the call does nothing and the counter
		// is left unchanged.
		switch (SpeakNum) {
		case 0:
			// The flag for each slot goes with the object of the same slot. Here slots 1 and 3 are
			// on, and slots 2 and 4 are off and get null objects.
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = true;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_01;
			s_GmOb_02 = null;
			s_GmOb_03 = n_GmOb_2_14;
			s_GmOb_04 = null;
			// The speaker's name comes before the quoted line, and that marks who is talking in
			// this step.
			s_Sentence = "明羅「く、この強さ、間違いない。」…ﾊﾞﾀｯ";
			// The x/y pairs are given per slot: slot 1 at (-6.6, -3.2), slot 2 at (-3.3, -1), slot
			// 3 at (1.3, -2.63). Slot 4 stays at (0, 0) because it is unused here.
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1;
			s_GmOB_x03 = 1.3f;
			s_GmOB_y03 = -2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			// SpakePosition changes from line to line. It is 1 here, 3 in case 1 and 2 in case 3,
			// while the slot layout stays the same.
			SpakePosition = 1;
			// The call gets the fields that were just assigned, so it sees this step's values and
			// not the previous one's.
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04,
						   s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						   s_GmOB_x01, s_GmOB_y01,
						   s_GmOB_x02, s_GmOB_y02,
						   s_GmOB_x03, s_GmOB_y03,
						   s_GmOB_x04, s_GmOB_y04);
			break;

		case 1:
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = true;
			s_ObFL_04 = false;
			// Only the slot 1 object and SpakePosition differ from case 0. The positions repeat
			// the same layout.
			s_GmOb_01 = n_GmOb_2_15;
			s_GmOb_02 = null;
			s_GmOb_03 = n_GmOb_2_14;
			s_GmOb_04 = null;
			s_Sentence = "麟「もう！いきなり戦いを挑むなんてひどいじゃないですか！」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 1.3f;
			s_GmOB_y03 = -2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 3;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04,
						   s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						   s_GmOB_x01, s_GmOB_y01,
						   s_GmOB_x02, s_GmOB_y02,
						   s_GmOB_x03, s_GmOB_y03,
						   s_GmOB_x04, s_GmOB_y04);
			break;

		case 2:
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = true;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_16;
			s_GmOb_02 = null;
			s_GmOb_03 = n_GmOb_2_14;
			s_GmOb_04 = null;
			s_Sentence = "麟「あ、いい感じに埋めれそうなぐらいの穴とスコップ…」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y03 = -1;
			s_GmOB_x03 = 1.3f;
			s_GmOB_y03 = -2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 1;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04,
						   s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						   s_GmOB_x01, s_GmOB_y01,
						   s_GmOB_x02, s_GmOB_y02,
						   s_GmOB_x03, s_GmOB_y03,
						   s_GmOB_x04, s_GmOB_y04);
			break;

		case 3:
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = true;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_17;
			s_GmOb_02 = null;
			s_GmOb_03 = n_GmOb_2_14;
			s_GmOb_04 = null;
			s_Sentence = "麟「なんででしょう。この人を埋めろという衝動が！」ｻﾞｯｻﾞｯ";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 1.3f;
			s_GmOB_y03 = -2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 2;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04,
						   s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						   s_GmOB_x01, s_GmOB_y01,
						   s_GmOB_x02, s_GmOB_y02,
						   s_GmOB_x03, s_GmOB_y03,
						   s_GmOB_x04, s_GmOB_y04);
			break;

		case 4:
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = true;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_17;
			s_GmOb_02 = null;
			// Slot 1 keeps the object from case 3, and only the slot 3 object is replaced for this
			// line.
			s_GmOb_03 = n_GmOb_2_18;
			s_GmOb_04 = null;
			s_Sentence = "明羅「埋めないで～」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 1.3f;
			s_GmOB_y03 = -2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 1;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04,
						   s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						   s_GmOB_x01, s_GmOB_y01,
						   s_GmOB_x02, s_GmOB_y02,
						   s_GmOB_x03, s_GmOB_y03,
						   s_GmOB_x04, s_GmOB_y04);
			break;

		case 5:
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			// From here on slot 3 is switched off and its reference is cleared, leaving one
			// visible slot.
			s_ObFL_03 = false;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_19;
			s_GmOb_02 = null;
			s_GmOb_03 = null;
			s_GmOb_04 = null;
			s_Sentence = "麟「あ、逃げられた。」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 1.3f;
			s_GmOB_y03 = -2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 1;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04,
						   s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						   s_GmOB_x01, s_GmOB_y01,
						   s_GmOB_x02, s_GmOB_y02,
						   s_GmOB_x03, s_GmOB_y03,
						   s_GmOB_x04, s_GmOB_y04);
			break;

		case 6:
			s_ObFL_01 = true;
			// Slot 2 is turned back on with its own object. This two-slot layout holds through
			// case 9.
			s_ObFL_02 = true;
			s_ObFL_03 = false;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_19;
			s_GmOb_02 = n_GmOb_2_20;
			s_GmOb_03 = null;
			s_GmOb_04 = null;
			s_Sentence = "玄爺「…大事なことを聞きそびれてしまいましたな。」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 1.3f;
			s_GmOB_y03 = -2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 1;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04,
						   s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						   s_GmOB_x01, s_GmOB_y01,
						   s_GmOB_x02, s_GmOB_y02,
						   s_GmOB_x03, s_GmOB_y03,
						   s_GmOB_x04, s_GmOB_y04);
			break;

		case 7:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = false;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_21;
			s_GmOb_02 = n_GmOb_2_20;
			s_GmOb_03 = null;
			s_GmOb_04 = null;
			s_Sentence = "麟「はっ！『あのお方』って誰か聞けなかった！」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 1.3f;
			s_GmOB_y03 = -2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 1;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04,
						   s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						   s_GmOB_x01, s_GmOB_y01,
						   s_GmOB_x02, s_GmOB_y02,
						   s_GmOB_x03, s_GmOB_y03,
						   s_GmOB_x04, s_GmOB_y04);
			break;

		case 8:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = false;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_22;
			s_GmOb_02 = n_GmOb_2_20;
			s_GmOb_03 = null;
			s_GmOb_04 = null;
			s_Sentence = "麟「うぅ～なんで何も聞かずに埋めようとしてしまったんだろ～」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 1.3f;
			s_GmOB_y03 = -2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 1;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04,
						   s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						   s_GmOB_x01, s_GmOB_y01,
						   s_GmOB_x02, s_GmOB_y02,
						   s_GmOB_x03, s_GmOB_y03,
						   s_GmOB_x04, s_GmOB_y04);
			break;

		case 9:
			s_ObFL_01 = true;
			s_ObFL_02 = true;
			s_ObFL_03 = false;
			s_ObFL_04 = false;
			s_GmOb_01 = n_GmOb_2_22;
			s_GmOb_02 = n_GmOb_2_23;
			s_GmOb_03 = null;
			s_GmOb_04 = null;
			s_Sentence = "玄爺「これが明羅殿の魅力…いやスコップの魅力か？」";
			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 1.3f;
			s_GmOB_y03 = -2.63f;
			s_GmOB_x04 = 0;
			s_GmOB_y04 = 0;
			SpakePosition = 1;
			SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04,
						   s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						   s_GmOB_x01, s_GmOB_y01,
						   s_GmOB_x02, s_GmOB_y02,
						   s_GmOB_x03, s_GmOB_y03,
						   s_GmOB_x04, s_GmOB_y04);
			break;

		case 10:
			// Putting SpeakNum back to 0 means that the next call, if it comes, starts the scene
			// again at case 0.
			SpeakNum = 0;
			SpeakTime = 0;
			// GlobalCS.SpeakFlag is static and so shared outside this class. Clearing it, together
			// with SpeakSkip, ends the speaking state.
			GlobalCS.SpeakFlag = false;
			SpeakSkip = false;

			// FindGameObjectsWithTag returns only active objects. If none carry the tag it returns
			// an empty array and the loop does nothing, and if the tag is not defined Unity
			// throws.
			GameObject[] SpekeDel = GameObject.FindGameObjectsWithTag("SpekeTurn");
			foreach (GameObject Destroy in SpekeDel) {
				// The loop variable is named Destroy, so the qualified GameObject.Destroy is what
				// reaches the static method. Unity removes each object at the end of the frame.
				GameObject.Destroy(Destroy);
			}
			break;
		}
	}
}
