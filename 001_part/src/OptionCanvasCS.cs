/*
 * Runs an options screen that edits two volume levels and four joystick-button bindings, saves
 * them to Config.txt and hands them to TitleCS before loading the Title scene. Start creates the
 * file with defaults if needed, reads the bindings from TitleCS, parses the two volume entries
 * into fractions from 0 to 1, and fills the canvas labels. Each frame Update samples the vertical
 * axis, advances a frame counter, then calls the main-list handler followed by the key, BGM and SE
 * editors. The static ConfigAll_Select flag and the per-editor flags decide which handler acts.
 * The shared counter is reset on every accepted action and compared against a ten-frame boundary,
 * which throttles stick repeat and stops the press that opens an editor from also acting inside
 * it. Edits stay in fields until the exit entry writes the file, copies the values into TitleCS
 * statics and switches scene.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Labels are found by scanning the canvas children by name on every refresh. The expected Text
/// children are ShotSeltxt, BombSeltxt, SlowSeltxt, PauseSeltxt, BgmSeltxt and SESeltxt. A child
/// with any other name is passed over.
/// </summary>
public class OptionCanvasCS : MonoBehaviour {

	/// <summary>
	/// Only the direct children of this canvas's transform are enumerated by the foreach loops, so
	/// a label nested deeper in the hierarchy is never found or updated.
	/// </summary>
	public Canvas canvas;

	/// <summary>
	/// Prefab spawned once in Start at the world origin. This script keeps no reference to the
	/// spawned copy.
	/// </summary>
	public GameObject Option_black;

	private GameObject SoundTitle;

	/// <summary>
	/// Scratch reference reused by every label write. It holds whichever Text was written last and
	/// carries no meaning between writes.
	/// </summary>
	private Text target;

	bool Sound_ConfigSEFlag = false;

	/// <summary>
	/// Frame counter, not seconds: Update adds 1 per frame, and every accepted move, confirm or
	/// capture sets it back to 0. Being static, it is reachable through the class name, and it
	/// keeps its value across scene loads until Start resets it.
	/// </summary>
	public static float CnfSel_Timer;
	/// <summary>
	/// The counter must reach this value before stick moves, ConfBTN1 confirms and button captures
	/// are accepted. Start sets it to 10, so at 60 frames per second a held stick steps about every
	/// 0.17 seconds.
	/// </summary>
	private float CnfSel_Timer_Boundary;

	/// <summary>
	/// Receives each line in turn while Config.txt is read. After reading it holds null, the value
	/// that ended the loop.
	/// </summary>
	private string line = string.Empty;
	/// <summary>
	/// Config.txt lines in file order. Start reads only the entries at index 5 and 6 as the BGM and
	/// SE volume lines, so the file must have at least seven lines or those reads throw.
	/// </summary>
	private List<string> al = new List<string>();

	/// <summary>
	/// The four firstConf fields snapshot the bindings when key config opens. X copies them back if
	/// the sequence is cancelled.
	/// </summary>
	private string firstConf_01 = string.Empty;
	private string firstConf_02 = string.Empty;
	private string firstConf_03 = string.Empty;
	private string firstConf_04 = string.Empty;
	/// <summary>
	/// Current bindings as virtual button names, such as joykey1. ConfBTN1 also confirms in the
	/// main list and volume editors, and ConfBTN2 cancels the volume editors and triggers the exit
	/// entry. Rebinding either changes those menu controls as soon as the value is stored.
	/// </summary>
	private string ConfBTN1 = string.Empty;
	private string ConfBTN2 = string.Empty;
	private string ConfBTN3 = string.Empty;
	private string ConfBTN4 = string.Empty;

	/// <summary>
	/// True while the main list owns input. Each editor acts only while it is false, and every path
	/// out of an editor sets it back to true.
	/// </summary>
	public static bool ConfigAll_Select;
	/// <summary>
	/// Main list cursor: 0 opens the BGM editor, 1 the SE editor, 2 the key-binding sequence, and 3
	/// saves and leaves. Moving up from 0 gives 3 and moving down from 3 gives 0.
	/// </summary>
	public static float ConfigAll_Select_pos_y;
	/// <summary>
	/// True while the key-binding sequence runs. It is cleared by X or by the fourth capture.
	/// </summary>
	public static bool KeyConfSelectFlag;
	/// <summary>
	/// Binding slot waiting for a button. Slot 0 fills ConfBTN1 (ShotSeltxt), 1 fills ConfBTN2
	/// (BombSeltxt), 2 fills ConfBTN3 (SlowSeltxt) and 3 fills ConfBTN4 (PauseSeltxt). A value of
	/// -1 means idle.
	/// </summary>
	public static float KeyConfSelect_y;

	//サウンド周りのやつ
	private float BgmConfSelect_y;
	/// <summary>
	/// BGM volume at the moment its editor opened. Cancel puts it back. The BGM step field declared
	/// just above is seeded as VolumBGM times 10 and runs from 0 to 10.
	/// </summary>
	private float firstBgmVol;
	/// <summary>
	/// Working BGM volume as a fraction from 0 to 1. It is shown and saved multiplied by 100, so
	/// 0.8 appears as 80.
	/// </summary>
	private float VolumBGM;
	/// <summary>
	/// Arms the BGM editor. Until Z is released or ConfBTN1 is pressed, none of the step branches
	/// runs. Without this, the Z press that opened the editor could confirm it on the same frame.
	/// </summary>
	private bool Bgm_Conf_Flag;
	/// <summary>
	/// True while the BGM editor owns input. Start does not reset it, so every exit from the editor
	/// clears it.
	/// </summary>
	public static bool BgmSelectFlag;

	/// <summary>
	/// SE step from 0 to 10, seeded as VolumSE times 10 when the SE editor opens. Step k means
	/// volume k/10.
	/// </summary>
	private float SeConfSelect_y;
	/// <summary>
	/// SE volume when its editor opened. Cancel restores it.
	/// </summary>
	private float firstSeVol;
	/// <summary>
	/// Working SE volume as a fraction from 0 to 1, shown and saved times 100.
	/// </summary>
	private float VolumSE;
	/// <summary>
	/// Arming flag for the SE editor, with the same role as Bgm_Conf_Flag.
	/// </summary>
	private bool Se_Conf_Flag;
	/// <summary>
	/// True while the SE editor owns input. Start does not reset it either.
	/// </summary>
	public static bool SeSelectFlag;

	/// <summary>
	/// Vertical axis sampled once per frame in Update. Every handler reads this copy.
	/// </summary>
	private float joy_y;
	/// <summary>
	/// Axis threshold. A value of 0.1 or more counts as up and -0.1 or less as down, so smaller
	/// stick deflections are ignored.
	/// </summary>
	private float joy_Move;

	/// <summary>
	/// Split result of a volume line. Element 1 is the text after '='.
	/// </summary>
	private string[] tempVolume;
	private string BGM_str_Volume;
	private string SE_str_Volume;

	// Use this for initialization
	void Start () {
		// The prefab is spawned with this object's rotation at the origin.
		Instantiate(Option_black,new Vector3 (0.0f, 0.0f, 0.0f),transform.rotation);
		Sound_ConfigSEFlag = false;
		target = null;

		
		// Ensures Config.txt exists and then reads every line into al. The default layout is four
		// button names, a blank line, and then the BGM and SE lines. Both the volume parsing below
		// and the save in ConfSelect depend on this order.
		try{
			// The path is the process working directory followed by a backslash and the file name,
			// not the application data folder.
			if (!File.Exists (Directory.GetCurrentDirectory () + "\\Config.txt")) {
				// The false argument makes the writer overwrite rather than append, so the file
				// holds exactly these seven lines.
				using(StreamWriter stWriter = new StreamWriter(Directory.GetCurrentDirectory() + "\\Config.txt",false)){
					stWriter.WriteLine("joykey1");
					stWriter.WriteLine("joykey7");
					stWriter.WriteLine("joykey3");
					stWriter.WriteLine("joykey9");
					stWriter.WriteLine(string.Empty);
					// Volumes are stored as percentages after 'name = '. Start splits on '=' and
					// divides by 100.
					stWriter.WriteLine("VolumBGM = 80");
					stWriter.WriteLine("VolumSE = 80");
				}
			}

			// The while loop stops when ReadLine returns null at end of file. A blank line comes
			// back as an empty string and is kept, which preserves the indexes of the volume
			// entries.
			using(StreamReader sr = new StreamReader(Directory.GetCurrentDirectory() + "\\Config.txt"))
			{
				while ((line = sr.ReadLine()) != null)
				{
					al.Add(line);
				}
			}
		}
		catch(FileNotFoundException)
		{
			// Reached only when the read above throws FileNotFoundException. If the file exists by
			// now, it is overwritten with defaults and read again. If it still does not exist, al
			// is left without entries and the al[5] read further down throws. Other I/O exceptions
			// are not caught here and leave Start.
			if (File.Exists (Directory.GetCurrentDirectory () + "\\Config.txt")) {
				using(StreamWriter stWriter = new StreamWriter(Directory.GetCurrentDirectory() + "\\Config.txt",false)){
					stWriter.WriteLine("joykey1");
					stWriter.WriteLine("joykey7");
					stWriter.WriteLine("joykey3");
					stWriter.WriteLine("joykey9");
					stWriter.WriteLine(string.Empty);
					stWriter.WriteLine("VolumBGM = 80");
					stWriter.WriteLine("VolumSE = 80");
				}

				using(StreamReader sr = new StreamReader(Directory.GetCurrentDirectory() + "\\Config.txt"))
				{
					while ((line = sr.ReadLine()) != null)
					{
						al.Add(line);
					}
				}
			}
		}

		// Each binding takes the TitleCS static when it is non-null. Otherwise it takes the same
		// default name written into a new Config.txt.
		if (TitleCS.ConfBT_01 == null) {
			ConfBTN1 = "joykey1";
		} else {
			ConfBTN1 = TitleCS.ConfBT_01;
		}

		if (TitleCS.ConfBT_02 == null) {
			ConfBTN2 = "joykey7";
		} else {
			ConfBTN2 = TitleCS.ConfBT_02;
		}

		if (TitleCS.ConfBT_03 == null) {
			ConfBTN3 = "joykey3";
		} else {
			ConfBTN3 = TitleCS.ConfBT_03;
		}

		if (TitleCS.ConfBT_04 == null) {
			ConfBTN4 = "joykey9";
		} else {
			ConfBTN4 = TitleCS.ConfBT_04;
		}

		VolumSE = TitleCS.SE_Vol;
		VolumBGM = TitleCS.BGM_Vol;

		// Splitting "VolumBGM = 80" on '=' gives "VolumBGM " and " 80". A line with no '=' gives a
		// single element, and the tempVolume[1] read then throws.
		tempVolume = al[5].Split ('=');
		BGM_str_Volume = tempVolume [1];

		tempVolume = al [6].Split ('=');
		SE_str_Volume = tempVolume [1];

		// TryParse accepts the surrounding spaces, so " 80" parses to 80, and dividing by 100
		// gives 0.8. The result is clamped to 0..1, so 150 becomes 1 and -5 becomes 0. Text that
		// does not parse falls back to full volume 1.
		bool result_val = float.TryParse (BGM_str_Volume, out VolumBGM);
		if (result_val) {
			VolumBGM = float.Parse (BGM_str_Volume) / 100;

			if (1f < VolumBGM) {
				VolumBGM = 1f;
			}

			if (VolumBGM < 0f) {
				VolumBGM = 0f;
			}
		} else {
			VolumBGM = 1f;
		}

		// Same conversion for SE. Here the two clamps form an if/else chain, which gives the same
		// result because no value is both above 1 and below 0.
		result_val = float.TryParse (SE_str_Volume, out VolumSE);
		if (result_val) {
			VolumSE = float.Parse (SE_str_Volume) / 100;

			if (1f < VolumSE) {
				VolumSE = 1f;
			} else if (VolumSE < 0f) {
				VolumSE = 0f;
			}
		} else {
			VolumSE = 1f;
		}

		// Fills the six labels from the loaded values. Bindings show their stored name, such as
		// joykey1. Volumes are shown times 100, so 0.8 displays as 80.
		foreach (Transform childs in canvas.transform) {
			
			switch (childs.name) {
			case "ShotSeltxt":
				
				target = childs.gameObject.GetComponent<Text> ();
				target.text = ConfBTN1;
				break;
			case "BombSeltxt":
				target = childs.gameObject.GetComponent<Text> ();
				target.text = ConfBTN2;
				break;
			case "SlowSeltxt":
				target = childs.gameObject.GetComponent<Text> ();
				target.text = ConfBTN3;
				break;
			case "PauseSeltxt":
				target = childs.gameObject.GetComponent<Text> ();
				target.text = ConfBTN4;
				break;
			case "BgmSeltxt":
				target = childs.gameObject.GetComponent<Text> ();
				target.text = (VolumBGM * 100).ToString();
				break;
			case "SESeltxt":
				target = childs.gameObject.GetComponent<Text> ();
				target.text = (VolumSE * 100).ToString();
				break;
			}
		}

		// Static fields keep their values across scene loads. Without these resets, a second visit
		// to this screen would resume the previous cursor, mode and counter.
		CnfSel_Timer = 0f;

		CnfSel_Timer_Boundary = 10f;

		ConfigAll_Select = true;
		ConfigAll_Select_pos_y = 0f;
		KeyConfSelectFlag = false;
		// -1 marks that no binding slot is waiting. KeyConfig captures only when the slot is 0 to
		// 3.
		KeyConfSelect_y = -1f;

		joy_y = 0f;
		joy_Move = 0.1f;
	}
	
	// Update is called once per frame
	void Update () {
		// Read once per frame so that all four handlers see the same axis value.
		joy_y = Input.GetAxis ("Vertical");

		// Grows by one per frame regardless of frame time. The 10-frame boundary is therefore
		// shorter in real time at higher frame rates.
		CnfSel_Timer++;

		// The call order matters. ConfSelect runs first, so when it opens an editor that editor's
		// handler runs later in the same frame with the counter already at 0. This blocks its
		// timer-gated confirm and capture checks on that frame. In the other direction, an editor
		// that hands control back does so after ConfSelect has run, so the main list acts from the
		// next frame.
		ConfSelect();
		KeyConfig ();
		BgmSelect ();
		SeSelect ();
	}

	/// <summary>
	/// Main-list handler. Each cursor position repeats the same pattern: up and down need the
	/// counter at or past the boundary and then reset it, followed by that entry's confirm check. A
	/// held stick therefore steps once every 10 frames, while each arrow key press moves once. The
	/// reset also stops the up and down checks from both firing in one frame.
	/// </summary>
	void ConfSelect(){
		if (ConfigAll_Select) {
			
			if (ConfigAll_Select_pos_y == 0) {
				
				// Moving up from the first entry wraps to 3. Because the counter is now 0, the
				// down check below is blocked on this frame.
				if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
					if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
						CnfSel_Timer = 0;
						TitleCS.TitleSE_Select_Flag = true;
						ConfigAll_Select_pos_y = 3;
					}

				}

				if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
					if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
						CnfSel_Timer = 0;
						TitleCS.TitleSE_Select_Flag = true;
						ConfigAll_Select_pos_y+=1;
					}
				}

				// Z is accepted on its first frame without the timer, while ConfBTN1 also needs
				// the counter at the boundary. The block opens the BGM editor: it remembers the
				// volume for cancel and seeds the step from it, so 0.8 gives step 8.
				if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
					TitleCS.TitleSE_Decision_Flag = true;
					firstBgmVol = VolumBGM;
					ConfigAll_Select = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
					BgmSelectFlag = true;
					BgmConfSelect_y = VolumBGM * 10.0f;
				}
			} else if (ConfigAll_Select_pos_y == 1) {
				if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
					if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
						CnfSel_Timer = 0;
						TitleCS.TitleSE_Select_Flag = true;
						ConfigAll_Select_pos_y-=1;
					}
				}

				if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
					if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
						CnfSel_Timer = 0;
						TitleCS.TitleSE_Select_Flag = true;
						ConfigAll_Select_pos_y += 1;
					}
				}

				// Opens the SE editor the same way. The current VolumSE is kept for cancel and
				// turned into a step, so 0.5 gives step 5.
				if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
					TitleCS.TitleSE_Decision_Flag = true;
					firstSeVol = VolumSE;
					ConfigAll_Select = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
					SeSelectFlag = true;
					SeConfSelect_y = VolumSE * 10.0f;
				}
			} else if (ConfigAll_Select_pos_y == 2) {
				if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
					if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
						CnfSel_Timer = 0;
						TitleCS.TitleSE_Select_Flag = true;
						ConfigAll_Select_pos_y-=1;
					}
				}

				if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
					if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
						CnfSel_Timer = 0;
						TitleCS.TitleSE_Select_Flag = true;
						ConfigAll_Select_pos_y +=1;
					}
				}
					
				// Only a ConfBTN1 press opens key config, with no Z key and no timer check. The
				// current bindings are copied so that X can restore them. Slot 0 is set so the
				// next captured joystick button becomes ConfBTN1.
				if (Input.GetButtonDown (ConfBTN1)) {
					TitleCS.TitleSE_Decision_Flag = true;
					firstConf_01 = ConfBTN1;
					firstConf_02 = ConfBTN2;
					firstConf_03 = ConfBTN3;
					firstConf_04 = ConfBTN4;
					KeyConfSelect_y = 0f;
					ConfigAll_Select = false;
					KeyConfSelectFlag = true;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
			} else if (ConfigAll_Select_pos_y == 3) {
				if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
					if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
						CnfSel_Timer = 0;
						TitleCS.TitleSE_Select_Flag = true;
						ConfigAll_Select_pos_y-=1;
					}
				}

				if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
					if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
						CnfSel_Timer = 0;
						TitleCS.TitleSE_Select_Flag = true;
						// Moving down from the last entry wraps to 0.
						ConfigAll_Select_pos_y =0;
					}
				}

				// Z, ConfBTN1 or ConfBTN2 saves and leaves, with no timer check.
				if (Input.GetKeyDown(KeyCode.Z) || Input.GetButtonDown(ConfBTN1) || Input.GetButtonDown(ConfBTN2)) {
					TitleCS.TitleSE_Decision_Flag = true;
					// Rewrites Config.txt in the seven-line layout Start parses: the four
					// bindings, a blank line, then each volume multiplied by 100 after its 'name =
					// ' prefix. A volume of 0.5 is therefore saved as 50 and read back as 0.5.
					using(StreamWriter stWriter = new StreamWriter(Directory.GetCurrentDirectory() + "\\Config.txt",false)){
						stWriter.WriteLine(ConfBTN1);
						stWriter.WriteLine(ConfBTN2);
						stWriter.WriteLine(ConfBTN3);
						stWriter.WriteLine(ConfBTN4);

						stWriter.WriteLine(string.Empty);
						stWriter.WriteLine("VolumBGM = " + (VolumBGM * 100).ToString());
						stWriter.WriteLine("VolumSE = " + (VolumSE * 100).ToString());
					}

					// Copies the bindings to TitleCS statics. The next Start of this screen takes
					// its bindings from these statics.
					TitleCS.ConfBT_01 = ConfBTN1;
					TitleCS.ConfBT_02 = ConfBTN2;
					TitleCS.ConfBT_03 = ConfBTN3;
					TitleCS.ConfBT_04 = ConfBTN4;

					// The volume fractions from 0 to 1 are handed to TitleCS as well.
					TitleCS.BGM_Vol = VolumBGM;
					TitleCS.SE_Vol = VolumSE;

					// The scene load comes last, after both the file and the statics have been
					// written.
					UnityEngine.SceneManagement.SceneManager.LoadScene("Title");
				}
			}
			else {
				// Any cursor value outside 0..3 is pulled back to the first entry.
				ConfigAll_Select_pos_y = 0;
			}
		}
	}

	/// <summary>
	/// Key-binding sequence. It walks KeyConfSelect_y from 0 to 3. At each slot it waits for the
	/// first JoystickButton0–19 press, stores it as joykeyN in the matching ConfBTN field, writes
	/// the label, and moves to the next slot. Keyboard keys are not captured.
	/// </summary>
	void KeyConfig(){
		if (!ConfigAll_Select && KeyConfSelectFlag) {
			
			// X cancels at any slot, even before the counter reaches the boundary. It restores all
			// four bindings from the snapshot and rewrites their labels in the stored joykey form.
			if (Input.GetKeyDown (KeyCode.X)) {
				TitleCS.TitleSE_Cancel_Flag = true;
				KeyConfSelect_y = -1f;
				ConfigAll_Select = true;
				KeyConfSelectFlag = false;
				CnfSel_Timer = 0f;
				Sound_ConfigSEFlag = true;
				ConfBTN1 = firstConf_01;
				ConfBTN2 = firstConf_02;
				ConfBTN3 = firstConf_03;
				ConfBTN4 = firstConf_04;
				foreach (Transform childs in canvas.transform) {
					switch (childs.name) {
					case "ShotSeltxt":
						target = childs.gameObject.GetComponent<Text> ();
						target.text = ConfBTN1;
						break;
					case "BombSeltxt":
						target = childs.gameObject.GetComponent<Text> ();
						target.text = ConfBTN2;
						break;
					case "SlowSeltxt":
						target = childs.gameObject.GetComponent<Text> ();
						target.text = ConfBTN3;
						break;
					case "PauseSeltxt":
						target = childs.gameObject.GetComponent<Text> ();
						target.text = ConfBTN4;
						break;
					}
				}
			} else if (KeyConfSelect_y == 0 && CnfSel_Timer >= CnfSel_Timer_Boundary) {

				// The stored string is later passed to Input.GetButtonDown, so every joykeyN must
				// exist as a virtual button in the project's input settings. The label instead
				// shows the KeyCode name, for example JoystickButton0.
				if (Input.GetKeyDown (KeyCode.JoystickButton0)) {
					ConfBTN1 = "joykey0";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton0";
						}
					}
					// Moves on to slot 1 and restarts the 10-frame wait, so the next capture needs
					// a fresh press after the delay.
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton1)) {
					// JoystickButton1 maps to joykey1, the same name ConfBTN1 takes when TitleCS
					// has none.
					ConfBTN1 = "joykey1";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton1";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton2)) {
					ConfBTN1 = "joykey2";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton2";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton3)) {
					ConfBTN1 = "joykey3";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton3";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton4)) {
					ConfBTN1 = "joykey4";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton4";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton5)) {
					ConfBTN1 = "joykey5";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton5";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton6)) {
					ConfBTN1 = "joykey6";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton6";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton7)) {
					ConfBTN1 = "joykey7";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton7";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton8)) {
					ConfBTN1 = "joykey8";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton8";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton9)) {
					ConfBTN1 = "joykey9";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton9";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton10)) {
					// Two-digit buttons follow the same naming, so JoystickButton10 is stored as
					// joykey10.
					ConfBTN1 = "joykey10";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton10";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton11)) {
					ConfBTN1 = "joykey11";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton11";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton12)) {
					ConfBTN1 = "joykey12";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton12";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton13)) {
					ConfBTN1 = "joykey13";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton13";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton14)) {
					ConfBTN1 = "joykey14";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton14";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton15)) {
					ConfBTN1 = "joykey15";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton15";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton16)) {
					ConfBTN1 = "joykey16";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton16";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton17)) {
					ConfBTN1 = "joykey17";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton17";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton18)) {
					ConfBTN1 = "joykey18";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton18";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton19)) {
					// JoystickButton19 is the highest button checked. A press on any
					// higher-numbered button leaves the slot waiting.
					ConfBTN1 = "joykey19";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "ShotSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton19";
						}
					}
					KeyConfSelect_y = 1f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
			} else if (KeyConfSelect_y == 1f && CnfSel_Timer >= CnfSel_Timer_Boundary) {
				if (Input.GetKeyDown (KeyCode.JoystickButton0)) {
					// Pressing JoystickButton0 here stores joykey0 in ConfBTN2 and the label shows
					// JoystickButton0.
					ConfBTN2 = "joykey0";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton0";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton1)) {
					ConfBTN2 = "joykey1";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton1";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton2)) {
					ConfBTN2 = "joykey2";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton2";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton3)) {
					ConfBTN2 = "joykey3";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton3";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton4)) {
					ConfBTN2 = "joykey4";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton4";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton5)) {
					ConfBTN2 = "joykey5";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton5";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton6)) {
					ConfBTN2 = "joykey6";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton6";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton7)) {
					// JoystickButton7 gives joykey7, the name ConfBTN2 takes when TitleCS has
					// none.
					ConfBTN2 = "joykey7";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton7";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton8)) {
					ConfBTN2 = "joykey8";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton8";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton9)) {
					ConfBTN2 = "joykey9";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton9";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton10)) {
					ConfBTN2 = "joykey10";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton10";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton11)) {
					ConfBTN2 = "joykey11";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton11";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton12)) {
					ConfBTN2 = "joykey12";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton12";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton13)) {
					ConfBTN2 = "joykey13";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton13";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton14)) {
					ConfBTN2 = "joykey14";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton14";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton15)) {
					ConfBTN2 = "joykey15";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton15";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton16)) {
					ConfBTN2 = "joykey16";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton16";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton17)) {
					ConfBTN2 = "joykey17";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton17";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton18)) {
					ConfBTN2 = "joykey18";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton18";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton19)) {
					ConfBTN2 = "joykey19";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BombSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton19";
						}
					}
					KeyConfSelect_y = 2f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
			} else if (KeyConfSelect_y == 2f && CnfSel_Timer >= CnfSel_Timer_Boundary) {

				if (Input.GetKeyDown (KeyCode.JoystickButton0)) {
					ConfBTN3 = "joykey0";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton0";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton1)) {
					ConfBTN3 = "joykey1";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton1";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton2)) {
					ConfBTN3 = "joykey2";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton2";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton3)) {
					ConfBTN3 = "joykey3";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton3";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton4)) {
					ConfBTN3 = "joykey4";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton4";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton5)) {
					ConfBTN3 = "joykey5";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton5";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton6)) {
					ConfBTN3 = "joykey6";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton6";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton7)) {
					// Capturing JoystickButton7 here stores joykey7 in ConfBTN3 and advances to
					// the last slot.
					ConfBTN3 = "joykey7";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton7";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton8)) {
					ConfBTN3 = "joykey8";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton8";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton9)) {
					ConfBTN3 = "joykey9";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton9";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton10)) {
					ConfBTN3 = "joykey10";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton10";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton11)) {
					ConfBTN3 = "joykey11";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton11";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton12)) {
					ConfBTN3 = "joykey12";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton12";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton13)) {
					ConfBTN3 = "joykey13";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton13";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton14)) {
					ConfBTN3 = "joykey14";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton14";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton15)) {
					ConfBTN3 = "joykey15";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton15";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton16)) {
					ConfBTN3 = "joykey16";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton16";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton17)) {
					ConfBTN3 = "joykey17";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton17";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton18)) {
					ConfBTN3 = "joykey18";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton18";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton19)) {
					ConfBTN3 = "joykey19";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SlowSeltxt") {
							
							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton19";
						}
					}
					KeyConfSelect_y = 3f;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
			} else if (KeyConfSelect_y == 3f && CnfSel_Timer >= CnfSel_Timer_Boundary) {
				
				if (Input.GetKeyDown (KeyCode.JoystickButton0)) {
					ConfBTN4 = "joykey0";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton0";
						}
					}
					// These three assignments hand control back. The counter reset keeps a
					// ConfBTN1 press from acting on the main list for another 10 frames.
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton1)) {
					ConfBTN4 = "joykey1";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton1";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton2)) {
					ConfBTN4 = "joykey2";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton2";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton3)) {
					ConfBTN4 = "joykey3";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton3";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton4)) {
					ConfBTN4 = "joykey4";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton4";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton5)) {
					ConfBTN4 = "joykey5";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton5";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton6)) {
					ConfBTN4 = "joykey6";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton6";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton7)) {
					ConfBTN4 = "joykey7";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton7";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton8)) {
					ConfBTN4 = "joykey8";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton8";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton9)) {
					// JoystickButton9 gives joykey9, the name ConfBTN4 takes when TitleCS has
					// none.
					ConfBTN4 = "joykey9";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton9";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton10)) {
					ConfBTN4 = "joykey10";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton10";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton11)) {
					ConfBTN4 = "joykey11";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton11";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton12)) {
					ConfBTN4 = "joykey12";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton12";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton13)) {
					ConfBTN4 = "joykey13";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton13";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton14)) {
					ConfBTN4 = "joykey14";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton14";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton15)) {
					ConfBTN4 = "joykey15";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton15";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton16)) {
					ConfBTN4 = "joykey16";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton16";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton17)) {
					ConfBTN4 = "joykey17";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton17";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton18)) {
					ConfBTN4 = "joykey18";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton18";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
				else if (Input.GetKeyDown (KeyCode.JoystickButton19)) {
					ConfBTN4 = "joykey19";
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "PauseSeltxt") {

							target = childs.gameObject.GetComponent<Text> ();
							target.text = "JoystickButton19";
						}
					}
					KeyConfSelect_y = -1f;
					ConfigAll_Select = true;
					KeyConfSelectFlag = false;
					CnfSel_Timer = 0f;
					Sound_ConfigSEFlag = true;
				}
			}
		}
	}

	/// <summary>
	/// BGM volume editor, active while ConfigAll_Select is false and BgmSelectFlag is true. Each
	/// frame the branch matching the step writes the label, sets VolumBGM from the step, and
	/// handles up, down and confirm. The edited value lives only in VolumBGM until the exit entry
	/// saves it and hands it to TitleCS.
	/// </summary>
	void BgmSelect(){
		if (!ConfigAll_Select && BgmSelectFlag) {
			// Cancel by X or ConfBTN2, with no timer check. It restores the volume from when the
			// editor opened and refreshes the label times 100.
			if (Input.GetKeyDown (KeyCode.X) || Input.GetButtonDown (ConfBTN2)) {
				TitleCS.TitleSE_Cancel_Flag = true;
				VolumBGM = firstBgmVol;
				foreach (Transform childs in canvas.transform) {
					if (childs.name == "BgmSeltxt") {
						target = childs.gameObject.GetComponent<Text> ();
						target.text = (VolumBGM * 100).ToString();
					}
				}
				CnfSel_Timer = 0f;
				Bgm_Conf_Flag = false;
				ConfigAll_Select = true;
				BgmSelectFlag = false;
				Sound_ConfigSEFlag = true;
			} else {
				// Arming step. If the editor was opened with Z, the flag waits for Z to come up,
				// so the Z confirm below cannot fire on the opening frame. If it was opened with
				// ConfBTN1, the flag is set at once, but the ConfBTN1 confirm still waits for the
				// counter.
				if (Input.GetKeyUp (KeyCode.Z) || Input.GetButtonDown(ConfBTN1)) {
					Bgm_Conf_Flag = true;
				}
				// Step 0 uses its own format. The label gets VolumBGM without the times-100
				// scaling, and the volume is set to the step itself, 0. Because the label is
				// written before the volume, arriving from step 1 shows 0.1 for one frame and then
				// 0.
				if (BgmConfSelect_y == 0 && Bgm_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BgmSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = VolumBGM.ToString();
							VolumBGM = BgmConfSelect_y ;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							// Moving up from 0 goes to step 1.
							BgmConfSelect_y += 1;
						}
					}
						
					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							// Moving down from 0 wraps to 10, full volume.
							BgmConfSelect_y = 10;
						}
					}

					// Confirm keeps the current VolumBGM and returns to the main list. Z needs no
					// timer, while ConfBTN1 does.
					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Bgm_Conf_Flag = false;
						ConfigAll_Select = true;
						BgmSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (BgmConfSelect_y == 1 && Bgm_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BgmSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumBGM * 100).ToString();
							VolumBGM = BgmConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							// Moving down from 1 goes to step 0, which has its own label format.
							BgmConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Bgm_Conf_Flag = false;
						ConfigAll_Select = true;
						BgmSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (BgmConfSelect_y == 2 && Bgm_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BgmSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumBGM * 100).ToString();
							VolumBGM = BgmConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y += 1;
						}
					}
						
					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Bgm_Conf_Flag = false;
						ConfigAll_Select = true;
						BgmSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (BgmConfSelect_y == 3 && Bgm_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BgmSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumBGM * 100).ToString();
							VolumBGM = BgmConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Bgm_Conf_Flag = false;
						ConfigAll_Select = true;
						BgmSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (BgmConfSelect_y == 4 && Bgm_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BgmSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumBGM * 100).ToString();
							VolumBGM = BgmConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Bgm_Conf_Flag = false;
						ConfigAll_Select = true;
						BgmSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (BgmConfSelect_y == 5 && Bgm_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BgmSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumBGM * 100).ToString();
							VolumBGM = BgmConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Bgm_Conf_Flag = false;
						ConfigAll_Select = true;
						BgmSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (BgmConfSelect_y == 6 && Bgm_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BgmSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumBGM * 100).ToString();
							VolumBGM = BgmConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Bgm_Conf_Flag = false;
						ConfigAll_Select = true;
						BgmSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (BgmConfSelect_y == 7 && Bgm_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BgmSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumBGM * 100).ToString();
							VolumBGM = BgmConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Bgm_Conf_Flag = false;
						ConfigAll_Select = true;
						BgmSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (BgmConfSelect_y == 8 && Bgm_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BgmSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumBGM * 100).ToString();
							VolumBGM = BgmConfSelect_y / 10f;
						}
					}


					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Bgm_Conf_Flag = false;
						ConfigAll_Select = true;
						BgmSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (BgmConfSelect_y == 9 && Bgm_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BgmSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumBGM * 100).ToString();
							VolumBGM = BgmConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Bgm_Conf_Flag = false;
						ConfigAll_Select = true;
						BgmSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (BgmConfSelect_y == 10 && Bgm_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "BgmSeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumBGM * 100).ToString();
							VolumBGM = BgmConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							// Moving up from 10 wraps to 0 rather than stopping at the top.
							BgmConfSelect_y = 0;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							BgmConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Bgm_Conf_Flag = false;
						ConfigAll_Select = true;
						BgmSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (10 < BgmConfSelect_y) {
					BgmConfSelect_y = 0;
				} else if (BgmConfSelect_y < 0) {
					BgmConfSelect_y = 10;
				}
			}
		}
	}

	/// <summary>
	/// SE volume editor. It mirrors BgmSelect using VolumSE, SeConfSelect_y, Se_Conf_Flag and the
	/// SESeltxt label, with the same cancel, arming, stepping and confirm rules.
	/// </summary>
	void SeSelect(){
		if (!ConfigAll_Select && SeSelectFlag) {
			// Cancel by X or ConfBTN2 restores firstSeVol, the snapshot taken on entry, and shows
			// it times 100, so 0.8 reads 80.
			if (Input.GetKeyDown (KeyCode.X) || Input.GetButtonDown (ConfBTN2)) {
				TitleCS.TitleSE_Cancel_Flag = true;
				VolumSE = firstSeVol;
				foreach (Transform childs in canvas.transform) {
					if (childs.name == "SESeltxt") {
						target = childs.gameObject.GetComponent<Text> ();
						target.text = (VolumSE * 100).ToString();
					}
				}
				CnfSel_Timer = 0f;
				Se_Conf_Flag = false;
				ConfigAll_Select = true;
				SeSelectFlag = false;
				Sound_ConfigSEFlag = true;
			} else {
				// The arming rule matches the BGM editor: a Z release, or a ConfBTN1 press, before
				// any step branch runs.
				if (Input.GetKeyUp (KeyCode.Z) || Input.GetButtonDown(ConfBTN1)) {
					Se_Conf_Flag = true;
				}

				// Step 0 writes the raw fraction to the label before setting VolumSE to 0, so the
				// label shows 0 from the following frame.
				if (SeConfSelect_y == 0 && Se_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SESeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = VolumSE.ToString();
							VolumSE = SeConfSelect_y;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							// Moving down from 0 wraps to 10, full volume.
							SeConfSelect_y = 10;
						}
					}

					// Confirm keeps VolumSE as it is and hands control back to the main list. The
					// value reaches the file only through the exit entry.
					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Se_Conf_Flag = false;
						ConfigAll_Select = true;
						SeSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (SeConfSelect_y == 1 && Se_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SESeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumSE * 100).ToString();
							VolumSE = SeConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							// Moving down from 1 goes to step 0.
							SeConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Se_Conf_Flag = false;
						ConfigAll_Select = true;
						SeSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (SeConfSelect_y == 2 && Se_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SESeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumSE * 100).ToString();
							VolumSE = SeConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Se_Conf_Flag = false;
						ConfigAll_Select = true;
						SeSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (SeConfSelect_y == 3 && Se_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SESeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumSE * 100).ToString();
							VolumSE = SeConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Se_Conf_Flag = false;
						ConfigAll_Select = true;
						SeSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (SeConfSelect_y == 4 && Se_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SESeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumSE * 100).ToString();
							VolumSE = SeConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Se_Conf_Flag = false;
						ConfigAll_Select = true;
						SeSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (SeConfSelect_y == 5 && Se_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SESeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumSE * 100).ToString();
							VolumSE = SeConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Se_Conf_Flag = false;
						ConfigAll_Select = true;
						SeSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (SeConfSelect_y == 6 && Se_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SESeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumSE * 100).ToString();
							VolumSE = SeConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Se_Conf_Flag = false;
						ConfigAll_Select = true;
						SeSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (SeConfSelect_y == 7 && Se_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SESeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumSE * 100).ToString();
							VolumSE = SeConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Se_Conf_Flag = false;
						ConfigAll_Select = true;
						SeSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (SeConfSelect_y == 8 && Se_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SESeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumSE * 100).ToString();
							VolumSE = SeConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Se_Conf_Flag = false;
						ConfigAll_Select = true;
						SeSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (SeConfSelect_y == 9 && Se_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SESeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumSE * 100).ToString();
							VolumSE = SeConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y += 1;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Se_Conf_Flag = false;
						ConfigAll_Select = true;
						SeSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (SeConfSelect_y == 10 && Se_Conf_Flag) {
					foreach (Transform childs in canvas.transform) {
						if (childs.name == "SESeltxt") {
							target = childs.gameObject.GetComponent<Text> ();
							target.text = (VolumSE * 100).ToString();
							VolumSE = SeConfSelect_y / 10f;
						}
					}

					if (joy_y >= joy_Move || Input.GetKeyDown (KeyCode.UpArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							// Moving up from 10 wraps to silence at step 0.
							SeConfSelect_y = 0;
						}
					}

					if (joy_y <= -joy_Move || Input.GetKeyDown (KeyCode.DownArrow)) {
						if (CnfSel_Timer >= CnfSel_Timer_Boundary) {
							CnfSel_Timer = 0;
							TitleCS.TitleSE_Select_Flag = true;
							SeConfSelect_y -= 1;
						}
					}

					if (Input.GetKeyDown (KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary)) {
						TitleCS.TitleSE_Decision_Flag = true;
						CnfSel_Timer = 0f;
						Se_Conf_Flag = false;
						ConfigAll_Select = true;
						SeSelectFlag = false;
						Sound_ConfigSEFlag = true;
					}
				} else if (10 < SeConfSelect_y) {
					SeConfSelect_y = 0;
				} else if (SeConfSelect_y < 0) {
					SeConfSelect_y = 10;
				}
			}
		}
	}
}
