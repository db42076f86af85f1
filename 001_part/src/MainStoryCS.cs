/*
 * Runs the scripted dialogue for each stage. Each global update tick, while the game is not paused
 * and GlobalCS.SpeakFlag is set, Run counts time on the current line, moves SpeakNum on by itself
 * after a fixed delay, and calls the story method for the current stage. A story method such as
 * Story_01 switches on SpeakNum. For that line it fills the staging fields with four slot flags,
 * four GameObjects, the sentence and four x/y positions, sets SpakePosition, and passes it all to
 * SpeakObjSelect. The last case of a story ends the talk: it resets the counters, clears SpeakFlag
 * and destroys objects tagged SpekeTurn. Start must run first, because it zeroes the counters and
 * is what hooks Run to GlobalCS.GlobalUpDate.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MainStoryCS : MonoBehaviour {

	/// <summary>
	/// Ticks spent on the current line. Run sets it back to 0 and increments SpeakNum on the tick
	/// after it reaches 1000.
	/// </summary>
	private int SpeakTime;
	/// <summary>
	/// Set to false in Start and again when Story_01 ends the talk.
	/// </summary>
	private bool SpeakSkip = false;

	bool InFlag_Boss_4_01 = false; //妖精を撃破したかを確認
	private int shotButton_Flag = 1;

	public GameObject Boss_4_01;
	public GameObject spekecube; //会話表示用キューブ
		
	public GameObject GmOb_Pos01; //会話位置調整用GameObject 麟 左から三番目
	public GameObject GmOb_Pos02; //会話位置調整用GameObject 玄爺 左から二番目
	public GameObject GmOb_Pos03; //会話位置調整用GameObject 里香 左から一番目
	
	public Canvas CanvasSpeak;	

	/// <summary>
	/// Staging fields for one dialogue line, passed to SpeakObjSelect. Each of the four flags pairs
	/// with one of the four GameObjects, and in every case shown a flag is false exactly where its
	/// object is null. Each story case assigns all of them before the call.
	/// </summary>
	bool s_ObFL_01 = false;
	bool s_ObFL_02 = false;
	bool s_ObFL_03 = false;
	bool s_ObFL_04 = false;
	/// <summary>
	/// Line of dialogue in the form speaker name followed by the text in 「」.
	/// </summary>
	string s_Sentence;
	/// <summary>
	/// In Story_01 these positions never change: slot 1 is at (-6.6, -3.2), slot 2 at (1.3, -3.2),
	/// slot 3 at (-3.3, -1.0) and slot 4 at (0, 0).
	/// </summary>
	float  s_GmOB_x01;    
	float  s_GmOB_y01;
	float  s_GmOB_x02;    
	float  s_GmOB_y02;
	float  s_GmOB_x03;    
	float  s_GmOB_y03;
	float  s_GmOB_x04;        
	float  s_GmOB_y04;
	
	GameObject s_GmOb_01;
	GameObject s_GmOb_02;
	GameObject s_GmOb_03;
	GameObject s_GmOb_04;
	
	bool SPStratFlag = true;

	/// <summary>
	/// Each story case assigns this before calling SpeakObjSelect, but it is not one of the call's
	/// arguments.
	/// </summary>
	float SpakePosition = 0;
	/// <summary>
	/// Objects assigned in the Inspector for use as slot contents. Story_01 uses n_GmOb_01 to
	/// n_GmOb_13.
	/// </summary>
	public GameObject n_GmOb_01;
	public GameObject n_GmOb_02;
	public GameObject n_GmOb_03;
	public GameObject n_GmOb_04;
	public GameObject n_GmOb_05;
	public GameObject n_GmOb_06;
	public GameObject n_GmOb_07;
	public GameObject n_GmOb_08;
	public GameObject n_GmOb_09;
	public GameObject n_GmOb_10;
	public GameObject n_GmOb_11;
	public GameObject n_GmOb_12;
	public GameObject n_GmOb_13;
	public GameObject n_GmOb_14;
	public GameObject n_GmOb_15;
	public GameObject n_GmOb_16;
	public GameObject n_GmOb_17;
	public GameObject n_GmOb_18;
	
	public GameObject n_GmOb_2_01;
	public GameObject n_GmOb_2_02;
	public GameObject n_GmOb_2_03;
	public GameObject n_GmOb_2_04;
	public GameObject n_GmOb_2_05;
	public GameObject n_GmOb_2_06;
	public GameObject n_GmOb_2_07;
	public GameObject n_GmOb_2_08;
	public GameObject n_GmOb_2_09;
	public GameObject n_GmOb_2_10;
	
	public GameObject n_GmOb_2_11;
	public GameObject n_GmOb_2_12;
	public GameObject n_GmOb_2_13;
	public GameObject n_GmOb_2_14;
	public GameObject n_GmOb_2_15;
	public GameObject n_GmOb_2_16;
	public GameObject n_GmOb_2_17;
	public GameObject n_GmOb_2_18;
	public GameObject n_GmOb_2_19;
	public GameObject n_GmOb_2_20;
	
	public GameObject n_GmOb_2_21;
	public GameObject n_GmOb_2_22;
	public GameObject n_GmOb_2_23;
	
	
	public GameObject n_GmOb_3_01;
	public GameObject n_GmOb_3_02;
	public GameObject n_GmOb_3_03;
	public GameObject n_GmOb_3_04;
	public GameObject n_GmOb_3_05;
	public GameObject n_GmOb_3_06;
	public GameObject n_GmOb_3_07;
	public GameObject n_GmOb_3_08;
	public GameObject n_GmOb_3_09;
	public GameObject n_GmOb_3_10;
	
	public GameObject n_GmOb_3_11;
	public GameObject n_GmOb_3_12;
	public GameObject n_GmOb_3_13;
	public GameObject n_GmOb_3_14;
	public GameObject n_GmOb_3_15;
	public GameObject n_GmOb_3_16;
	public GameObject n_GmOb_3_17;
	public GameObject n_GmOb_3_18;
	public GameObject n_GmOb_3_19;
	public GameObject n_GmOb_3_20;
	
	public GameObject n_GmOb_3_21;
	public GameObject n_GmOb_3_22;
	public GameObject n_GmOb_3_23;
	public GameObject n_GmOb_3_24;
	
	
	
	public GameObject n_GmOb_4_01_3;
	public GameObject n_GmOb_4_01_5;
	public GameObject n_GmOb_4_01_9;
	public GameObject n_GmOb_4_01_10;
	public GameObject n_GmOb_4_01_16;
	public GameObject n_GmOb_4_01_19;
	public GameObject n_GmOb_4_01_22;
	public GameObject n_GmOb_4_01_24;
	public GameObject n_GmOb_4_01_29;
	public GameObject n_GmOb_4_01_30;
	public GameObject n_GmOb_4_01_37;
	public GameObject n_GmOb_4_01_43;
	public GameObject n_GmOb_4_01_45;
	public GameObject n_GmOb_4_01_49;
	
	public GameObject n_GmOb_4_02_4;
	public GameObject n_GmOb_4_02_6;
	public GameObject n_GmOb_4_02_11;
	public GameObject n_GmOb_4_02_12;
	public GameObject n_GmOb_4_02_17;
	public GameObject n_GmOb_4_02_38;

	public GameObject n_GmOb_4_07_23;
	public GameObject n_GmOb_4_07_26;
	public GameObject n_GmOb_4_07_28;
	public GameObject n_GmOb_4_07_31;
	public GameObject n_GmOb_4_07_33;
	public GameObject n_GmOb_4_07_35;
	public GameObject n_GmOb_4_07_36;
	public GameObject n_GmOb_4_07_42;
	public GameObject n_GmOb_4_07_44;
	public GameObject n_GmOb_4_07_46;
	public GameObject n_GmOb_4_07_47;
	public GameObject n_GmOb_4_07_48;

	public GameObject n_GmOb_4_10_8;
	public GameObject n_GmOb_4_10_11;
	public GameObject n_GmOb_4_10_13;
	public GameObject n_GmOb_4_10_15;
	public GameObject n_GmOb_4_10_18;
	public GameObject n_GmOb_4_10_20;
	public GameObject n_GmOb_4_10_21;
	public GameObject n_GmOb_4_10_25;
	public GameObject n_GmOb_4_10_27;
	public GameObject n_GmOb_4_10_31;
	public GameObject n_GmOb_4_10_32;
	
	public GameObject n_GmOb_5_1_56;
	public GameObject n_GmOb_5_1_57;
	public GameObject n_GmOb_5_1_59;
	public GameObject n_GmOb_5_1_63;
	public GameObject n_GmOb_5_1_64;
	
	public GameObject n_GmOb_5_10_54;
	public GameObject n_GmOb_5_10_55;
	public GameObject n_GmOb_5_10_58;
	public GameObject n_GmOb_5_10_60;
	public GameObject n_GmOb_5_10_61;
	public GameObject n_GmOb_5_10_62;
	public GameObject n_GmOb_5_10_65;
	
	
	public GameObject n_GmOb_EX_01_136;
	public GameObject n_GmOb_EX_01_138;
	public GameObject n_GmOb_EX_01_140;
	public GameObject n_GmOb_EX_01_143;
	public GameObject n_GmOb_EX_01_145;
	public GameObject n_GmOb_EX_01_147;
	public GameObject n_GmOb_EX_01_149;
	public GameObject n_GmOb_EX_01_162;
	public GameObject n_GmOb_EX_01_164;
	public GameObject n_GmOb_EX_01_165;
	public GameObject n_GmOb_EX_01_167;
	
	public GameObject n_GmOb_EX_11_135;
	public GameObject n_GmOb_EX_11_137;
	public GameObject n_GmOb_EX_11_139;
	public GameObject n_GmOb_EX_11_142;
	public GameObject n_GmOb_EX_11_144;
	public GameObject n_GmOb_EX_11_146;
	public GameObject n_GmOb_EX_11_148;
	public GameObject n_GmOb_EX_11_150;
	public GameObject n_GmOb_EX_11_159;
	public GameObject n_GmOb_EX_11_160;
	public GameObject n_GmOb_EX_11_161;
	public GameObject n_GmOb_EX_11_162;
	public GameObject n_GmOb_EX_11_163;
	public GameObject n_GmOb_EX_11_166;
	
	
	public GameObject stage5_Spuere;
	public GameObject stage5_Cube_01;
	public GameObject stage5_Cube_02;
	public GameObject stage5_Cube_03;
	
	/// <summary>
	/// Index of the dialogue line currently shown. Run's timer increments it, and a story's final
	/// case resets it to 0.
	/// </summary>
	private int SpeakNum = 0;
		
	void Start () {
		InFlag_Boss_4_01 = false;
		shotButton_Flag = 1;
		SPStratFlag = true;
		SpeakNum = 0;
		SpakePosition = 0;
		SpeakSkip = false;
		SpeakTime = 0;
		
		//デリゲート
		GlobalCS.GlobalUpDate += new GlobalCS.Delegate(this.Run);	
	}
	  
	/// <summary>
	/// Runs once per global update. The timer step comes before the story call, so a line change
	/// made on a tick is drawn on that same tick. While PauseFlag is true, both the timer and the
	/// story stop.
	/// </summary>
	void Run(){
	  if(GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag){
	  	// From 0 it takes 1000 increments to reach 1000. On the next tick SpeakTime is reset and
	  	// SpeakNum advances, and the story called later in that tick already shows the next line.
	  	// So a line nobody skips stays up for about a thousand ticks.
	  	if(SpeakTime >= 1000){
	    	SpeakTime = 0;
	    	SpeakNum ++;
	    }else{
		    SpeakTime ++;

		}
		// StageFlag values 1 to 6 each choose one of two story methods by GlobalCS.BossStageFlag.
		// Any other value calls no story, but the timer above still advances SpeakNum.
		switch(GlobalCS.StageFlag) {
		    case 1:
		      if(GlobalCS.BossStageFlag){
	              Story_01();
	          }else{
	              Story_01_2();
	          }
		      break;
		    case 2:
		      if(GlobalCS.BossStageFlag){
	              Story_02();
	          }else{
	              Story_02_2();
	          }
		      break;
		    case 3:
		      if(GlobalCS.BossStageFlag){
	              Story_03();
	          }else{
	              Story_03_2();
	          }
		      break;
		    case 4:
		      if(GlobalCS.BossStageFlag){
	              Story_04();
	          }else{
	              Story_04_2();
	          }
		      break;
		    case 5:
		      if(GlobalCS.BossStageFlag){
	              Story_05();
	          }else{
	              Story_05_2();
	          }
		      break;
		    case 6:
		      if(GlobalCS.BossStageFlag){
	              Story_EX();
	          }else{
	              Story_EX_2();
	          }
		      break;
	    }
	  }
	}

	//ストーリー01
	void Story_01(){
		// Story_01 is called on every tick, so the current case reassigns the staging fields and
		// calls SpeakObjSelect again each tick until SpeakNum changes. Cases 0 to 12 are dialogue
		// lines and case 13 ends the talk. A SpeakNum above 13 matches no case and does nothing.
		switch(SpeakNum){
		case 0:
 	 		//麟の会話
   			s_ObFL_01 = true; s_ObFL_02 = false; s_ObFL_03 = true; s_ObFL_04 = false;
   			// In this story slot 3 keeps n_GmOb_02 on every line. Slot 1 changes object on 麟's
   			// lines and slot 2 changes on 里香's lines.
   			s_GmOb_01 = n_GmOb_01; s_GmOb_02 = null; s_GmOb_03 = n_GmOb_02; s_GmOb_04 = null;

			s_Sentence = "麟「このあたりから妖気が溢れてくる感じがするんだけど…」";
	        s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 =  1.3f; s_GmOB_y02 = -3.2f;
    	    s_GmOB_x03 = -3.3f; s_GmOB_y03 = -1.0f; s_GmOB_x04 = 0; s_GmOB_y04 = 0f;
   			
   			// Only slots 1 and 3 are in use here, and the value is 1. From case 2 onward it is 3.
   			SpakePosition = 1;


			// Every argument comes from the staging fields, so any field a case does not assign
			// carries over whatever an earlier case left in it.
			SpeakObjSelect(  s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						 	s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		case 1:
 	 		//玄爺の会話
   			s_ObFL_01 = true; s_ObFL_02 = false; s_ObFL_03 = true; s_ObFL_04 = false;
   			// Uses the same slots, objects and positions as case 0; only the sentence differs.
   			s_GmOb_01 = n_GmOb_01; s_GmOb_02 = null; s_GmOb_03 = n_GmOb_02; s_GmOb_04 = null;

			s_Sentence = "玄爺「麟殿！あそこです！」";
	        s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 =  1.3f; s_GmOB_y02 = -3.2f;
    	    s_GmOB_x03 = -3.3f; s_GmOB_y03 = -1.0f; s_GmOB_x04 = 0; s_GmOB_y04 = 0f;
   			
   			SpakePosition = 1;

			SpeakObjSelect(  s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						 	s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		case 2:
 	 		//麟の会話
   			s_ObFL_01 = true; s_ObFL_02 = false; s_ObFL_03 = true; s_ObFL_04 = false;
   			// Slot 1 switches to n_GmOb_03 while slot 2 is still empty. SpakePosition changes to 3
   			// here, one line before slot 2 is filled.
   			s_GmOb_01 = n_GmOb_03; s_GmOb_02 = null; s_GmOb_03 = n_GmOb_02; s_GmOb_04 = null;
   			
			s_Sentence = "麟「あれは…戦車？」";
	        s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 =  1.3f; s_GmOB_y02 = -3.2f;
    	    s_GmOB_x03 = -3.3f; s_GmOB_y03 = -1.0f; s_GmOB_x04 = 0; s_GmOB_y04 = 0f;
   			
   			SpakePosition = 3;

			SpeakObjSelect(  s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						 	s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		case 3:
 	 		//里香の会話
   			s_ObFL_01 = true; s_ObFL_02 = true; s_ObFL_03 = true; s_ObFL_04 = false;
   			// Slot 2 is filled for the first time. From here to case 12, slots 1 to 3 all stay on
   			// and slot 4 stays off.
   			s_GmOb_01 = n_GmOb_03; s_GmOb_02 = n_GmOb_04; s_GmOb_03 = n_GmOb_02; s_GmOb_04 = null;

			s_Sentence = "里香「待ったのです！」";
	        s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 =  1.3f; s_GmOB_y02 = -3.2f;
    	    s_GmOB_x03 = -3.3f; s_GmOB_y03 = -1.0f; s_GmOB_x04 = 0; s_GmOB_y04 = 0f;
   			
   			SpakePosition = 3;

			SpeakObjSelect(  s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						 	s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		case 4:
 	 		//麟の会話
   			s_ObFL_01 = true; s_ObFL_02 = true; s_ObFL_03 = true; s_ObFL_04 = false;
   			// On 麟's line slot 1 takes n_GmOb_05, and slot 2 keeps the object from the previous
   			// line.
   			s_GmOb_01 = n_GmOb_05; s_GmOb_02 = n_GmOb_04; s_GmOb_03 = n_GmOb_02; s_GmOb_04 = null;
			
   			s_Sentence = "麟「え…っと、お待たせしました？」";
	        s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 =  1.3f; s_GmOB_y02 = -3.2f;
    	    s_GmOB_x03 = -3.3f; s_GmOB_y03 = -1.0f; s_GmOB_x04 = 0; s_GmOB_y04 = 0f;
   			
   			SpakePosition = 3;

			SpeakObjSelect(  s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						 	s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		case 5:
 	 		//里香の会話
   			s_ObFL_01 = true; s_ObFL_02 = true; s_ObFL_03 = true; s_ObFL_04 = false;
   			// On 里香's line slot 2 takes n_GmOb_06, and slot 1 keeps n_GmOb_05.
   			s_GmOb_01 = n_GmOb_05; s_GmOb_02 = n_GmOb_06; s_GmOb_03 = n_GmOb_02; s_GmOb_04 = null;
			
   			s_Sentence = "里香「あまりに待ちすぎて眠くなってしまったじゃないですか。」";
	        s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 =  1.3f; s_GmOB_y02 = -3.2f;
    	    s_GmOB_x03 = -3.3f; s_GmOB_y03 = -1.0f; s_GmOB_x04 = 0; s_GmOB_y04 = 0f;
   			
   			SpakePosition = 3;

			SpeakObjSelect(  s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						 	s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		case 6:
 	 		//麟の会話
   			s_ObFL_01 = true; s_ObFL_02 = true; s_ObFL_03 = true; s_ObFL_04 = false;
   			s_GmOb_01 = n_GmOb_07; s_GmOb_02 = n_GmOb_06; s_GmOb_03 = n_GmOb_02; s_GmOb_04 = null;
			
   			s_Sentence = "麟「お肌に悪いですし…早めに寝たほうがいいですよ。」";
	        s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 =  1.3f; s_GmOB_y02 = -3.2f;
    	    s_GmOB_x03 = -3.3f; s_GmOB_y03 = -1.0f; s_GmOB_x04 = 0; s_GmOB_y04 = 0f;
   			
   			SpakePosition = 3;

			SpeakObjSelect(  s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						 	s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		case 7:
 	 		//里香の会話
   			s_ObFL_01 = true; s_ObFL_02 = true; s_ObFL_03 = true; s_ObFL_04 = false;
   			s_GmOb_01 = n_GmOb_07; s_GmOb_02 = n_GmOb_08; s_GmOb_03 = n_GmOb_02; s_GmOb_04 = null;
			
   			s_Sentence = "里香「そうですね。そうさせてもらいま－」";
	        s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 =  1.3f; s_GmOB_y02 = -3.2f;
    	    s_GmOB_x03 = -3.3f; s_GmOB_y03 = -1.0f; s_GmOB_x04 = 0; s_GmOB_y04 = 0f;
   			
   			SpakePosition = 3;

			SpeakObjSelect(  s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						 	s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		case 8:
 	 		//里香の会話
   			s_ObFL_01 = true; s_ObFL_02 = true; s_ObFL_03 = true; s_ObFL_04 = false;
   			// Over 里香's consecutive lines (cases 7 to 9), slot 1 stays on n_GmOb_07 and only the
   			// slot 2 object changes: 08, then 09, then 10.
   			s_GmOb_01 = n_GmOb_07; s_GmOb_02 = n_GmOb_09; s_GmOb_03 = n_GmOb_02; s_GmOb_04 = null;
   			
			s_Sentence = "里香「ってそれじゃ待ってた意味がないのです！」";
	        s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 =  1.3f; s_GmOB_y02 = -3.2f;
    	    s_GmOB_x03 = -3.3f; s_GmOB_y03 = -1.0f; s_GmOB_x04 = 0; s_GmOB_y04 = 0f;
   			
   			SpakePosition = 3;

			SpeakObjSelect(  s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						 	s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		case 9:
 	 		//里香の会話
   			s_ObFL_01 = true; s_ObFL_02 = true; s_ObFL_03 = true; s_ObFL_04 = false;
   			s_GmOb_01 = n_GmOb_07; s_GmOb_02 = n_GmOb_10; s_GmOb_03 = n_GmOb_02; s_GmOb_04 = null;
   			
   			s_Sentence = "里香「この最高傑作（だと思う）ふらわ～戦車改にやられやがれなのです！」";
	        s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 =  1.3f; s_GmOB_y02 = -3.2f;
    	    s_GmOB_x03 = -3.3f; s_GmOB_y03 = -1.0f; s_GmOB_x04 = 0; s_GmOB_y04 = 0f;
   			
   			SpakePosition = 3;

			SpeakObjSelect(  s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						 	s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		case 10:
 	 		//麟の会話
   			s_ObFL_01 = true; s_ObFL_02 = true; s_ObFL_03 = true; s_ObFL_04 = false;
   			// 麟 replies, so slot 1 changes to n_GmOb_11 and slot 2 keeps n_GmOb_10 from case 9.
   			s_GmOb_01 = n_GmOb_11; s_GmOb_02 = n_GmOb_10; s_GmOb_03 = n_GmOb_02; s_GmOb_04 = null;
   			
   			s_Sentence = "麟「ふぇ！？」";
	        s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 =  1.3f; s_GmOB_y02 = -3.2f;
    	    s_GmOB_x03 = -3.3f; s_GmOB_y03 = -1.0f; s_GmOB_x04 = 0; s_GmOB_y04 = 0f;
   			
   			SpakePosition = 3;

			SpeakObjSelect(  s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						 	s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		// Besides showing the line, this case sets GlobalCS.BossStageBGMFlag. The case runs on
		// every tick while it is current, so the flag is assigned true repeatedly.
		case 11:
 	 		//麟の会話
 	 		GlobalCS.BossStageBGMFlag = true;

   			s_ObFL_01 = true; s_ObFL_02 = true; s_ObFL_03 = true; s_ObFL_04 = false;
   			s_GmOb_01 = n_GmOb_12; s_GmOb_02 = n_GmOb_10; s_GmOb_03 = n_GmOb_02; s_GmOb_04 = null;
   			
   			s_Sentence = "麟「そんな！なんで戦うことに！？」";
	        s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 =  1.3f; s_GmOB_y02 = -3.2f;
    	    s_GmOB_x03 = -3.3f; s_GmOB_y03 = -1.0f; s_GmOB_x04 = 0; s_GmOB_y04 = 0f;
   			
   			SpakePosition = 3;

			SpeakObjSelect(  s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						 	s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		case 12:
 	 		//里香の会話
   			s_ObFL_01 = true; s_ObFL_02 = true; s_ObFL_03 = true; s_ObFL_04 = false;
   			// Last dialogue line of Story_01. Once the timer advances SpeakNum past this case,
   			// case 13 ends the talk.
   			s_GmOb_01 = n_GmOb_12; s_GmOb_02 = n_GmOb_13; s_GmOb_03 = n_GmOb_02; s_GmOb_04 = null;
   			
   			s_Sentence = "里香「いくなのです！！」";
	        s_GmOB_x01 = -6.6f; s_GmOB_y01 = -3.2f; s_GmOB_x02 =  1.3f; s_GmOB_y02 = -3.2f;
    	    s_GmOB_x03 = -3.3f; s_GmOB_y03 = -1.0f; s_GmOB_x04 = 0; s_GmOB_y04 = 0f;
   			
   			SpakePosition = 3;

			SpeakObjSelect(  s_ObFL_01, s_ObFL_02, s_ObFL_03, s_ObFL_04, s_GmOb_01, s_GmOb_02, s_GmOb_03, s_GmOb_04, s_Sentence,
						 	s_GmOB_x01, s_GmOB_y01, s_GmOB_x02, s_GmOB_y02, s_GmOB_x03, s_GmOB_y03, s_GmOB_x04, s_GmOB_y04);
			break;
		// Ends the talk. The counters go back to 0 so the next conversation starts at its first
		// line with a fresh timer. Clearing GlobalCS.SpeakFlag stops Run from counting or calling
		// any story until the flag is set again.
		case 13:
   			SpeakNum = 0;
		    SpeakTime = 0;
		    GlobalCS.SpeakFlag = false;
		    SpeakSkip = false;
			GameObject[] talking;
		    // FindGameObjectsWithTag returns the active objects with this tag, so every active
		    // SpekeTurn object in the scene is destroyed, whatever created it.
		    talking = GameObject.FindGameObjectsWithTag("SpekeTurn");
		    foreach (GameObject spe in talking){
		      Destroy(spe);
		    }
			break;
		}
	}
}
