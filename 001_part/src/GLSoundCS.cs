/*
 * Holds static one-shot sound requests shared across the game. Gameplay code sets a flag to true;
 * a matching sound component polls it in its own Update, plays its clip and sets the flag back to
 * false. Start clears every flag when this component starts.
 */
using UnityEngine;

public class GLSoundCS : MonoBehaviour {

	public static bool Sound_PlayerDeathFlag;
	public static bool Sound_PlayerShotFlag;
	public static bool Sound_PlayerGlazeFlag;
	public static bool Sound_EnemyDamageFlag;
	public static bool Sound_EnemyDeathFlag;
	public static bool Sound_BossDeathFlag;
	public static bool Sound_BossDeathFlag_2;
	public static bool Sound_BossDeathFlag_3;
	public static bool Sound_Item1upFlag;
	public static bool Sound_ItemBombFlag;
	public static bool Sound_ItemLineFlag;
	public static bool Sound_PlayerBombFlag;
	public static bool Sound_ShotBeam;
	public static bool Sound_ShotBeam_2;
	public static bool Sound_ShotBeam_3;
	public static bool Sound_ShotNomal;
	public static bool Sound_PowerMax;
	public static bool Sound_SpellCardStart;

	/// <summary>
	/// Static fields keep their values across scene loads, so resetting them here drops requests
	/// left over from an earlier scene.
	/// </summary>
	void Start () {

		Sound_PlayerDeathFlag = false;
		Sound_PlayerShotFlag = false;
		Sound_PlayerGlazeFlag = false;
		Sound_EnemyDamageFlag = false;
		Sound_EnemyDeathFlag = false;
		Sound_BossDeathFlag = false;
		Sound_BossDeathFlag_2 = false;
		Sound_BossDeathFlag_3 = false;
		Sound_Item1upFlag = false;
		Sound_ItemBombFlag = false;
		Sound_ItemLineFlag = false;
		Sound_PlayerBombFlag = false;
		Sound_ShotBeam = false;
		Sound_ShotBeam_2 = false;
		Sound_ShotBeam_3 = false;
		Sound_ShotNomal = false;
		Sound_PowerMax = false;
		Sound_SpellCardStart = false;
	}

	void Update () {
	
	}

}
