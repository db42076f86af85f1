/*
 * Drives one boss in a Unity shooter. Start sets life, timers and rank-dependent fire periods,
 * then adds Run to the shared GlobalCS.GlobalUpDate_Enemy delegate, so Run is called on each
 * global enemy update. Run moves the boss unless the game is paused. Once BossActStartTimer has
 * counted below zero and no dialogue is running, Run lets the BossBase hit and timeout helpers act
 * around the firing step. Boss_Shot keeps three independent countdowns that spawn prefab copies:
 * an aimed fan that grows from one to nine bullets, a nine-bullet ring, and a diagonal pair on a
 * rank-dependent period. The fan and the ring share tama_rotation as scratch space, so each
 * rebuilds its angles before firing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;		//<-これをつけることでシーン管理の機能が使える。

public class Boss_03_SP03CS : BossBase
{
    /// <summary>
    /// Prefab for the aimed fan; each copy is spawned at the aim direction plus 180°, offset by
    /// multiples of 6°.
    /// </summary>
    public GameObject Enemy_Shot;
    /// <summary>
    /// Prefab for the ring: nine copies 40° apart.
    /// </summary>
    public GameObject Enemy_Shot_02;
    /// <summary>
    /// Prefab for the diagonal pair, fired at 45° and then at -45°.
    /// </summary>
    public GameObject Enemy_Shot_03;
    /// <summary>
    /// Both drop items are only handed, with the counts 5 and 10, to the BossBase helpers called in
    /// Run.
    /// </summary>
    public GameObject DropItem1;
    public GameObject DropItem2;
    /// <summary>
    /// Countdown for the ring. It fires when the value reaches exactly 0, which float decrements of
    /// 1 from whole numbers reach without rounding error.
    /// </summary>
    private float Shot_Start_Time_02;
    private float ReStart_Shot_Time_02;
    /// <summary>
    /// Countdown for the diagonal pair: the first shot fires at 5 and the second at 0 or below.
    /// </summary>
    private float Shot_Start_Time_03;
    private float ReStart_Shot_Time_03;
    private float tama_ANG;
    /// <summary>
    /// Scratch rotation reused by the fan and the ring; each pattern resets it before spawning.
    /// </summary>
    private Quaternion tama_rotation;
    /// <summary>
    /// Aim captured once per fan cycle, when the count is 80. The later waves of that cycle fan out
    /// from this value, so they keep that aim even if the player moves.
    /// </summary>
    private Quaternion tama_rotation_02;
    private Quaternion tama_rotation_03;


    // Use this for initialization
    void Start()
    {
        StartBase();

        // The fan countdown reaches 80, its first wave, 90 ticks after the attack begins.
        this.Shot_Start_Time = 170;
        // Rank only changes the diagonal pair's timing, because the fan reload is 120 in every
        // case. The pair repeats every ReStart_Shot_Time_03 ticks. By default the first pair comes
        // after 170 ticks and then every 100; at rank 4 it comes every 250.
        switch (TitleCS.rankSelect)
        {
            case 4:
                this.ReStart_Shot_Time = 120;
                this.Shot_Start_Time_03 = 250.0f;
                this.ReStart_Shot_Time_03 = 250.0f;
                break;
            case 3:
                this.ReStart_Shot_Time = 120;
                this.Shot_Start_Time_03 = 220.0f;
                this.ReStart_Shot_Time_03 = 220.0f;
                break;
            case 2:
                this.ReStart_Shot_Time = 120;
                this.Shot_Start_Time_03 = 200.0f;
                this.ReStart_Shot_Time_03 = 200.0f;
                break;
            // Covers every rank value other than 2, 3 and 4.
            default:
                this.ReStart_Shot_Time = 120;
                this.Shot_Start_Time_03 = 170.0f;
                this.ReStart_Shot_Time_03 = 100.0f;
                break;
        }
        // The ring first fires 50 ticks into the attack and then every 5 ticks.
        this.Shot_Start_Time_02 = 50.0f;
        this.ReStart_Shot_Time_02 = 5.0f;
        this.tama_ANG = 0.0f;

		this.enemy_Life = 4000;
		this.LocalBossTimer = 6000;
		GlobalCS.BossLifeGauge = this.enemy_Life;
		// Run is only reached through this delegate. Registering it after every field above is set
		// means its first call never sees unset timers.
		GlobalCS.GlobalUpDate_Enemy += new GlobalCS.Delegate(Run);	//デリゲートに次に実行する関数を登録
	}

	/// <summary>
	/// Movement runs whenever the game is not paused, even during dialogue (SpeakFlag). Firing and
	/// the entry countdown wait until both flags are clear.
	/// </summary>
	private void Run()
	{
        if (GlobalCS.PauseFlag == false)
		{
           this.Boss_MoveBase();
        }

        if (GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag == false)
        {
            // BossActStartTimer is an entry delay. While it is 0 or above, the boss neither fires
            // nor reaches the hit helpers, and NoHoming is held true. The attack starts on the
            // first call that finds the timer negative.
            if (this.BossActStartTimer < 0)
            {
                GlobalCS.NoHoming = false;

                // Each helper gets a new delegate for Run. C# delegates built from the same target
                // and method compare equal, so this one matches the delegate added in Start.
                OnTriggerEnter2DBase(new GlobalCS.Delegate(Run), this.DropItem1, this.DropItem2, 5, 10);
                OnTriggerStay2DBase(new GlobalCS.Delegate(Run), this.DropItem1, this.DropItem2, 5, 10);
                this.Boss_Shot();
                BossTimerEndBase(new GlobalCS.Delegate(Run), this.DropItem1, this.DropItem2, 5, 10);
            }
            else
            {
                GlobalCS.NoHoming = true;
                this.BossActStartTimer--;
            }
        }
    }

    /// <summary>
    /// Advances three independent countdowns by one per call and spawns bullets when each reaches
    /// its trigger values. No pattern reads another's count.
    /// </summary>
    void Boss_Shot()
    {
        this.Shot_Start_Time--;

        // The fan fires a wave at every multiple of 10 from 80 down to 0, adding one bullet per
        // wave: 1 at 80, 2 at 70, up to 9 at 0. Bullets sit 6° apart, centred on the aim plus
        // 180°. Odd-sized waves place one bullet on 180°, while even-sized waves start at 183° and
        // straddle it; for example, two bullets go to 183° and 177°.
        if (Shot_Start_Time <= 80)
        {
            // The equality test fires this wave on exactly one tick per cycle. That relies on the
            // count moving in steps of 1 from 170 and 120.
            if (this.Shot_Start_Time == 80)
            {
                // This is the direction from the boss to the player's stored position, normalised.
                // FromToRotation turns the world up axis onto it, so the rotation's up axis points
                // at the player.
                Vector3 vector = new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0.0f) - this.transform.position;
                vector = vector.normalized;
                this.tama_rotation = Quaternion.FromToRotation(Vector3.up, vector);

                // Saved before the 180° offset is added, so later waves start from the plain aim.
                this.tama_rotation_02 = this.tama_rotation;
                // The += reads eulerAngles, adds to it and writes the whole rotation back to the
                // field. Unity wraps the angles, so totals above 360° are fine.
                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 180.0f);

                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);
                GLSoundCS.Sound_ShotNomal = true;
            }
            if (this.Shot_Start_Time == 70)
            {
                // Every wave restarts from the saved aim, because tama_rotation holds the previous
                // wave's last angle or the ring's angle.
                this.tama_rotation = this.tama_rotation_02;
                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 183.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                // 183 - 6 = 177, the mirror of 183 about 180.
                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);
                GLSoundCS.Sound_ShotNomal = true;
            }
            if (this.Shot_Start_Time == 60)
            {
                this.tama_rotation = this.tama_rotation_02;
                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 180.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                // Three bullets at 180°, 186° and 174°.
                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 12.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);
                GLSoundCS.Sound_ShotNomal = true;
            }
            if (this.Shot_Start_Time == 50)
            {
                this.tama_rotation = this.tama_rotation_02;
                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 183.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                // After walking up one side, the step back jumps past the start. It always equals
                // 6 times the bullets already on that side; here 183 and 189 need -12 to reach
                // 177.
                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 12.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                // Four bullets at 183°, 189°, 177° and 171°, symmetric about 180°.
                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);
                GLSoundCS.Sound_ShotNomal = true;
            }
            if (this.Shot_Start_Time == 40)
            {
                this.tama_rotation = this.tama_rotation_02;
                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 180.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                // Starting at 192, 192 - 18 = 174. Three bullets times 6 gives 18.
                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 18.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);
                GLSoundCS.Sound_ShotNomal = true;
            }
            if (this.Shot_Start_Time == 30)
            {
                this.tama_rotation = this.tama_rotation_02;
                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 183.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                // Six bullets: 183°, 189° and 195°, then 177°, 171° and 165°.
                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 18.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);
                GLSoundCS.Sound_ShotNomal = true;
            }
            if (this.Shot_Start_Time == 20)
            {
                this.tama_rotation = this.tama_rotation_02;
                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 180.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                // 198 - 24 = 174. Four bullets at or above 180 need a 24° step back.
                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 24.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);
                GLSoundCS.Sound_ShotNomal = true;
            }
            if (this.Shot_Start_Time == 10)
            {
                this.tama_rotation = this.tama_rotation_02;
                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 183.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                // 201 - 24 = 177, the next 6° slot below the 183° start.
                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 24.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);
                GLSoundCS.Sound_ShotNomal = true;
            }
            // Last wave of the cycle: nine bullets from 156° to 204°. The test uses <= rather than
            // ==, so the reload below still happens if the count passes 0 without equalling it.
            if (this.Shot_Start_Time <= 0)
            {
                this.tama_rotation = this.tama_rotation_02;
                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 180.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                // 204 - 30 = 174. Five bullets on the upper side give the 30° jump.
                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 30.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

                this.tama_rotation.eulerAngles -= new Vector3(0.0f, 0.0f, 6.0f);
                Instantiate(this.Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);
                GLSoundCS.Sound_ShotNomal = true;

                // Reloading to 120 makes the next aim at 80 come 40 ticks later, so after the
                // first cycle each fan cycle lasts 120 ticks.
                this.Shot_Start_Time = this.ReStart_Shot_Time;
            }
        }

        // The ring keeps ticking even while the fan is between waves.
        this.Shot_Start_Time_02--;

        if (this.Shot_Start_Time_02 == 0)
        {
            // Set absolutely rather than added, because tama_rotation still holds the last fan
            // angle. The nine bullets at 60°, 100° and on to 380° (which wraps to 20°) cover the
            // whole circle in 40° steps and do not aim at the player.
            this.tama_rotation.eulerAngles = new Vector3(0, 0, 60);
            Instantiate(this.Enemy_Shot_02, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

            this.tama_rotation.eulerAngles += new Vector3(0, 0, 40);
            Instantiate(this.Enemy_Shot_02, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

            this.tama_rotation.eulerAngles += new Vector3(0, 0, 40);
            Instantiate(this.Enemy_Shot_02, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

            this.tama_rotation.eulerAngles += new Vector3(0, 0, 40);
            Instantiate(this.Enemy_Shot_02, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

            this.tama_rotation.eulerAngles += new Vector3(0, 0, 40);
            Instantiate(this.Enemy_Shot_02, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

            this.tama_rotation.eulerAngles += new Vector3(0, 0, 40);
            Instantiate(this.Enemy_Shot_02, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

            this.tama_rotation.eulerAngles += new Vector3(0, 0, 40);
            Instantiate(this.Enemy_Shot_02, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

			this.tama_rotation.eulerAngles += new Vector3(0, 0, 40);
			Instantiate(this.Enemy_Shot_02, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);

			this.tama_rotation.eulerAngles += new Vector3(0, 0, 40);
			Instantiate(this.Enemy_Shot_02, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation);
			// One sound flag per ring, not one per bullet.
			GLSoundCS.Sound_ShotNomal = true;

			// After this reset, five decrements bring the count back to 0, so the ring repeats
			// every 5 ticks.
			this.Shot_Start_Time_02 = this.ReStart_Shot_Time_02;
        }

        // Runs on its own countdown and rotation, so it does not disturb the fan's or the ring's
        // angles.
        Shot_Start_Time_03--;

        // Both shots of the pair fall in the last five ticks of the count.
        if (this.Shot_Start_Time_03 <= 5.0f)
		{
			if (this.Shot_Start_Time_03 == 5.0f)
			{
				// First shot at 45°, five ticks before the -45° shot.
				this.tama_rotation_03.eulerAngles = new Vector3(0, 0, 45);
				Instantiate(this.Enemy_Shot_03, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation_03);
				GLSoundCS.Sound_ShotNomal = true;
			}
            if (this.Shot_Start_Time_03 <= 0.0f)
			{
				// The second shot mirrors the first across the vertical axis.
				this.tama_rotation_03.eulerAngles = new Vector3(0, 0, -45);
				Instantiate(this.Enemy_Shot_03, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0.0f), this.tama_rotation_03);
				GLSoundCS.Sound_ShotNomal = true;

				// After a reload to R, the next pair fires R - 5 and R ticks later; with rank 2's
				// value of 200, that is every 200 ticks.
				this.Shot_Start_Time_03 = this.ReStart_Shot_Time_03;
            }
        }
    }
}
