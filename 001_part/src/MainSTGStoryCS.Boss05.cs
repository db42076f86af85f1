/*
 * Runs the fifth boss's staged sequence by reacting to changes in the shared counter
 * GlobalCS.BossAttackNumber, which is compared with the value remembered in old_BossAttackNumber.
 * Even values from 10 down to 2 open a spell card: warning sound, zone, spell number and name, the
 * effect body, and the circle decorations. Odd values from 9 down to 3 close the previous spell
 * with a defeat cue and spawn the next ordinary phase body. Value 1 starts the finishing spell,
 * and 0 ends the boss scene and resets the shared boss state.
 */
using UnityEngine;

public partial class MainSTGStoryCS : MonoBehaviour {

	/// <summary>
	/// Reacts only to the value present when it is called, so if the counter moves from 8 to 6
	/// between two calls, case 7 never runs.
	/// </summary>
	private void BossMain_05 ()
	{
		// Values outside 0 to 10 match no case and do nothing; they are only remembered at the
		// end.
		if (old_BossAttackNumber != GlobalCS.BossAttackNumber) {		// ボス演出の変化を判定
			switch (GlobalCS.BossAttackNumber) {			// 変化後に実行
			    // Spell cards number downward as the counter falls: 10 gives spell 5, 8 gives 4, 6
			    // gives 3, 4 gives 2, 2 gives 1. For these even cases the spell number is half the
			    // counter, so 6 / 2 = 3.
			    case 10: //スペルカードアタック５
				GLSoundCS.Sound_SpellCardStart = true;									// 予告音
				// Spawned at the boss's current shared position, so Boss_x and Boss_y must already
				// be valid here.
				Instantiate(Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);	// ゾーン
				GlobalCS.BossSpellNumber = 5;							// スペル演出番号の設定
				GlobalCS.BossSpellName = "魔星「オウムアムア」";						// スペルネームの設定
				Instantiate(Boss_SP5_01, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation); // ボス演出５キョン本体
				// Kept true for the whole spell; the following odd case sets it back to false.
				GlobalCS.BossEffectSet = true;			// 演出中のフラグを設定
				Instantiate(Boss_circle, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation); // ボスサークル
				// These three decorations use fixed positions and do not follow the boss.
				Instantiate(Spell_Card_Circle,   new Vector3( 1, -7, 0), transform.rotation); // スペルカードサークル
				Instantiate(Spell_Card_LeftDown, new Vector3( 18,  21, 0), transform.rotation); // スペルカードサークル左下
				Instantiate(Spell_Card_RightUp,  new Vector3(-24, -21, 0), transform.rotation); // スペルカードサークル右上
				
				break;
			    case 9: //A5_2 永遠とはなんという略称でしょうか
				// Marks the spell that just ended; each odd case follows the spell card opened by
				// the even value above it.
				GLSoundCS.Sound_BossDeathFlag = true;									// ボスの敗北フラグ
				Instantiate(Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);	// ゾーン
				// Clears the name so no spell title stays on display during the ordinary phase.
				GlobalCS.BossSpellName = string.Empty;// スペルネームを空っぽに
				Instantiate(Boss_5_02, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation); // ボス演出５本体
				GlobalCS.BossEffectSet = false;			// 演出中のフラグを設定
				break;

			    case 8: //スペルカードアタック４
				GLSoundCS.Sound_SpellCardStart = true;									// 予告音
				Instantiate(Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);	// ゾーン
				GlobalCS.BossSpellNumber = 4;							// スペル演出番号の設定
				GlobalCS.BossSpellName = "狂儀「クレイジーオーレリー」";						// スペルネームの設定
				Instantiate(Boss_SP5_02, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation); // ボス演出５キョン本体
				GlobalCS.BossEffectSet = true;			// 演出中のフラグを設定
				Instantiate(Boss_circle, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation); // ボスサークル
				Instantiate(Spell_Card_Circle,   new Vector3( 1, -7, 0), transform.rotation); // スペルカードサークル
				Instantiate(Spell_Card_LeftDown, new Vector3( 18,  21, 0), transform.rotation); // スペルカードサークル左下
				Instantiate(Spell_Card_RightUp,  new Vector3(-24, -21, 0), transform.rotation); // スペルカードサークル右上
				
				break;
			    case 7: //A5_3 マソ恥ずいです
				GLSoundCS.Sound_BossDeathFlag = true;									// ボスの敗北フラグ
				Instantiate(Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);	// ゾーン
				GlobalCS.BossSpellName = string.Empty;// スペルネームを空っぽに
				Instantiate(Boss_5_03, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation); // ボス演出５本体
				GlobalCS.BossEffectSet = false;			// 演出中のフラグを設定
				break;

			    case 6: //スペルカードアタック３
				GLSoundCS.Sound_SpellCardStart = true;									// 予告音
				Instantiate(Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);	// ゾーン
				GlobalCS.BossSpellNumber = 3;							// スペル演出番号の設定
				GlobalCS.BossSpellName = "星魔「スターバーストギャラクシー」";						// スペルネームの設定
				Instantiate(Boss_SP5_03, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation); // ボス演出５キョン本体
				GlobalCS.BossEffectSet = true;			// 演出中のフラグを設定
				Instantiate(Boss_circle, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation); // ボスサークル
				Instantiate(Spell_Card_Circle,   new Vector3( 1, -7, 0), transform.rotation); // スペルカードサークル
				Instantiate(Spell_Card_LeftDown, new Vector3( 18,  21, 0), transform.rotation); // スペルカードサークル左下
				Instantiate(Spell_Card_RightUp,  new Vector3(-24, -21, 0), transform.rotation); // スペルカードサークル右上
				
				break;
			    case 5: //A5_4 「XXX」という言葉遊び、、
				GLSoundCS.Sound_BossDeathFlag = true;									// ボスの敗北フラグ
				Instantiate(Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);	// ゾーン
				GlobalCS.BossSpellName = string.Empty;// スペルネームを空っぽに
				Instantiate(Boss_5_04, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation); // ボス演出５本体
				GlobalCS.BossEffectSet = false;			// 演出中のフラグを設定
				break;

			    case 4: //スペルカードアタック２
				GLSoundCS.Sound_SpellCardStart = true;									// 予告音
				Instantiate(Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);	// ゾーン
				GlobalCS.BossSpellNumber = 2;							// スペル演出番号の設定
				GlobalCS.BossSpellName = "夢符「夢現境」";						// スペルネームの設定
				Instantiate(Boss_SP5_04, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation); // ボス演出５キョン本体
				GlobalCS.BossEffectSet = true;			// 演出中のフラグを設定
				Instantiate(Boss_circle, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation); // ボスサークル
				Instantiate(Spell_Card_Circle,   new Vector3( 1, -7, 0), transform.rotation); // スペルカードサークル
				Instantiate(Spell_Card_LeftDown, new Vector3( 18,  21, 0), transform.rotation); // スペルカードサークル左下
				Instantiate(Spell_Card_RightUp,  new Vector3(-24, -21, 0), transform.rotation); // スペルカードサークル右上
				
				break;
			    case 3: //A5_5 幻想郷の衣装が少ないのかもしれません
				GLSoundCS.Sound_BossDeathFlag = true;									// ボスの敗北フラグ
				Instantiate(Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);	// ゾーン
				GlobalCS.BossSpellName = string.Empty;// スペルネームを空っぽに
				Instantiate(Boss_5_05, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation); // ボス演出５本体
				GlobalCS.BossEffectSet = false;			// 演出中のフラグを設定
				break;

			    case 2: //スペルカードアタック１
				GLSoundCS.Sound_SpellCardStart = true;									// 予告音
				Instantiate(Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);	// ゾーン
				GlobalCS.BossSpellNumber = 1;							// スペル演出番号の設定
				GlobalCS.BossSpellName = "狂月「メルティブラッド」";						// スペルネームの設定
				Instantiate(Boss_SP5_05, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation); // ボス演出５キョン本体
				GlobalCS.BossEffectSet = true;			// 演出中のフラグを設定
				Instantiate(Boss_circle, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation); // ボスサークル
				Instantiate(Spell_Card_Circle,   new Vector3( 1, -7, 0), transform.rotation); // スペルカードサークル
				Instantiate(Spell_Card_LeftDown, new Vector3( 18,  21, 0), transform.rotation); // スペルカードサークル左下
				Instantiate(Spell_Card_RightUp,  new Vector3(-24, -21, 0), transform.rotation); // スペルカードサークル右上
				
				break;
			    // Unlike the other spell cases, this one spawns no boss circle or spell card
			    // circles and leaves BossEffectSet unchanged. If it follows case 2, the flag
			    // therefore stays true.
			    case 1: //フィニッシュ
				GLSoundCS.Sound_SpellCardStart = true;									// 予告音
				Instantiate(Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);	// ゾーン
				GlobalCS.BossSpellNumber = 0;							// スペル演出番号の設定
				GlobalCS.BossSpellName = "「狂月乱舞」";						// スペルネームの設定
				Instantiate(Boss_SP5_06, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation); // ボス演出５キョン本体
				break;
			   // Clears the boss state and uses the separate flag Sound_BossDeathFlag_3 instead of
			   // the per-phase defeat cue.
			   case 0: //ボスシーン終了
				GLSoundCS.Sound_BossDeathFlag_3 = true;									// ボスを倒したフラグを設定
				Instantiate(Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);	// ゾーン
				// Changes the counter to -1 during this same call. Because that value is then
				// remembered at the end of the method, the next call sees no change and case 0
				// does not repeat.
				GlobalCS.BossAttackNumber = GlobalCS.BossAttackNumber - 1;	// 共通ボス行動パターン演出に行く
				GlobalCS.BossSpellName = string.Empty;// スペルネームを空っぽに
				GlobalCS.BossStageFlag = false;		// ボスモードオフ
				GlobalCS.BossEffectSet = false;			// 演出中のフラグを設定
				// Resets the position to the origin, so later reads of Boss_x and Boss_y get 0
				// instead of the last boss position.
				GlobalCS.Boss_x = 0;									// ボスのｘ座標
				GlobalCS.Boss_y = 0;									// ボスのｙ座標
				break;
			}
		}
		// Runs after the switch, so it stores any value the cases wrote, such as the -1 from case
		// 0, rather than the value that was tested.
		old_BossAttackNumber = GlobalCS.BossAttackNumber;		// 演出変数の初期化
	}
}
