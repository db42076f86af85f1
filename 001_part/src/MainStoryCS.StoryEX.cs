/*
 * Runs two scripted conversations for the MainStoryCS MonoBehaviour. Each call reads the shared
 * SpeakNum counter and fills the shared s_ fields for one line of dialogue. Those fields are four
 * visibility flags, four GameObject slots, the sentence, an x/y pair per slot, and SpakePosition.
 * It then passes them to SpeakObjSelect. Neither method moves SpeakNum forward; only the case
 * after the last line writes it, setting it back to 0. That same case ends the conversation by
 * clearing the speech counters and flags and destroying every active object tagged "SpekeTurn".
 */
using UnityEngine.UI;
using UnityEngine;

public partial class MainStoryCS : MonoBehaviour
{

    /// <summary>
    /// First conversation: cases 0 through 15 each set up one line, and case 16 ends the
    /// conversation. A SpeakNum below 0 or above 16 matches no case, so the call does nothing and
    /// leaves every field as it was.
    /// </summary>
    private void Story_EX()
    {
        // SpeakNum is the only input that picks a branch; every other value the cases use is a
        // literal or an existing n_GmOb_ field.
        switch (SpeakNum)
        {
            case 0:
                {
					// The four flags pair with slots 1 to 4 in the same order as s_GmOb_01..04 and
					// the x/y pairs. Here only slot 3 is true, and its object is the only one that
					// is not null.
					s_ObFL_01 = false;
			        s_ObFL_02 = false;
			        s_ObFL_03 = true;
			        s_ObFL_04 = false;
			
			        // Every case assigns all four slots, including null for unused ones. This
			        // stops an object left from an earlier line from reaching SpeakObjSelect,
			        // because these are class fields that keep their value between calls.
			        s_GmOb_01 = null;
			        s_GmOb_02 = null;
			        s_GmOb_03 = n_GmOb_EX_11_135;
			        s_GmOb_04 = null;
			
			        // The sentence is a literal passed unchanged as the ninth argument; editing
			        // the text needs no other change in the case.
			        s_Sentence = "里香「エキストラは好きですかー！！」";
			
			        // These eight coordinates are the same in every case of both methods. Slot 1
			        // is at (-6.6, -3.2), slot 2 at (-3.3, -1), slot 3 at (2, -5.5) and slot 4 at
			        // (0, 0). Changing them in one case moves that slot for that line only.
			        s_GmOB_x01 = -6.6f;
			        s_GmOB_y01 = -3.2f;
			        s_GmOB_x02 = -3.3f;
			        s_GmOB_y02 = -1f;
			        s_GmOB_x03 = 2f;
			        s_GmOB_y03 = -5.5f;
			        s_GmOB_x04 = 0f;
			        s_GmOB_y04 = 0f;
			        // SpakePosition is not among SpeakObjSelect's arguments, so it reaches other
			        // code only as a field. It is assigned before the call so that the value is
			        // already in place when the call runs.
			        SpakePosition = 1;
					// The arguments run four flags, four objects, the sentence, then x01, y01
					// through x04, y04. The eight coordinates are all floats, so swapping an x and
					// a y, or two slots, still compiles and only shows up on screen.
					SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			        // Each case ends with break because C# does not let one non-empty case fall
			        // into the next.
			        break;
			    }
            case 1:
			    {
			        // From this line on, both slot 1 and slot 3 are flagged true and given
			        // objects, while slots 2 and 4 stay false and null to the end.
			        s_ObFL_01 = true;
			        s_ObFL_02 = false;
			        s_ObFL_03 = true;
			        s_ObFL_04 = false;
			
			        // Each case picks its own object for slot 1 and for slot 3. Consecutive lines
			        // often change one of the pair and keep the other, so which object a slot
			        // holds changes from line to line.
			        s_GmOb_01 = n_GmOb_EX_01_136;
			        s_GmOb_02 = null;
			        s_GmOb_03 = n_GmOb_EX_11_135;
			        s_GmOb_04 = null;
			
			        s_Sentence = "麟「はい？？」";
			
			        s_GmOB_x01 = -6.6f;
			        s_GmOB_y01 = -3.2f;
			        s_GmOB_x02 = -3.3f;
			        s_GmOB_y02 = -1f;
			        s_GmOB_x03 = 2f;
			        s_GmOB_y03 = -5.5f;
			        s_GmOB_x04 = 0f;
			        s_GmOB_y04 = 0f;
			        // SpakePosition is 3 here, while most cases use 1. In both methods the shown
			        // values are only 1, 2 and 3.
			        SpakePosition = 3;
					SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			        break;
			    }
            case 2:
			    {
			        s_ObFL_01 = true;
			        s_ObFL_02 = false;
			        s_ObFL_03 = true;
			        s_ObFL_04 = false;
			
			        s_GmOb_01 = n_GmOb_EX_01_136;
			        s_GmOb_02 = null;
			        s_GmOb_03 = n_GmOb_EX_11_137;
			        s_GmOb_04 = null;
			
			        s_Sentence = "里香「エキストララブですかー！！！」";
			
			        s_GmOB_x01 = -6.6f;
			        s_GmOB_y01 = -3.2f;
			        s_GmOB_x02 = -3.3f;
			        s_GmOB_y02 = -1f;
			        s_GmOB_x03 = 2f;
			        s_GmOB_y03 = -5.5f;
			        s_GmOB_x04 = 0f;
			        s_GmOB_y04 = 0f;
			        SpakePosition = 1;
					SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			        break;
			    }
            case 3:
			    {
			        s_ObFL_01 = true;
			        s_ObFL_02 = false;
			        s_ObFL_03 = true;
			        s_ObFL_04 = false;
			
			        s_GmOb_01 = n_GmOb_EX_01_138;
			        s_GmOb_02 = null;
			        s_GmOb_03 = n_GmOb_EX_11_137;
			        s_GmOb_04 = null;
			
			        s_Sentence = "麟「…ええっと…まぁ、嫌いではないかと。」";
			
			        s_GmOB_x01 = -6.6f;
			        s_GmOB_y01 = -3.2f;
			        s_GmOB_x02 = -3.3f;
			        s_GmOB_y02 = -1f;
			        s_GmOB_x03 = 2f;
			        s_GmOB_y03 = -5.5f;
			        s_GmOB_x04 = 0f;
			        s_GmOB_y04 = 0f;
			        // One of the few lines that sets SpakePosition to 2 instead of 1.
			        SpakePosition = 2;
					SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			        break;
			    }
            case 4:
			    {
			        s_ObFL_01 = true;
			        s_ObFL_02 = false;
			        s_ObFL_03 = true;
			        s_ObFL_04 = false;
			
			        s_GmOb_01 = n_GmOb_EX_01_138;
			        s_GmOb_02 = null;
			        s_GmOb_03 = n_GmOb_EX_11_139;
			        s_GmOb_04 = null;
			
			        s_Sentence = "里香「うぅ、その言葉が聞けただけで満足なのです。」";
			
			        s_GmOB_x01 = -6.6f;
			        s_GmOB_y01 = -3.2f;
			        s_GmOB_x02 = -3.3f;
			        s_GmOB_y02 = -1f;
			        s_GmOB_x03 = 2f;
			        s_GmOB_y03 = -5.5f;
			        s_GmOB_x04 = 0f;
			        s_GmOB_y04 = 0f;
			        SpakePosition = 1;
					SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			        break;
			    }
            case 5:
			    {
			        s_ObFL_01 = true;
			        s_ObFL_02 = false;
			        s_ObFL_03 = true;
			        s_ObFL_04 = false;
			
			        s_GmOb_01 = n_GmOb_EX_01_140;
			        s_GmOb_02 = null;
			        s_GmOb_03 = n_GmOb_EX_11_139;
			        s_GmOb_04 = null;
			
			        s_Sentence = "麟「そ、そうですか。」";
			
			        s_GmOB_x01 = -6.6f;
			        s_GmOB_y01 = -3.2f;
			        s_GmOB_x02 = -3.3f;
			        s_GmOB_y02 = -1f;
			        s_GmOB_x03 = 2f;
			        s_GmOB_y03 = -5.5f;
			        s_GmOB_x04 = 0f;
			        s_GmOB_y04 = 0f;
			        SpakePosition = 1;
					SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			        break;
			    }
            case 6:
			    {
			        s_ObFL_01 = true;
			        s_ObFL_02 = false;
			        s_ObFL_03 = true;
			        s_ObFL_04 = false;
			
			        s_GmOb_01 = n_GmOb_EX_01_140;
			        s_GmOb_02 = null;
			        s_GmOb_03 = n_GmOb_EX_11_139;
			        // Slot 3 keeps the same object as the previous case. Only the sentence changes
			        // between these two lines, along with the object assignments that are written
			        // again anyway.
			        s_GmOb_04 = null;
			
			        s_Sentence = "麟「でしたら、里の人から「夜中に変なでかい音がする」と苦情が来てるので静かにしてもらえないでしょうか」";
			
			        s_GmOB_x01 = -6.6f;
			        s_GmOB_y01 = -3.2f;
			        s_GmOB_x02 = -3.3f;
			        s_GmOB_y02 = -1f;
			        s_GmOB_x03 = 2f;
			        s_GmOB_y03 = -5.5f;
			        s_GmOB_x04 = 0f;
			        s_GmOB_y04 = 0f;
			        SpakePosition = 1;
					SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			        break;
			    }
            case 7:
			    {
			        s_ObFL_01 = true;
			        s_ObFL_02 = false;
			        s_ObFL_03 = true;
			        s_ObFL_04 = false;
			
			        s_GmOb_01 = n_GmOb_EX_01_140;
			        s_GmOb_02 = null;
			        s_GmOb_03 = n_GmOb_EX_11_142;
			        s_GmOb_04 = null;
			
			        s_Sentence = "里香「満足はしましたが、それはできない相談なのです！」";
			
			        s_GmOB_x01 = -6.6f;
			        s_GmOB_y01 = -3.2f;
			        s_GmOB_x02 = -3.3f;
			        s_GmOB_y02 = -1f;
			        s_GmOB_x03 = 2f;
			        s_GmOB_y03 = -5.5f;
			        s_GmOB_x04 = 0f;
			        s_GmOB_y04 = 0f;
			        SpakePosition = 1;
					SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			        break;
			    }
            case 8:
			    {
			        s_ObFL_01 = true;
			        s_ObFL_02 = false;
			        s_ObFL_03 = true;
			        s_ObFL_04 = false;
			
			        s_GmOb_01 = n_GmOb_EX_01_143;
			        s_GmOb_02 = null;
			        s_GmOb_03 = n_GmOb_EX_11_142;
			        s_GmOb_04 = null;
			
			        s_Sentence = "麟「む、人の迷惑を考えないのは良くありませんよ。」";
			
			        s_GmOB_x01 = -6.6f;
			        s_GmOB_y01 = -3.2f;
			        s_GmOB_x02 = -3.3f;
			        s_GmOB_y02 = -1f;
			        s_GmOB_x03 = 2f;
			        s_GmOB_y03 = -5.5f;
			        s_GmOB_x04 = 0f;
			        s_GmOB_y04 = 0f;
			        SpakePosition = 1;
					SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			        break;
			    }
            case 9:
			    {
			        s_ObFL_01 = true;
			        s_ObFL_02 = false;
			        s_ObFL_03 = true;
			        s_ObFL_04 = false;
			
			        s_GmOb_01 = n_GmOb_EX_01_143;
			        s_GmOb_02 = null;
			        s_GmOb_03 = n_GmOb_EX_11_144;
			        s_GmOb_04 = null;
			
			        s_Sentence = "里香「なら、私に勝ったら考えてあげるのです。」";
			
			        s_GmOB_x01 = -6.6f;
			        s_GmOB_y01 = -3.2f;
			        s_GmOB_x02 = -3.3f;
			        s_GmOB_y02 = -1f;
			        s_GmOB_x03 = 2f;
			        s_GmOB_y03 = -5.5f;
			        s_GmOB_x04 = 0f;
			        s_GmOB_y04 = 0f;
			        SpakePosition = 1;
					SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			        break;
			    }
            case 10:
			    {
			        s_ObFL_01 = true;
			        s_ObFL_02 = false;
			        s_ObFL_03 = true;
			        s_ObFL_04 = false;
			
			        s_GmOb_01 = n_GmOb_EX_01_145;
			        s_GmOb_02 = null;
			        s_GmOb_03 = n_GmOb_EX_11_144;
			        s_GmOb_04 = null;
			
			        s_Sentence = "麟「いいですよ。負かせてあげます。」";
			
			        s_GmOB_x01 = -6.6f;
			        s_GmOB_y01 = -3.2f;
			        s_GmOB_x02 = -3.3f;
			        s_GmOB_y02 = -1f;
			        s_GmOB_x03 = 2f;
			        s_GmOB_y03 = -5.5f;
			        s_GmOB_x04 = 0f;
			        s_GmOB_y04 = 0f;
			        SpakePosition = 1;
					SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			        break;
			    }
            case 11:
			    {
			        s_ObFL_01 = true;
			        s_ObFL_02 = false;
			        s_ObFL_03 = true;
			        s_ObFL_04 = false;
			
			        s_GmOb_01 = n_GmOb_EX_01_145;
			        s_GmOb_02 = null;
			        s_GmOb_03 = n_GmOb_EX_11_146;
			        s_GmOb_04 = null;
			
			        s_Sentence = "里香「ふふ、この飛行型戦車、イビルアイΣ改の餌食になるのです！」";
			
			        s_GmOB_x01 = -6.6f;
			        s_GmOB_y01 = -3.2f;
			        s_GmOB_x02 = -3.3f;
			        s_GmOB_y02 = -1f;
			        s_GmOB_x03 = 2f;
			        s_GmOB_y03 = -5.5f;
			        s_GmOB_x04 = 0f;
			        s_GmOB_y04 = 0f;
			        SpakePosition = 1;
					SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			        break;
			    }
            case 12:
			    {
			        s_ObFL_01 = true;
			        s_ObFL_02 = false;
			        s_ObFL_03 = true;
			        s_ObFL_04 = false;
			
			        s_GmOb_01 = n_GmOb_EX_01_147;
			        s_GmOb_02 = null;
			        s_GmOb_03 = n_GmOb_EX_11_146;
			        s_GmOb_04 = null;
			
			        s_Sentence = "麟「いやいや、これのどこが戦車なんですか。」";
			
			        s_GmOB_x01 = -6.6f;
			        s_GmOB_y01 = -3.2f;
			        s_GmOB_x02 = -3.3f;
			        s_GmOB_y02 = -1f;
			        s_GmOB_x03 = 2f;
			        s_GmOB_y03 = -5.5f;
			        s_GmOB_x04 = 0f;
			        s_GmOB_y04 = 0f;
			        SpakePosition = 1;
					SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			        break;
			    }
            case 13:
			    {
			        s_ObFL_01 = true;
			        s_ObFL_02 = false;
			        s_ObFL_03 = true;
			        s_ObFL_04 = false;
			
			        s_GmOb_01 = n_GmOb_EX_01_147;
			        s_GmOb_02 = null;
			        s_GmOb_03 = n_GmOb_EX_11_148;
			        s_GmOb_04 = null;
			
			        s_Sentence = "里香「あたいは戦車技師！戦車技師が作ったものは戦車です！」";
			
			        s_GmOB_x01 = -6.6f;
			        s_GmOB_y01 = -3.2f;
			        s_GmOB_x02 = -3.3f;
			        s_GmOB_y02 = -1f;
			        s_GmOB_x03 = 2f;
			        s_GmOB_y03 = -5.5f;
			        s_GmOB_x04 = 0f;
			        s_GmOB_y04 = 0f;
			        SpakePosition = 1;
					SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			        break;
			    }
            case 14:
			    {
			        s_ObFL_01 = true;
			        s_ObFL_02 = false;
			        s_ObFL_03 = true;
			        s_ObFL_04 = false;
			
			        s_GmOb_01 = n_GmOb_EX_01_149;
			        s_GmOb_02 = null;
			        s_GmOb_03 = n_GmOb_EX_11_148;
			        s_GmOb_04 = null;
			
			        s_Sentence = "麟（無理やりすぎる…）";
			
			        s_GmOB_x01 = -6.6f;
			        s_GmOB_y01 = -3.2f;
			        s_GmOB_x02 = -3.3f;
			        s_GmOB_y02 = -1f;
			        s_GmOB_x03 = 2f;
			        s_GmOB_y03 = -5.5f;
			        s_GmOB_x04 = 0f;
			        s_GmOB_y04 = 0f;
			        SpakePosition = 1;
					SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			        break;
			    }
            case 15:
			    {
			        // The static GlobalCS.BossStageBGMFlag is set on the last spoken line, before
			        // SpeakObjSelect runs. Case 16 does not clear it, so it stays true after the
			        // conversation ends until other code resets it.
			        GlobalCS.BossStageBGMFlag = true;
			
			        s_ObFL_01 = true;
			        s_ObFL_02 = false;
			        s_ObFL_03 = true;
			        s_ObFL_04 = false;
			
			        s_GmOb_01 = n_GmOb_EX_01_149;
			        s_GmOb_02 = null;
			        s_GmOb_03 = n_GmOb_EX_11_150;
			        s_GmOb_04 = null;
			
			        s_Sentence = "里香「さぁ！逝くなのです！じゃなくて、いくなのです！！」";
			
			        s_GmOB_x01 = -6.6f;
			        s_GmOB_y01 = -3.2f;
			        s_GmOB_x02 = -3.3f;
			        s_GmOB_y02 = -1f;
			        s_GmOB_x03 = 2f;
			        s_GmOB_y03 = -5.5f;
			        s_GmOB_x04 = 0f;
			        s_GmOB_y04 = 0f;
			        SpakePosition = 1;
					SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			        break;
			    }
            case 16:
			    {
			        // Resetting SpeakNum to 0 means the next call into either method begins at its
			        // first line instead of reaching a SpeakNum with no case.
			        SpeakNum = 0;
			        // SpeakTime is set to 0 along with SpeakNum, so the next conversation starts
			        // with both counters cleared.
			        SpeakTime = 0;
			        // The static GlobalCS.SpeakFlag is cleared here and is not set anywhere in
			        // these methods. Other code that reads it sees the conversation as finished
			        // from this call on.
			        GlobalCS.SpeakFlag = false;
			        // SpeakSkip is cleared so a skip request from this conversation does not carry
			        // over into the next one.
			        SpeakSkip = false;
			        // FindGameObjectsWithTag returns only active objects with the tag. Unity
			        // throws if the tag "SpekeTurn" is not defined in the project. An empty result
			        // just means the loop does nothing.
			        GameObject[] DeleteObjArray = GameObject.FindGameObjectsWithTag("SpekeTurn");
			        foreach (GameObject obj in DeleteObjArray)
			            Destroy(obj);
			        break;
			    }
        }
    }
	
