/*
 * Plays one conversation as numbered steps, with the shared counter SpeakNum choosing the step.
 * For steps 0 to 19 it fills the class fields s_ObFL_01..04, s_GmOb_01..04, s_Sentence, eight
 * coordinates and SpakePosition with that step's values, then passes them all to SpeakObjSelect.
 * Step 17 also raises the global boss-stage BGM flag. Step 20 ends the conversation: it resets the
 * counter and speaking state and destroys every object tagged "SpekeTurn". The method changes
 * SpeakNum only in that last step, so moving to the next step depends on code elsewhere changing
 * it before the next call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MainStoryCS : MonoBehaviour
{
    /// <summary>
    /// Each call handles exactly one step. A SpeakNum below 0 or above 20 matches no branch, so the
    /// call does nothing and every field keeps its value.
    /// </summary>
    void Story_03()//ストーリー進行：話す
    {

        // Step 0 shows one slot only: slot 1 is on, and slots 2 to 4 are off with null objects.
        if (SpeakNum == 0)
        {
            // Every branch assigns all seventeen values before calling SpeakObjSelect, because the
            // s_ fields are shared class state. A branch that skipped one would pass the value
            // left over from the step before.
            s_ObFL_01 = true;
            s_ObFL_02 = false;
            s_ObFL_03 = false;
            s_ObFL_04 = false;
            // Each slot object pairs with the flag of the same number. Here only slot 1 has an
            // object, which matches its single true flag.
            s_GmOb_01 = n_GmOb_3_01;
            s_GmOb_02 = null;
            s_GmOb_03 = null;
            s_GmOb_04 = null;
            // The sentence text carries its own speaker prefix before the quoted line, so no
            // separate speaker value is passed.
            s_Sentence = "麟「ここは？」";
            // Slot 1 sits at (-6.6, -3.2). Every step in this method uses the same four positions,
            // so steps differ only in flags, objects, sentence and SpakePosition.
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            // Slot 2 sits at (-3.3, -1). The integer -1 converts to float without a cast.
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            // Slot 3 sits at (1.3, -1), to the right of slot 2 at the same height.
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            // Slot 4 stays at (0, 0) in every step, and its flag is false and its object null
            // throughout.
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            // SpakePosition is written to the field before the call, so anything reading it during
            // or after SpeakObjSelect sees this step's value. It is 1 in every step except step 1
            // (3) and step 3 (2).
            SpakePosition = 1;
            // The arguments follow the parameter order of SpeakObjSelect: flags 1 to 4, objects 1
            // to 4, the sentence, then an x and y pair for slots 1 to 4. Every branch repeats this
            // same call.
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 1)
        {
            // From step 1 onward slot 2 is on as well, and it stays on through step 19.
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = false;
            s_ObFL_04 = false;
            // Slot 1 keeps the object it had in step 0, and slot 2 gets its first object.
            s_GmOb_01 = n_GmOb_3_01;
            s_GmOb_02 = n_GmOb_3_02;
            s_GmOb_03 = null;
            s_GmOb_04 = null;
            s_Sentence = "玄爺「ここは幻夢界、魔界と現世の狭間ですよ。」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            // This is the only step that uses SpakePosition 3.
            SpakePosition = 3;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 2)
        {
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = false;
            s_ObFL_04 = false;
            s_GmOb_01 = n_GmOb_3_01;
            // Only slot 2's object changes here, from n_GmOb_3_02 to n_GmOb_3_03, while slot 1 is
            // unchanged.
            s_GmOb_02 = n_GmOb_3_03;
            s_GmOb_03 = null;
            s_GmOb_04 = null;
            s_Sentence = "玄爺「決して宇宙ではないので呼吸はできますよ。」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            SpakePosition = 1;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 3)
        {
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = false;
            s_ObFL_04 = false;
            // Slot 1 switches object here, and slot 2 keeps the object from step 2.
            s_GmOb_01 = n_GmOb_3_04;
            s_GmOb_02 = n_GmOb_3_03;
            s_GmOb_03 = null;
            s_GmOb_04 = null;
            s_Sentence = "麟「へぇ～変わったところですね。」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            // This is the only step that uses SpakePosition 2. Later steps go back to 1.
            SpakePosition = 2;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 4)
        {
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = false;
            s_ObFL_04 = false;
            // From step 1 to step 19, each step changes the object in exactly one slot and keeps
            // the others as before. Here slot 1 keeps n_GmOb_3_04 from step 3, and only slot 2
            // changes, to n_GmOb_3_05.
            s_GmOb_01 = n_GmOb_3_04;
            s_GmOb_02 = n_GmOb_3_05;
            s_GmOb_03 = null;
            s_GmOb_04 = null;
            s_Sentence = "玄爺「先ほどから感じる妖気は霊魔殿に行くほど強くなっています。」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            SpakePosition = 1;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 5)
        {
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = false;
            s_ObFL_04 = false;
            s_GmOb_01 = n_GmOb_3_04;
            s_GmOb_02 = n_GmOb_3_06;
            s_GmOb_03 = null;
            s_GmOb_04 = null;
            s_Sentence = "玄爺「霊魔殿に行くにはここを通るのが一番早いのです。」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            SpakePosition = 1;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 6)
        {
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = false;
            s_ObFL_04 = false;
            // Slot 1 changes to n_GmOb_3_07, and slot 2 keeps n_GmOb_3_06 from step 5.
            s_GmOb_01 = n_GmOb_3_07;
            s_GmOb_02 = n_GmOb_3_06;
            s_GmOb_03 = null;
            s_GmOb_04 = null;
            s_Sentence = "麟「なるほど、そうなんですね。」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            SpakePosition = 1;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 7)
        {
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = false;
            s_ObFL_04 = false;
            s_GmOb_01 = n_GmOb_3_07;
            s_GmOb_02 = n_GmOb_3_08;
            s_GmOb_03 = null;
            s_GmOb_04 = null;
            s_Sentence = "玄爺「うぅ、麟殿のように真面目に聞いてくれる方がいて爺は嬉しいです。」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            SpakePosition = 1;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 8)
        {
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = false;
            s_ObFL_04 = false;
            // Slot 1 changes to n_GmOb_3_09, and slot 2 keeps n_GmOb_3_08, which it holds from
            // step 7 through step 11.
            s_GmOb_01 = n_GmOb_3_09;
            s_GmOb_02 = n_GmOb_3_08;
            s_GmOb_03 = null;
            s_GmOb_04 = null;
            s_Sentence = "麟「そんな泣くほどですか…？」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            SpakePosition = 1;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 9)
        {
            // From step 9 onward slot 3 is on too, so three slots are active through step 19. Slot
            // 4 is still off.
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = true;
            s_ObFL_04 = false;
            s_GmOb_01 = n_GmOb_3_09;
            s_GmOb_02 = n_GmOb_3_08;
            // Slot 3 gets its first object in the same step its flag turns on, so flag and object
            // stay matched.
            s_GmOb_03 = n_GmOb_3_10;
            s_GmOb_04 = null;
            // This line uses the "？？？" speaker prefix, which steps 11 and 19 also use.
            s_Sentence = "？？？「ゆっ！ゆっ！」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            SpakePosition = 1;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 10)
        {
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = true;
            s_ObFL_04 = false;
            // Slot 1 changes to n_GmOb_3_11, while slot 3 keeps n_GmOb_3_10 from step 9.
            s_GmOb_01 = n_GmOb_3_11;
            s_GmOb_02 = n_GmOb_3_08;
            s_GmOb_03 = n_GmOb_3_10;
            s_GmOb_04 = null;
            s_Sentence = "麟「ん？」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            SpakePosition = 1;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 11)
        {
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = true;
            s_ObFL_04 = false;
            s_GmOb_01 = n_GmOb_3_11;
            s_GmOb_02 = n_GmOb_3_08;
            // Slot 3 changes to n_GmOb_3_12 and keeps it through step 18.
            s_GmOb_03 = n_GmOb_3_12;
            s_GmOb_04 = null;
            s_Sentence = "？？？「ゆっくりしっていってね！」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            SpakePosition = 1;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 12)
        {
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = true;
            s_ObFL_04 = false;
            s_GmOb_01 = n_GmOb_3_11;
            // Slot 2 changes to n_GmOb_3_13 and keeps it through step 17.
            s_GmOb_02 = n_GmOb_3_13;
            s_GmOb_03 = n_GmOb_3_12;
            s_GmOb_04 = null;
            s_Sentence = "玄爺「ん？なんでしょうか？あの珍妙な生き物は。」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            SpakePosition = 1;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 13)
        {
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = true;
            s_ObFL_04 = false;
            s_GmOb_01 = n_GmOb_3_14;
            s_GmOb_02 = n_GmOb_3_13;
            s_GmOb_03 = n_GmOb_3_12;
            s_GmOb_04 = null;
            s_Sentence = "麟「か…」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            SpakePosition = 1;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 14)
        {
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = true;
            s_ObFL_04 = false;
            // Slot 1 returns to n_GmOb_3_11, the object it held in steps 10 to 12.
            s_GmOb_01 = n_GmOb_3_11;
            s_GmOb_02 = n_GmOb_3_13;
            s_GmOb_03 = n_GmOb_3_12;
            s_GmOb_04 = null;
            s_Sentence = "玄爺「ん？なんでしょうか？あの珍妙な生き物は。」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            SpakePosition = 1;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 15)
        {
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = true;
            s_ObFL_04 = false;
            // Slot 1 goes back to n_GmOb_3_14, the object it held in step 13.
            s_GmOb_01 = n_GmOb_3_14;
            s_GmOb_02 = n_GmOb_3_13;
            s_GmOb_03 = n_GmOb_3_12;
            s_GmOb_04 = null;
            s_Sentence = "麟「か…」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            SpakePosition = 1;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 16)
        {
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = true;
            s_ObFL_04 = false;
            // Slot 1 changes to n_GmOb_3_15, and slots 2 and 3 keep n_GmOb_3_13 and n_GmOb_3_12.
            s_GmOb_01 = n_GmOb_3_15;
            s_GmOb_02 = n_GmOb_3_13;
            s_GmOb_03 = n_GmOb_3_12;
            s_GmOb_04 = null;
            s_Sentence = "麟「かわいいぃぃぃ！！」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            SpakePosition = 1;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 17)
        {
            //BGM再生
            GlobalCS.BossStageBGMFlag = true;

            // The boss-stage BGM flag was set just above, before this step's dialogue is shown. It
            // is a write to shared GlobalCS state, and step 20 does not clear it, so it stays true
            // after the conversation ends.
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = true;
            s_ObFL_04 = false;
            s_GmOb_01 = n_GmOb_3_16;
            s_GmOb_02 = n_GmOb_3_13;
            s_GmOb_03 = n_GmOb_3_12;
            s_GmOb_04 = null;
            s_Sentence = "麟「玄爺！あの子！絶対捕まえて帰りますよ！！」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            SpakePosition = 1;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 18)
        {
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = true;
            s_ObFL_04 = false;
            // From step 17 to step 19, slot 1 keeps n_GmOb_3_16. Slot 2 changes here, and slot 3
            // changes in step 19.
            s_GmOb_01 = n_GmOb_3_16;
            s_GmOb_02 = n_GmOb_3_17;
            s_GmOb_03 = n_GmOb_3_12;
            s_GmOb_04 = null;
            s_Sentence = "玄爺「！？は！はい！！」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            SpakePosition = 1;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 19)
        {
            s_ObFL_01 = true;
            s_ObFL_02 = true;
            s_ObFL_03 = true;
            s_ObFL_04 = false;
            s_GmOb_01 = n_GmOb_3_16;
            s_GmOb_02 = n_GmOb_3_17;
            // Slot 3 changes for the last time to n_GmOb_3_18, giving the final shown step before
            // the conversation closes.
            s_GmOb_03 = n_GmOb_3_18;
            s_GmOb_04 = null;
            s_Sentence = "？？？「ゆゆっ！？」";
            s_GmOB_x01 = -6.6f;
            s_GmOB_y01 = -3.2f;
            s_GmOB_x02 = -3.3f;
            s_GmOB_y02 = -1;
            s_GmOB_x03 = 1.3f;
            s_GmOB_y03 = -1;
            s_GmOB_x04 = 0;
            s_GmOB_y04 = 0;
            SpakePosition = 1;
            SpeakObjSelect(s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04,
               s_Sentence, s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
        }
        else if (SpeakNum == 20)
        {
            // Step 20 shows nothing and does not call SpeakObjSelect. Resetting SpeakNum to 0
            // makes the next call start again at step 0. The s_ fields keep step 19's values,
            // because every step overwrites them all anyway.
            SpeakNum = 0;
            // SpeakTime is reset together with the counter. This method does not read it.
            SpeakTime = 0;//追加記述
            // After this, any code elsewhere that checks GlobalCS.SpeakFlag sees the conversation
            // as over.
            GlobalCS.SpeakFlag = false;
            // SpeakSkip is set back to false, so it starts false the next time it is read.
            SpeakSkip = false;//追加記述

            // This collects every active object tagged "SpekeTurn". FindGameObjectsWithTag returns
            // an empty array when none exist, so the loop then does nothing. Unity throws if the
            // tag is not defined in the project.
            GameObject[] ChaceDestroy = GameObject.FindGameObjectsWithTag("SpekeTurn");
            foreach (GameObject SpeakStop in ChaceDestroy)
            {
                // Unity's Destroy removes each object at the end of the current frame, not at
                // once, so they can still be found for the rest of this frame.
                Destroy(SpeakStop);
            }
        }

    }
}
