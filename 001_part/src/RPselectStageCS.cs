/*
 * Shows one stage icon on the replay screen and slides it into place. While
 * replayStart_CanvasCS.repfileSelectFlag is set, the icon is parked 5.6 units right of its start.
 * Once the flag clears, Update moves it left 0.1 per frame until it is back at its starting x. The
 * icon matching TitleCS.stageSelect is opaque; the others are half transparent and nudged 0.1 left
 * and up.
 */
using UnityEngine;

public class RPselectStageCS : MonoBehaviour {

	public int stageSelect;		//ステージ番号保持用

	//選択時の位置
	private float pos_x_select;
	private float pos_x_move;
	private float pos_x;

	private float pos_y_select;
	private float pos_y_move;
	private float pos_y;

	//移動完了時の位置
	private float move_x;
	private float move_x_pos;

	// Use this for initialization
	void Start () {

		pos_x_select = this.transform.position.x -0.1f;
		pos_y_select = this.transform.position.y -0.1f;

		//初期位置を固定
		pos_x = this.transform.position.x;
		pos_y = this.transform.position.y;

		// This is the parking x; with a start x of 0 it is 5.6, so sliding back at 0.1 per frame
		// takes about 56 frames.
		pos_x_move = this.transform.position.x +5.6f;
		pos_y_move = this.transform.position.y;

		move_x = 0.1f;
		// Until the first parked frame sets this to pos_x_move, it equals the start x, so no slide
		// happens.
		move_x_pos = this.transform.position.x;

	}
	
	// Update is called once per frame
	void Update () {
		
		if (!replayStart_CanvasCS.repfileSelectFlag) {
			if (GlobalCS.practiceFlag == "PL") {

				// In PL mode only the icon whose stageSelect equals stageInt is updated; the
				// others keep their last position and color.
				if (replayStart_CanvasCS.stageInt == stageSelect) {

					if (stageSelect == TitleCS.stageSelect) {
						//不透明に
						GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);

						if (pos_x < this.transform.position.x) {
							move_x_pos = move_x_pos - move_x;
							this.transform.position = new Vector3 (move_x_pos, pos_y, 1f);
						} else {
							this.transform.position = new Vector3 (move_x_pos, pos_y, 1f);
						}

					}
					//選択していないもの
					else {
						GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0.5f);

						// The test reads the drawn x, which is move_x_pos - 0.1 here, so
						// unselected icons stop one step before the selected one.
						if (pos_x < this.transform.position.x) {
							move_x_pos = move_x_pos - move_x;
							this.transform.position = new Vector3 (move_x_pos - 0.1f, pos_y + 0.1f, 1f);
						} else {
							this.transform.position = new Vector3 (move_x_pos - 0.1f, pos_y + 0.1f, 1f);
						}

					}//selectにの処理

				}//stageIntの処理

			}//通常プレイ
			else {

				if (replayStart_CanvasCS.stageInt >= stageSelect) {

					if (replayStart_CanvasCS.stageInt != 6) {
						if (stageSelect == TitleCS.stageSelect) {
							//不透明に
							GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);

							if (pos_x < this.transform.position.x) {
								move_x_pos = move_x_pos - move_x;
								this.transform.position = new Vector3 (move_x_pos, pos_y, 1f);
							} else {
								this.transform.position = new Vector3 (move_x_pos, pos_y, 1f);
							}

						}
						//選択していないもの
						else {
							GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0.5f);

							if (pos_x < this.transform.position.x) {
								move_x_pos = move_x_pos - move_x;
								this.transform.position = new Vector3 (move_x_pos - 0.1f, pos_y + 0.1f, 1f);
							} else {
								this.transform.position = new Vector3 (move_x_pos - 0.1f, pos_y + 0.1f, 1f);
							}

						}//selectにの処理
					} else {
						// When stageInt is 6, only the selected icon is refreshed and unselected
						// ones stay as they were.
						if (stageSelect == TitleCS.stageSelect) {
							//不透明に
							GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);

							if (pos_x < this.transform.position.x) {
								move_x_pos = move_x_pos - move_x;
								this.transform.position = new Vector3 (move_x_pos, pos_y, 1f);
							} else {
								this.transform.position = new Vector3 (move_x_pos, pos_y, 1f);
							}

						}
					}


				}//stageIntの処理

			}//通常

		} else {
			this.transform.position = new Vector3 (pos_x_move, pos_y_move, 1f);
			// Resetting move_x_pos restarts the slide from the parked spot each time the flag
			// clears.
			move_x_pos = pos_x_move;
		}
	}
}
