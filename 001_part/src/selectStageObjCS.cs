/*
 * Highlights stage icons while TitleCS.SelectFlag is 3: the icon matching TitleCS.stageSelect is
 * opaque and shifted 0.1 left and 0.1 up, and the rest are half transparent at their start
 * position.
 */
using UnityEngine;

public class selectStageObjCS : MonoBehaviour {

	public int stageSelect;		//ステージ番号保持用

	//選択時の位置
	private float pos_x_select;
	private float pos_x;

	private float pos_y_select;
	private float pos_y;

	//移動完了時の位置
	private float pos_x_end;
	private float pos_y_end;

	//移動完了の位置
	private float pos_x_end_pos;
	private float pos_y_end_pos;

	// Use this for initialization
	void Start () {
		pos_x_select = this.transform.position.x -0.1f;
		pos_y_select = this.transform.position.y +0.1f;

		//初期位置を固定
		pos_x = this.transform.position.x;
		pos_y = this.transform.position.y;



	}
	
	// Update is called once per frame
	void Update () {
	
		if (TitleCS.SelectFlag == 3) {//選択時

			//TitleCSの選択時のフラグが(ステージ)の時
			if (stageSelect == TitleCS.stageSelect) {
				//不透明に
				GetComponent<SpriteRenderer>().color = new Color (1f, 1f, 1f, 1f);



				this.transform.position = new Vector3 (pos_x_select, pos_y_select, 1f);
			}
			//選択していないもの
			else {
				GetComponent<SpriteRenderer>().color = new Color (1f, 1f, 1f, 0.5f);

				this.transform.position = new Vector3 (pos_x, pos_y, 1f);

			}


		} else {
			// Any other SelectFlag value destroys the icon, so it does not come back when the flag
			// returns to 3.
			Destroy (this.gameObject);
		}
	}
}
