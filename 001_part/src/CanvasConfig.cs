/*
 * Loads the ranking table and a stats file at start, then, on each GlobalCS.GlobalUpDate event,
 * takes the pending score, power and glaze amounts that other code leaves in GlobalCS static
 * fields and writes the totals into the canvas's named Text children. Start must run first: it
 * resets the static totals, seeds the high score from the ranking entry for
 * TitleCS.PlayerSelectNum and TitleCS.rankSelect, and only then subscribes Run. Run also averages
 * a frame rate over m_updateInterval seconds, grants extra lives at score thresholds, and hides
 * every child's text while a name-entry flag is set.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.IO;


public class CanvasConfig : MonoBehaviour
{
	public Canvas canvas;
	Text target;
	List<string> al = new List<string>();
    string format;
    float fps;
	public static long SUMScore;
	bool Local_PowerSound;
	public static int glazeScore;
	public static int SUMPointScore;
    public float m_updateInterval = 1.0f;
    private float m_accumulated = 0f;
    private float m_timeUntilNextInterval;
    private int m_numFrames = 0;
    string HiScore;
	public static long SUMHiScore = 0;
	public static long SUMLowHiScore;
	byte[] byt;
    List<byte> readList;
	/// <summary>
	/// Indexed as [player, rank, place, field]; place 0 is the top entry and 9 the tenth, and
	/// fields 0 to 3 hold name, score, date and clear value, all kept as strings.
	/// </summary>
	string[,,,] result;
	int play_Num;
	int bank_time;
	int clear_Num;

	/// <summary>
	/// Count of extra lives already granted in this run; it picks which threshold Run checks next.
	/// </summary>
	public static int LifeUpScoreNum;

	// Use this for initialization
	void Start()
	{
		// Reset only when no replay is starting; during a replay the count from before is kept.
		if (GlobalCS.repstart == false){
			LifeUpScoreNum = 0;
		}

		result = new string[4,5,10,4];
		//rank・rep用配列

		readList = new List<byte>();

		// Reads three Int32 values in file order, so the file must hold at least 12 bytes or
		// ReadInt32 throws EndOfStreamException.
		using (var cBinaryReader0 = new BinaryReader(File.OpenRead((@Directory.GetCurrentDirectory() + "\\bank.unit")))) {
			play_Num = cBinaryReader0.ReadInt32();
			bank_time = cBinaryReader0.ReadInt32();
			clear_Num = cBinaryReader0.ReadInt32();
		}
		//合計プレイ回数および貯金ファイル読み込み

		using (var cBinaryReader1 = new BinaryReader(File.OpenRead((@Directory.GetCurrentDirectory() + "\\data.unit")))) {
			// Each of the 4 × 5 × 10 = 200 records is 33 bytes read back to back: 9 ASCII name
			// bytes, an Int32 score, 16 ASCII date bytes and an Int32 clear value, so the file
			// must hold at least 6600 bytes.
			for (int l = 0; l < 4; l++){
				for (int i = 0; i < 5; i++){
					for (int q = 0; q < 10; q++){

						for(int po = 0; po < 9; po++){
							readList.Add(cBinaryReader1.ReadByte());
						}
						byt = readList.ToArray();
						readList.Clear();
						result[l,i,q,0] = System.Text.Encoding.ASCII.GetString(byt);
						// Underscores are removed, so a padded name such as "AB_______" becomes
						// "AB".
						result[l,i,q,0] = result[l,i,q,0].Replace("_",string.Empty );
						//プレイヤー名取得

						result[l,i,q,1] = cBinaryReader1.ReadInt32().ToString();
						//ハイスコア取得

						for(int po = 0; po < 16; po++){
							readList.Add(cBinaryReader1.ReadByte());
						}
						byt = readList.ToArray();
						readList.Clear();
						result[l,i,q,2] = System.Text.Encoding.ASCII.GetString(byt);
						//プレイ日時取得

						result[l,i,q,3] = cBinaryReader1.ReadInt32().ToString();
						//クリア情報取得
					}
				}
			}
		}
		//ランキングファイル事前読み込み（ハイスコア表示用）

		HiScore = result[TitleCS.PlayerSelectNum,TitleCS.rankSelect,0,1];
		//ハイスコアを代入

		SUMLowHiScore = long.Parse(result[TitleCS.PlayerSelectNum,TitleCS.rankSelect,9,1]);
		//10位のハイスコアを代入

		foreach (Transform child in canvas.transform) {//UIスコア部分への参照
			if (child.name == "HiScore") {//ハイスコア
				target = child.gameObject.GetComponent<Text> ();
				target.text = HiScore;
			}
		}

		// Seeds the running high score from the top entry; Run raises it whenever SUMScore reaches
		// it.
		SUMHiScore = long.Parse(HiScore);

		SUMScore = 0;
		SUMPointScore = 0;
		glazeScore = 0;
		target = null;

		m_timeUntilNextInterval = m_updateInterval;
		Local_PowerSound = true;
		// Run is driven only by this event, so nothing on the canvas changes until Start has
		// subscribed.
		GlobalCS.GlobalUpDate += Run;
	}

	void Run()
	{

		m_timeUntilNextInterval -= Time.deltaTime;
		// Adds each frame's instantaneous rate scaled by timeScale; at a steady 1/60 s per frame
		// with timeScale 1, 60 frames each add 60, and the average below gives 3600 / 60 = 60.
		m_accumulated += Time.timeScale / Time.deltaTime;
		++m_numFrames;
		
		if( m_timeUntilNextInterval <= 0 )
		{
			fps = m_accumulated / m_numFrames;
			format = string.Format("FPS: {0:F2}", fps );
			
			// Prepare for next interval
			m_timeUntilNextInterval = m_updateInterval;

			m_timeUntilNextInterval = m_updateInterval;
			m_accumulated = 0;
			m_numFrames = 0;
		}

		// Children are visited in hierarchy order, so the HiScore check sees SUMScore before or
		// after this call's Score update depending on which child comes first.
		foreach (Transform child in canvas.transform) {//UIスコア部分への参照

			if (child.name == "HiScore") {
				if(SUMScore >= SUMHiScore){
					target = child.gameObject.GetComponent<Text> ();
					target.text = SUMScore.ToString();
					SUMHiScore = SUMScore;
				}
			}

			if (child.name == "FPS") {

					target = child.gameObject.GetComponent<Text> ();
					target.text = format;
					// Publishes the current average to GlobalCS.repFPS on each call.
					GlobalCS.repFPS = fps;

			}

			if(child.name == "FPS_rep") {
				if(GlobalCS.repstart == false){
					target = child.gameObject.GetComponent<Text> ();
					target.text = string.Empty;
				}else{
					// During replay, shows the recorded rate stored under the current StoryTime as
					// a string key, but only while StoryTime is more than three below the
					// recording's count.
					if(GlobalCS.StoryTime < (GlobalCS.repPlayer_FPS.Count)-3){
						target = child.gameObject.GetComponent<Text> ();
						target.text = string.Format("FPS: {0:F2}" ,GlobalCS.repPlayer_FPS[GlobalCS.StoryTime.ToString()]);
					}
				}
			}

			if (child.name == "Power") {
				target = child.gameObject.GetComponent<Text> ();
				// ItemPowerFlag is a pending delta that is added here and zeroed at the end of
				// this block, so each amount is applied once.
				GlobalCS.PowerSUM += GlobalCS.ItemPowerFlag;
				// Clamps power to 0..128; for example 126 plus a pending 5 gives 131, which
				// becomes 128.
				if (GlobalCS.PowerSUM >= 128 + 1) {
					GlobalCS.PowerSUM = 128;
				} else if (GlobalCS.PowerSUM <= -1) {
					GlobalCS.PowerSUM = 0;
				}
				// Local_PowerSound is a latch: reaching 128 raises Sound_PowerMax once and clears
				// it, and it is only re-armed after power falls back below 128.
				if (GlobalCS.PowerSUM <= 128 - 1 && Local_PowerSound != true) {
					Local_PowerSound = true;
				} else if (GlobalCS.PowerSUM == 128 && Local_PowerSound == true) {
					GLSoundCS.Sound_PowerMax = true;
					GlobalCS.PowerSUM = 128;
					Local_PowerSound = false;
				}
				if(GlobalCS.PowerSUM >= 128){
					target.text = "PowerMax";
				}else{
					target.text = GlobalCS.PowerSUM.ToString();
				}
				GlobalCS.ItemPowerFlag = 0;
			}

			if (child.name == "Score") {
				target = child.gameObject.GetComponent<Text> ();
				// The three pending score sources are added, then zeroed below so they are not
				// counted again.
				SUMScore += GlobalCS.ItemStarScoreFlag;
				SUMScore += GlobalCS.ItemScoreFlag;
				SUMScore += GlobalCS.Destroy_Score;
				// The total is capped at int.MaxValue, and a fixed message in a smaller font
				// replaces the number.
				if (SUMScore >= int.MaxValue) {
					target.text = "君は常人を超えた!(頑張りすぎ!";
					target.fontSize = 12;
					SUMScore = int.MaxValue;
				} else {
					target.text = SUMScore.ToString();
					target.fontSize = 16;
				}
				GlobalCS.ItemStarScoreFlag = 0;
				GlobalCS.ItemScoreFlag = 0;
				GlobalCS.Destroy_Score = 0;
				// Each call checks only the threshold for the current LifeUpScoreNum, so at most
				// one life is granted per call; jumping from 0 to 600000 on rank 0 grants one life
				// now and the second on the next call. Rank 0 uses seven thresholds from 100000 to
				// 100000000; other ranks use eight from 1000000 to 1000000000.
				if (TitleCS.rankSelect == 0) {
					if (LifeUpScoreNum == 0) {
						if (SUMScore >= 100000) {
							GLSoundCS.Sound_Item1upFlag = true;
							LifeUpScoreNum += 1;
							GlobalCS.PlayerLifeNum += 1;
						}
					} else if(LifeUpScoreNum == 1) {
						if (SUMScore >= 500000) {
							GLSoundCS.Sound_Item1upFlag = true;
							LifeUpScoreNum += 1;
							GlobalCS.PlayerLifeNum += 1;
						}
					} else if(LifeUpScoreNum == 2) {
						if (SUMScore >= 1000000) {
							GLSoundCS.Sound_Item1upFlag = true;
							LifeUpScoreNum += 1;
							GlobalCS.PlayerLifeNum += 1;
						}
					} else if(LifeUpScoreNum == 3) {
						if (SUMScore >= 5000000) {
							GLSoundCS.Sound_Item1upFlag = true;
							LifeUpScoreNum += 1;
							GlobalCS.PlayerLifeNum += 1;
						}
					} else if(LifeUpScoreNum == 4) {
						if (SUMScore >= 10000000) {
							GLSoundCS.Sound_Item1upFlag = true;
							LifeUpScoreNum += 1;
							GlobalCS.PlayerLifeNum += 1;
						}
					} else if(LifeUpScoreNum == 5) {
						if (SUMScore >= 50000000) {
							GLSoundCS.Sound_Item1upFlag = true;
							LifeUpScoreNum += 1;
							GlobalCS.PlayerLifeNum += 1;
						}
					} else if(LifeUpScoreNum == 6) {
						if (SUMScore >= 100000000) {
							GLSoundCS.Sound_Item1upFlag = true;
							LifeUpScoreNum += 1;
							GlobalCS.PlayerLifeNum += 1;
						}
					}
				} else {
					if (LifeUpScoreNum == 0) {
						if (SUMScore >= 1000000) {
							GLSoundCS.Sound_Item1upFlag = true;
							LifeUpScoreNum += 1;
							GlobalCS.PlayerLifeNum += 1;
						}
					} else if(LifeUpScoreNum == 1) {
						if (SUMScore >= 5000000) {
							GLSoundCS.Sound_Item1upFlag = true;
							LifeUpScoreNum += 1;
							GlobalCS.PlayerLifeNum += 1;
						}
					} else if(LifeUpScoreNum == 2) {
						if (SUMScore >= 10000000) {
							GLSoundCS.Sound_Item1upFlag = true;
							LifeUpScoreNum += 1;
							GlobalCS.PlayerLifeNum += 1;
						}
					} else if(LifeUpScoreNum == 3) {
						if (SUMScore >= 50000000) {
							GLSoundCS.Sound_Item1upFlag = true;
							LifeUpScoreNum += 1;
							GlobalCS.PlayerLifeNum += 1;
						}
					} else if(LifeUpScoreNum == 4) {
						if (SUMScore >= 100000000) {
							GLSoundCS.Sound_Item1upFlag = true;
							LifeUpScoreNum += 1;
							GlobalCS.PlayerLifeNum += 1;
						}
					} else if(LifeUpScoreNum == 5) {
						if (SUMScore >= 300000000) {
							GLSoundCS.Sound_Item1upFlag = true;
							LifeUpScoreNum += 1;
							GlobalCS.PlayerLifeNum += 1;
						}
					} else if(LifeUpScoreNum == 6) {
						if (SUMScore >= 500000000) {
							GLSoundCS.Sound_Item1upFlag = true;
							LifeUpScoreNum += 1;
							GlobalCS.PlayerLifeNum += 1;
						}
					} else if(LifeUpScoreNum == 7) {
						if (SUMScore >= 1000000000) {
							GLSoundCS.Sound_Item1upFlag = true;
							LifeUpScoreNum += 1;
							GlobalCS.PlayerLifeNum += 1;
						}
					}
				}
			}

			if (child.name == "Point") {
				target = child.gameObject.GetComponent<Text> ();
				target.text = SUMPointScore.ToString();
			}

			if (child.name == "Glaze") {
				target = child.gameObject.GetComponent<Text> ();
				glazeScore += GlobalCS.Glaze_Score;
				GlobalCS.Glaze_Score = 0;
				// Glaze accumulates the pending GlobalCS.Glaze_Score and is capped at 3000, shown
				// as a fixed label once reached.
				if (glazeScore >= 3000) {
					glazeScore = 3000;
					target.text = "Max:3000";
				} else {
					target.text = glazeScore.ToString ();
				}
			}

			if (child.name == "DebugTime") {
				target = child.gameObject.GetComponent<Text> ();
				target.text = GlobalCS.STGStoryTime.ToString();
			}

			if (child.name == "DebugTime2") {
				target = child.gameObject.GetComponent<Text> ();
				target.text = GlobalCS.StoryTime.ToString();
			}

			// This runs for every child, so while either name-select flag is set all Text children
			// become fully transparent, and they return to opaque once both flags are false.
			if ((GlobalCS.repNameSelectFlag == true) || (GlobalCS.rankNameSelectFlag == true)) {
				target = child.gameObject.GetComponent<Text> ();
				target.color = new Color (1f, 1f, 1f, 0);
			} else {
				target = child.gameObject.GetComponent<Text> ();
				target.color = new Color (1f, 1f, 1f, 1);
			}
		}
	}
}