	/// <summary>
	/// Second conversation: cases 0 through 8 set up its lines, and case 9 ends it with the same
	/// teardown as the first method. It does not touch BossStageBGMFlag, so whatever value that
	/// flag holds when this runs stays unchanged.
	/// </summary>
	private void Story_EX_2(){
			// SpeakNum above 9 or below 0 matches no case and leaves all state untouched, the same
			// as the first method outside 0 to 16.
			switch (SpeakNum) {
		case 0:
		{
			// Cases 0 to 2 show only slot 3: slot 1 is flagged false and given null, as in the
			// first line of the first conversation.
			s_ObFL_01 = false;
			s_ObFL_02 = false;
			s_ObFL_03 = true;
			s_ObFL_04 = false;

			s_GmOb_01 = null;
			s_GmOb_02 = null;
			// Each of the first three lines puts a different object in slot 3 while the other
			// slots stay empty.
			s_GmOb_03 = n_GmOb_EX_11_159;
			s_GmOb_04 = null;

			s_Sentence = "里香「ぐっすし。負けたのです。」";

			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 2f;
			s_GmOB_y03 = -5.5f;
			s_GmOB_x04 = 0f;
			s_GmOB_y04 = 0f;
			SpakePosition = 1;
		// The call is the same in every case; only the values written just before it differ.
		SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		}

		case 1:
		{
			s_ObFL_01 = false;
			s_ObFL_02 = false;
			s_ObFL_03 = true;
			s_ObFL_04 = false;

			s_GmOb_01 = null;
			s_GmOb_02 = null;
			s_GmOb_03 = n_GmOb_EX_11_160;
			s_GmOb_04 = null;

			s_Sentence = "里香「締め切り２週間前でろくに時間も掛けられないこんなステージじゃ負けて当然なのです。」";

			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 2f;
			s_GmOB_y03 = -5.5f;
			s_GmOB_x04 = 0f;
			s_GmOB_y04 = 0f;
			// SpakePosition is 3 here while slot 1 is still empty, so its value does not follow
			// which slots are flagged on.
			SpakePosition = 3;
		SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		}
		case 2:
		{
			s_ObFL_01 = false;
			s_ObFL_02 = false;
			s_ObFL_03 = true;
			s_ObFL_04 = false;

			s_GmOb_01 = null;
			s_GmOb_02 = null;
			s_GmOb_03 = n_GmOb_EX_11_161;
			s_GmOb_04 = null;

			s_Sentence = "里香「所長に文句言ってやるです！」";

			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 2f;
			s_GmOB_y03 = -5.5f;
			s_GmOB_x04 = 0f;
			s_GmOB_y04 = 0f;
			SpakePosition = 1;
		SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		}
		case 3:
		{
			// Slot 1 comes back from this line on, flagged true with an object, and stays on
			// through case 8.
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = true;
			s_ObFL_04 = false;

			s_GmOb_01 = n_GmOb_EX_01_162;
			s_GmOb_02 = null;
			s_GmOb_03 = n_GmOb_EX_11_161;
			s_GmOb_04 = null;

			s_Sentence = "麟「よくはわかりませんが、それならそんな無理に作らなければよかったのでは…」";

			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 2f;
			s_GmOB_y03 = -5.5f;
			s_GmOB_x04 = 0f;
			s_GmOB_y04 = 0f;
			// SpakePosition 2 on the first line that shows slot 1 again in this conversation.
			SpakePosition = 2;
		SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		}
		case 4:
		{
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = true;
			s_ObFL_04 = false;

			s_GmOb_01 = n_GmOb_EX_01_162;
			s_GmOb_02 = null;
			s_GmOb_03 = n_GmOb_EX_11_163;
			s_GmOb_04 = null;

			s_Sentence = "里香「そういう訳にはいかなかったのですよ。大人の事情というものがあるのです。」";

			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 2f;
			s_GmOB_y03 = -5.5f;
			s_GmOB_x04 = 0f;
			s_GmOB_y04 = 0f;
			SpakePosition = 1;
		SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		}
		case 5:
		{
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = true;
			s_ObFL_04 = false;

			s_GmOb_01 = n_GmOb_EX_01_164;
			s_GmOb_02 = null;
			s_GmOb_03 = n_GmOb_EX_11_163;
			s_GmOb_04 = null;

			s_Sentence = "麟「そ、そうですか…」";

			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 2f;
			s_GmOB_y03 = -5.5f;
			s_GmOB_x04 = 0f;
			s_GmOB_y04 = 0f;
			SpakePosition = 1;
		SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		}
		case 6:
		{
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = true;
			s_ObFL_04 = false;

			// Slot 1's object changes while slot 3 keeps the object from the line before, which is
			// the same one-image-at-a-time change the first conversation uses.
			s_GmOb_01 = n_GmOb_EX_01_165;
			s_GmOb_02 = null;
			s_GmOb_03 = n_GmOb_EX_11_163;
			s_GmOb_04 = null;

			s_Sentence = "麟「そういえば、どうして夜中に戦車を動かしているんですか？」";

			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 2f;
			s_GmOB_y03 = -5.5f;
			s_GmOB_x04 = 0f;
			s_GmOB_y04 = 0f;
			SpakePosition = 1;
		SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		}

		case 7:
		{
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = true;
			s_ObFL_04 = false;

			s_GmOb_01 = n_GmOb_EX_01_165;
			s_GmOb_02 = null;
			s_GmOb_03 = n_GmOb_EX_11_166;
			s_GmOb_04 = null;

			s_Sentence = "里香「夜中だと夜戦ごっこができて楽しいのです！」";

			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 2f;
			s_GmOB_y03 = -5.5f;
			s_GmOB_x04 = 0f;
			s_GmOB_y04 = 0f;
			SpakePosition = 1;
		SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		}
		case 8:
		{
			s_ObFL_01 = true;
			s_ObFL_02 = false;
			s_ObFL_03 = true;
			s_ObFL_04 = false;

			s_GmOb_01 = n_GmOb_EX_01_167;
			s_GmOb_02 = null;
			s_GmOb_03 = n_GmOb_EX_11_166;
			s_GmOb_04 = null;

			s_Sentence = "麟「特に意味がないなら昼間に動かしてください！」";

			s_GmOB_x01 = -6.6f;
			s_GmOB_y01 = -3.2f;
			s_GmOB_x02 = -3.3f;
			s_GmOB_y02 = -1f;
			s_GmOB_x03 = 2f;
			s_GmOB_y03 = -5.5f;
			s_GmOB_x04 = 0f;
			s_GmOB_y04 = 0f;
			SpakePosition = 1;
		SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		}
		case 9:
		{
			// This teardown repeats case 16 of the first method step for step. Keeping the two
			// identical means both conversations leave SpeakNum, SpeakTime, SpeakFlag and
			// SpeakSkip in the same state.
			SpeakNum = 0;
			SpeakTime = 0;
			GlobalCS.SpeakFlag = false;
			SpeakSkip = false;
			// The same tag lookup as the first teardown; both conversations rely on their turn
			// objects being tagged "SpekeTurn" so that this removes them.
			GameObject[] DeleteObjArray = GameObject.FindGameObjectsWithTag("SpekeTurn");
			foreach (GameObject obj in DeleteObjArray)
				Destroy (obj);
			break;
		}
		}

	}
}
