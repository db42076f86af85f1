/*
 * Plays one of three ending scripts, chosen by GlobalCS.gamePlayNum and TitleCS.PlayerSelectNum,
 * one sentence per value of storyGoFlag. Each frame Update advances the counter on a timer or a
 * confirm press. It picks the sentence for the current value, spawns a scene image on some values,
 * and writes the sentence into the canvas child named Text. On the branch's last value it loads
 * the EndCredit scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;	//シーン切り替え

public class CanvasEndstory : MonoBehaviour {

		public Canvas canvas;	//キャンバス

		public GameObject scene01_02;
		public GameObject scene01_03;
		public GameObject scene01_04;
		public GameObject scene01_05;
		public GameObject scene01_06;
		public GameObject scene02_02;
		public GameObject scene02_03;
		public GameObject scene02_04;
		public GameObject scene03_02;
		public GameObject scene03_03;
		public GameObject scene03_04;

		/// <summary>
		/// Makes each image spawn once, even though its case runs every frame: the spawning case
		/// clears this flag and the following case sets it again.
		/// </summary>
		private bool sceneinst;	//次のシーンを召喚するかどうか


	// テキストを編集するためのコンポーネント
	Text target;

	//ゲーム開始４秒前からスキップの時間制限をなくす。
	private int SpeakTime;
	/// <summary>
	/// True while the confirm button is up. A press sets it false, so holding the button advances
	/// only one line.
	/// </summary>
	private bool SpeakSkip;

	//ゲームスタートからのゲーム進行状況
	private int storyGoFlag;

		/// <summary>
		/// Stops the auto-advance timer when the last line is reached. Each branch resets it at its
		/// case 0.
		/// </summary>
		private int storyGoFlag_Max;

	// 表示する文章
	private string s_Sentence;

		// 初期化
		void Start () {


			// Default input names are filled only when unset, so a binding chosen elsewhere is
			// kept.
			if (TitleCS.ConfBT_01 == null)
			{
			TitleCS.ConfBT_01 = "joykey1";	//Zキー
			}
			if (TitleCS.ConfBT_02 == null)
			{
			TitleCS.ConfBT_02 = "joykey7";
			}
			if (TitleCS.ConfBT_03 == null)
			{
       	     		TitleCS.ConfBT_03 = "joykey3";
			}
			if (TitleCS.ConfBT_04 == null)
			{
       	     		TitleCS.ConfBT_04 = "joykey9";
			}
			

				sceneinst = true;
					// 表示する文章
				s_Sentence = string.Empty;
			// Starting at -2 shows the two caption cases, -2 and -1, before the dialogue at case
			// 0.
			storyGoFlag = -2;
			SpeakSkip = true;
			SpeakTime = 0;

			storyGoFlag_Max = 32; //通常最終文
		}

	//キー入力
	void Update()
	{
		// Once storyGoFlag reaches the last value the timer stops counting, so it cannot push the
		// counter past the final case.
		if (storyGoFlag < storyGoFlag_Max)
		{
			SpeakTime ++;
		}

		// Without input, a line stays for 5000 frames before the next one is shown.
		if (SpeakTime >= 5000)
		{
			SpeakTime = 0;
			storyGoFlag ++;
		}
		//TitleCSのstatic int PlayerSelectNum
		//0は通常魅魔エンディング
		//1はサブキャラクター霊夢エンディング
		if(GlobalCS.gamePlayNum == 0 && TitleCS.PlayerSelectNum == 0)
		{
			// The main ending runs cases -2 to 32, and case 32 leaves the scene.
			switch(storyGoFlag)	//skip
				{
					case -2 : s_Sentence = "翌朝"; break;
					case -1 : s_Sentence = "翌朝、博麗神社";break;
					// This branch's last line is set here, because the cap set in Start may come
					// from a different branch.
					case 0  : 	storyGoFlag_Max = 32; //通常最終文
							if(sceneinst){
							sceneinst = false;
							Instantiate (scene01_02, new Vector3 (0, 0, 0), transform.rotation);}
							s_Sentence = "麟「ふぅ、今日もいい天気ですね。」"; 
							break;
					// Re-arms the flag so that the next spawning case (2) can create its image.
					case 1 : sceneinst = true;
							s_Sentence = "魅魔「そうね。隕石でも降ってきてほしい天気ね。」";
							break;
					case 2 : 
							if(sceneinst){
							sceneinst = false;
							Instantiate (scene01_03, new Vector3 (0, 0, 0), transform.rotation);}
							s_Sentence = "麟「なんで隕石なんですか。」";
							break;
					case 3 : sceneinst = true;
							s_Sentence = "魅魔「変わらない日常より、隕石が降ってきたりした方が楽しいと思うわよ。」";
							break;
					case 4 : s_Sentence = "麟「そんな日常入りません！黙って封印されててください！」";
							break;
					case 5 : s_Sentence = "魅魔「あら、封印しようとして止めたのはあなたじゃない。」";
							break;
					case 6 : 
							if(sceneinst){
							sceneinst = false;
							Instantiate (scene01_04, new Vector3 (0, 0, 0), transform.rotation);}
							s_Sentence = "麟「うっ…、それは、確かにそうですが。」";
							break;
					case 7 : sceneinst = true;
							s_Sentence = "魅魔「何もないところに永遠のように閉じ込められる苦しみはあなたが一番良く知っているものね。」";
							break;
					case 8 : s_Sentence = "麟「…わかっているなら言わないでください。」";
							break;
					case 9 : s_Sentence = "麟「ところで、私を捕まえていったいどうする気だったんですか？」";
							break;
					case 10 : s_Sentence = "麟「私の”力の源”が使えない。変換された力なら扱えるとしても私が使おうとしないと何もできないはずなのに。」";
							break;
					case 11 : s_Sentence = "魅魔「あぁ、それのこと？使えるわよ。あなたがそこにいるだけで。」";
							break;
					case 12 : s_Sentence = "麟「え？」";
							break;
					case 13 : s_Sentence = "魅魔「あなた気づいてないみたいだけど、何もしてないだけでも力が駄々漏れになっているのよ。」";
							break;
					case 14 : s_Sentence = "麟「え！？そうだったんですか！？」";
							break;
					case 15 : s_Sentence = "魅魔「そうよ。駄々漏れになっている力は妖精たちと同じ自然の力に昇華されているわ。」";
							break;
					case 16 : s_Sentence = "魅魔「だから神社の近くにいる妖精にも好かれるのよ。」";
							break;
					case 17 : s_Sentence = "麟「…なるほど、そうだったんですか。」";
							break;
					case 18 : 
							if(sceneinst){
							sceneinst = false;
							Instantiate (scene01_05, new Vector3 (0, 0, 0), transform.rotation);}
							s_Sentence = "魅魔「そ、だから駄々漏れになってるその力を洩れなく吸い上げて魔力に変換する神殿を作れば、夢の魔術神殿の出来上がりよ。」";
							break;
					case 19 : sceneinst = true;
							s_Sentence = "麟「そんな恐ろしい事を…。」";
							break;
					case 20 : s_Sentence = "魅魔「っと、出来たら面白そうだったんだけど、神殿を作るのが面倒なのよね。」";
							break;
					case 21 : s_Sentence = "魅魔「それに出来上がったら面白そうではあるけど、その後特にやること決まってないのよね。」";
							break;
					case 22 : s_Sentence = "麟「…」";
							break;
					case 23 : s_Sentence = "麟「つまり作る気はなかったと。」";
							break;
					case 24 : s_Sentence = "魅魔「えぇ、そうよ。」";
							break;
					case 25 : s_Sentence = "麟「夜中に普通の人が耐えられないような妖気を発してまでしていたのに…」";
							break;
					case 26 : s_Sentence = "魅魔「最近退屈だったから、刺激が欲しかったのよ。」";
							break;
					case 27 : 
							if(sceneinst){
							sceneinst = false;
							Instantiate (scene01_06, new Vector3 (0, 0, 0), transform.rotation);}
							s_Sentence = "麟「そんなことで夜中に妖気を発しないで下さい！」";
							break;
					case 28 : sceneinst = true;
							s_Sentence = "かくして、幻想郷に平和は戻った…いや、何もしなくても平和であっただろう。";
							break;
					case 29 : s_Sentence = "かくして、幻想郷に平和は戻った…いや、何もしなくても平和であっただろう。冴月麟の平和な日常はこれからも続く…のか？";
							break;
					case 30 : s_Sentence = "～Game END～";
							break;
					case 31 : s_Sentence = "～Game END～　 ここまで遊んでくれてありがとうございました！";
							break;
					case 32 : 
							s_Sentence = string.Empty;
							// Resets the dialogue state before the scene is replaced by EndCredit.
							storyGoFlag = 0;
							SpeakSkip = true;
							SpeakTime = 0;
							SceneManager.LoadScene("EndCredit");	break;
				}
		}

		//分岐祭壇
		else if(GlobalCS.gamePlayNum == 0 && TitleCS.PlayerSelectNum == 1)
		{
			// The PlayerSelectNum 1 ending ends at case 19.
			switch(storyGoFlag)	//skip
				{
					case -2 : s_Sentence = "翌朝"; break;
					case -1 : s_Sentence = "翌朝、博麗神社";break;
					case 0  : 	storyGoFlag_Max = 19; //分岐祭壇最終文
							if(sceneinst){
							sceneinst = false;
							Instantiate (scene02_02, new Vector3 (0, 0, 0), transform.rotation);}
							s_Sentence = "麟「今日は絶好のお掃除日和ですね。」";
							break;
					case 1  : sceneinst = true;
							s_Sentence = "魅魔「退屈な天気よね」";
							break;
					case 2  : s_Sentence = "麟「刺激的な日常もいいかもしれませんが、平和が一番です。」";
							break;
					case 3  : s_Sentence = "麟「毎日刺激的では体が参ってしまいます。」";
							break;
					case 4  : s_Sentence = "魅魔「そうかしら、ここの巫女は意外と刺激的な毎日を望んでるわよ。」";
							break;
					case 5  : s_Sentence = "霊夢「そうね、平和続きじゃ面白みに欠けるわね。」";
							break;
					case 6  : 
							if(sceneinst){
							sceneinst = false;
							Instantiate (scene02_03, new Vector3 (0, 0, 0), transform.rotation);}
							s_Sentence = "霊夢「でも、平凡な日々があるから突発的な異変が面白いと思うわけで」";
							break;
					case 7  : sceneinst = true;
							s_Sentence = "霊夢「年中異変だらけじゃまいっちゃうわよ。」";
							break;
					case 8 : s_Sentence = "霊夢「ところで魅魔、あんた麟の力が欲しいってちょっかい出したみたいだけど」";
							break;
					case 9   : s_Sentence = "霊夢「あんた、これっぽっちも欲しいと思ってなかったでしょ。」";
							break;
					case 10  : s_Sentence = "麟「え？そうなんですか。」";
							break;
					case 11  : s_Sentence = "魅魔「ええ、ただ遊びたかっただけだよ。」";
							break;
					case 12  : s_Sentence = "麟「そんなことで夜中に妖気を発しないでください！」";
							break;
					case 13  : 
							if(sceneinst){
							sceneinst = false;
							Instantiate (scene02_04, new Vector3 (0, 0, 0), transform.rotation);}
							s_Sentence = "霊夢「まだまだここには慣れないようね。」";
							break;
					case 14 : sceneinst = true;
							s_Sentence = "霊夢「こういう変な奴がいるから、気を付けるのよ。」";
							break;
					case 15 : s_Sentence = "異変という程の異変にならず、今日も幻想郷は平和であった。";
							break;
					case 16 : s_Sentence = "異変という程の異変にならず、今日も幻想郷は平和であった。冴月麟の平和な日常はこれからも続く…かもしれない。";
							break;
					case 17 : s_Sentence = "～Game END～";
							break;
					case 18 : s_Sentence = "～Game END～　 ここまで遊んでくれてありがとうございました！";
							break;
					case 19 : 
							s_Sentence = string.Empty;
							storyGoFlag = 0;
							SpeakSkip = true;
							SpeakTime = 0;
							SceneManager.LoadScene("EndCredit");break;
				}
		}
		//隠しスペルソードマスター
		else
		{
			// Any other combination of the two values uses this script, which ends at case 21.
			switch(storyGoFlag)	//skip
				{
					case -2 : s_Sentence = "翌朝"; break;
					case -1 : s_Sentence = "翌朝、博麗神社";break;
					case 0  : 	storyGoFlag_Max = 21; //隠しエンド最終文
							if(sceneinst){
							sceneinst = false;
							Instantiate (scene03_02, new Vector3 (0, 0, 0), transform.rotation);}
							s_Sentence = "麟「なんだか嫌な天気ですね」";
							break;
					case 1  : sceneinst = true;
							s_Sentence = "麟「…」";
							break;
					case 2  : s_Sentence = "魅魔との対決後、平然とした顔で魅魔は去っていった。";
							break;
					case 3  : s_Sentence = "麟「まだまだ、修行不足だな…」";
							break;
					case 4  : s_Sentence = "魔理沙「お、どうした麟。しょぼくれた顔なんかして。」";
							break;
					case 5  : 
							if(sceneinst){
							sceneinst = false;
							Instantiate (scene03_03, new Vector3 (0, 0, 0), transform.rotation);}
							s_Sentence = "麟「あ、魔理沙さんおはようございます。」";
							break;
					case 6 : sceneinst = true;
							s_Sentence = "魔理沙「その顔は魅魔様を倒せなくて悔しいって感じの顔だな。」";
							break;
					case 7 : s_Sentence = "麟「…はい。」";
							break;
					case 8 : s_Sentence = "魔理沙「膨大な力を持っているのに、それを生かしきれてない自分が府がいない。そんなところか。」";
							break;
					case 9 : s_Sentence = "麟「……はい。」";
							break;
					case 10 : s_Sentence = "魔理沙「なら私が稽古をつけてやるよ。」";
							break;
					case 11 : 
							if(sceneinst){
							sceneinst = false;
							Instantiate (scene03_04, new Vector3 (0, 0, 0), transform.rotation);}
							s_Sentence = "麟「え？本当ですか。」";
							break;
					case 12 : sceneinst = true;
							s_Sentence = "魔理沙「あぁ、ただお前の使う神仙術は使えないから弾幕としての稽古だけどな。」";
							break;
					case 13  : s_Sentence = "麟「はい！全然問題ないです。是非お願いします！」";
							break;
					case 14  : s_Sentence = "魔理沙「…はは、誰かさんとは大違いだな。ちゃんと稽古してやるからしっかりついてくるんだぞ。」";
							break;
					case 15 : s_Sentence = "麟「はい！」";
							break;
					case 16 : s_Sentence = "麟はあの夜、魅魔に負けた事が悔しくてならなかった。";
							break;
					case 17 : s_Sentence = "魅魔が自分を連れ去るだの、力を利用するなどの事を忘れる程、";
							break;
					case 18 : s_Sentence = "魅魔が自分を連れ去るだの、力を利用するなどの事を忘れる程、彼女は負けた事が悔しくてならなかった…。";
							break;
					case 19 : s_Sentence = "～Game END～";
							break;
					case 20 : s_Sentence = "～Game END～　 次はノーコンテニュークリアを目指そう！";
							break;
					case 21 : 
							s_Sentence = string.Empty;
							storyGoFlag = 0;
							SpeakSkip = true;
							SpeakTime = 0;
							SceneManager.LoadScene("EndCredit");break;
				}
		}

		// 子要素を順にチェック(「キャンバス」直下の１個のTextを選択させるため)
		foreach (Transform n in canvas.transform) {
			// 名前が「Text」だったとき
			if (n.name == "Text") {
				// 「Text」に含まれるテキスト(UI.Text型)を取得
				target = n.gameObject.GetComponent<Text>();
					// テキストを指定
					target.text = s_Sentence;
					}
				}


				// A press moves the timer two frames short of 5000. Traced: 4998 now, 4999 next
				// frame, and on the frame after that it reaches 5000 and advances.
				if (Input.GetButtonDown(TitleCS.ConfBT_01) || Input.GetKeyDown(KeyCode.Z))
				{
					if (SpeakSkip == true)
					{
						// Only the first frame of a hold does this, because SpeakSkip stays false
						// until release.
						SpeakTime = 4998;
						SpeakSkip = false;
					}
				}

				// A release resets the timer, so a tap released before the advance frame shows no
				// new line.
				if (Input.GetButtonUp(TitleCS.ConfBT_01) || Input.GetKeyUp(KeyCode.Z))
				{
					SpeakTime = 0;
					SpeakSkip = true ;
				} 
	}


}
