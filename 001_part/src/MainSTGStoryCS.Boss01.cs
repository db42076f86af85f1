/*
 * Sets up each phase of the first boss when the attack number changes. Each call compares
 * GlobalCS.BossAttackNumber with the value saved on the previous call. Phases 3 and 1 open spell
 * cards, phase 2 runs a plain attack, and phase 0 ends the fight by clearing the boss fields in
 * GlobalCS.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class MainSTGStoryCS : MonoBehaviour
{

	/// <summary>
	/// ボス登場処理
	/// </summary>
	private void BossMain_01()
	{

		// This guard runs the setup once per change; without it, every call would spawn the
		// phase's objects again.
		if (old_BossAttackNumber != GlobalCS.BossAttackNumber) {
			switch (GlobalCS.BossAttackNumber) {
				case 3:
					GLSoundCS.Sound_SpellCardStart = true;
					Instantiate(Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					GlobalCS.BossSpellNumber = 1;
					GlobalCS.BossSpellName = "「里香特注拡散弾」";
					Instantiate(Boss_1_SP01, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);

					GlobalCS.BossEffectSet = true;
					Instantiate(Boss_circle, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					// The three spell-card decorations use fixed positions, not the boss position.
					Instantiate(Spell_Card_Circle, new Vector3(1f, -7f, 0), transform.rotation);
					Instantiate(Spell_Card_LeftDown, new Vector3(18f, 21f, 0), transform.rotation);
					Instantiate(Spell_Card_RightUp, new Vector3(-24f, -21f, 0), transform.rotation);

					break;
				case 2:
					GLSoundCS.Sound_BossDeathFlag = true;
					Instantiate(Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);

					GlobalCS.BossSpellName = "";
					Instantiate(Boss_1_02, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					GlobalCS.BossEffectSet = false;
					break;
				case 1:
					GLSoundCS.Sound_SpellCardStart = true;
					Instantiate(Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					GlobalCS.BossSpellNumber = 0;
					GlobalCS.BossSpellName = "「アトミックバズーカ」";
					Instantiate(Boss_1_SP02, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					GlobalCS.BossEffectSet = true;

					Instantiate(Boss_circle, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					Instantiate(Spell_Card_Circle, new Vector3(1f, -7f, 0), transform.rotation);
					Instantiate(Spell_Card_LeftDown, new Vector3(18f, 21f, 0), transform.rotation);
					Instantiate(Spell_Card_RightUp, new Vector3(-24f, -21f, 0), transform.rotation);

					break;
				case 0:
					GLSoundCS.Sound_BossDeathFlag_3 = true;
					Instantiate(Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					// ii runs from 0 to 20 inclusive, so 21 momiji are spawned.
					for (int ii = 0; ii <= 20; ii++) {
						Instantiate(momiji, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					}
					// The decremented value is what gets saved below. For example, 0 becomes -1,
					// matches no case, and equals the saved value on the next call, so this ending
					// does not repeat.
					GlobalCS.BossAttackNumber--;

					GlobalCS.BossSpellName = "";
					GlobalCS.BossStageFlag = false;
					GlobalCS.BossEffectSet = false;
					// The position resets only after Zone and momiji were placed at the old boss
					// position.
					GlobalCS.Boss_x = 0;
					GlobalCS.Boss_y = 0;

					break;
			}

		}
		// The value is saved on every call, changed or not, so the next comparison uses the latest
		// number.
		old_BossAttackNumber = GlobalCS.BossAttackNumber;

	}

}
