/*
 * Enemy shot that steers toward the player while well above them, then commits once to a seeded
 * random straight velocity. Start picks rank-based ranges and a height gap, and Run rewrites
 * Move_x and Move_y before each base step.
 */
using UnityEngine;

public class STENShot_2_1CS : ENShotBaseCS
{
	 //自機のついてく弾
	
	float Player_x,Player_y,Coordinate_ang;
	/// <summary>
	/// Height above the player that keeps homing active: 5.5 at rank 4 down to 3.5 at rank 1.
	/// </summary>
	float ShotPL_Y;
	float ShotRam_x_1,ShotRam_x_2,ShotRam_y_1,ShotRam_y_2;
	float Slide_x;
	int time;
	/// <summary>
	/// Latches true on the first frame below the gap, so homing never resumes and the random
	/// velocity is drawn only once.
	/// </summary>
	bool ShotRom;
	void Start () {
		StartBase();
		
		ENshot_r = 0.11f;
		ShotRom = false;
		Slide_x = 0.15f;
		switch(TitleCS.rankSelect){
			case 4:
				ShotRam_x_1 = 0.05f;
				ShotRam_x_2 = -0.05f;
				ShotRam_y_1 = -0.05f;
				ShotRam_y_2 = -0.08f;
				ShotPL_Y = 5.5f;
			break;
			case 3:
				ShotRam_x_1 = 0.075f;
				ShotRam_x_2 = -0.075f;
				ShotRam_y_1 = -0.06f;
				ShotRam_y_2 = -0.1f;
				ShotPL_Y = 4.5f;
			break;
			case 2:
				ShotRam_x_1 = 0.085f;
				ShotRam_x_2 = -0.085f;
				ShotRam_y_1 = -0.07f;
				ShotRam_y_2 = -0.11f;
				ShotPL_Y = 4f;
			break;
			case 1:
			default:
				ShotRam_x_1 = 0.1f;
				ShotRam_x_2 = -0.1f;
				ShotRam_y_1 = -0.08f;
				ShotRam_y_2 = -0.125f;
				ShotPL_Y = 3.5f;
			break;
		}
		
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;	
	}
	
	void Run()
	{
		if(!GlobalCS.PauseFlag){
			Player_x = GlobalCS.Player_x;
			Player_y = GlobalCS.Player_y;
			if(this.transform.position.y >= Player_y + ShotPL_Y && ShotRom == false){
				// Aims at the player at speed 0.125; a player straight below gives -π/2, so the
				// velocity is (0, -0.125).
				Coordinate_ang = Mathf.Atan2( Player_y - this.transform.position.y, Player_x - this.transform.position.x );
				
				Move_x = Mathf.Cos(Coordinate_ang) * 0.125f;
				Move_y = Mathf.Sin(Coordinate_ang) * 0.125f;
				
				// Time toggles each frame, so Slide_x is alternately added and subtracted,
				// starting with subtraction because time begins at 0.
				if(time == 1){
					time = 0;
					Move_x += Slide_x;
				}
				else {
					time = 1;
					Move_x -= Slide_x;
				}
			}else{
				if(ShotRom == false){
					// Seeding from StoryTime means shots that switch on the same StoryTime value
					// get identical velocities.
					Random.InitState(GlobalCS.StoryTime);
					Move_x = Random.Range(ShotRam_x_1,ShotRam_x_2);
					Random.InitState(GlobalCS.StoryTime * 2);
					Move_y = Random.Range(ShotRam_y_1,ShotRam_y_2);
				}
				ShotRom = true;
			}
			RunBase();
			if(GlobalCS.SpeakFlag){
				Shot_ExtinctionBase(Run);
			}
			EnterTrigger();
		
		}
	}
	void EnterTrigger(){
		if(!GlobalCS.PauseFlag){
			OnTriggerEnter2DBase(Run);
		}
	}
	
}
