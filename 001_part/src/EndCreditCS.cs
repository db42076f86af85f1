/*
 * Scrolls the credits upward from y = -22 to 22 and holds them there. Holding confirm speeds the
 * scroll, and a later press at the end loads the EndResult scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;	//シーン切り替え

public class EndCreditCS : MonoBehaviour {

	//スクロール位置
	private float pos_y;

		/// <summary>
		/// Set on every confirm release and cleared by a held frame at the end, so it decides
		/// whether a press at the end changes scene.
		/// </summary>
		private bool flag;

		private float last_pos_y;

	// 初期化
	void Start () {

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
			
			flag = false;
			pos_y = -22f;
			last_pos_y = 22f;
			transform.position = new Vector3(0, pos_y, 0);


	}
	
	// 更新
	void Update () {

			//もしスクロール位置が最後まで来たらそこで止める
		if(pos_y >= last_pos_y) transform.position = new Vector3 (0, last_pos_y, 0);
		else {
			// Unassisted, the scroll takes 44 / 0.005 = 8800 frames. With the button held it moves
			// 0.055 per frame, so about 800 frames.
			pos_y += 0.005f;
			transform.position = new Vector3(0, pos_y, 0);
			

		}



		//botaNを押している間はどんどん落ちていく。
		if (Input.GetKey(KeyCode.Z) || Input.GetButton(TitleCS.ConfBT_01))
        {
			// pos_y is not clamped here and can pass last_pos_y. The display is clamped instead,
			// at the top of Update.
			pos_y += 0.05f;


				//最後まで来ていれば次のSceneにいく。
				if (pos_y >= last_pos_y && flag == true)
				{
					//最初の状態に戻す
					Start();

					SceneManager.LoadScene("EndResult");
				}
				if (pos_y >= last_pos_y) flag = false;


				
        }

		//ボタンを一度離した後は戻るように(誤爆防止)
				if (Input.GetButtonUp(TitleCS.ConfBT_01) || Input.GetKeyUp(KeyCode.Z)) 
				{
				flag = true;
				}
}
}
