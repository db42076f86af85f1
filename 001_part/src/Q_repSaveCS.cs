/*
 * Shows a yes/no prompt on canvas and acts on the choice. When select is true, Yes is drawn in
 * opaque yellow and No in half-transparent white; when false, the colours swap. Left picks Yes,
 * right picks No, and Z or TitleCS.ConfBT_01 confirms. Yes spawns the two replay canvases; No
 * clears GlobalCS.repNameSelectFlag and, if a ranking name entry is pending, spawns the two
 * ranking canvases. Either way the prompt then destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class Q_repSaveCS : MonoBehaviour {

	public Canvas canvas;
	public Canvas repcanvas;
	public Canvas ura_repcanvas;
	public Canvas RankingCanvas;
	public Canvas ura_RankingCanvas;
	Text target;
	/// <summary>
	/// True selects Yes; it starts true, so confirming without moving picks Yes.
	/// </summary>
	bool select;
	float joy_x;
	float joy_y;
	float joy_Move;
	/// <summary>
	/// Input cooldown counted in Update calls: each accepted move sets it to 15 and input is
	/// accepted only at 10 or below, so the next five calls after a move ignore input.
	/// </summary>
	int time;

	// Use this for initialization
	void Start () {
		Application.targetFrameRate = 60;  // これは、60fpsで固定
		// Button names fall back to fixed defaults when TitleCS has not set them.
		if (TitleCS.ConfBT_01 == null) {
			TitleCS.ConfBT_01 = "joykey1";
		}
		if (TitleCS.ConfBT_02 == null) {
			TitleCS.ConfBT_02 = "joykey7";
		}
		if (TitleCS.ConfBT_03 == null) {
			TitleCS.ConfBT_03 = "joykey3";
		}
		if (TitleCS.ConfBT_04 == null) {
			TitleCS.ConfBT_04 = "joykey9";
		}

		select = true;
		joy_Move = 0.1f;
		time = 0;
	}

	// Update is called once per frame
	void Update () {
		joy_x = Input.GetAxis("Horizontal");
		joy_y = Input.GetAxis("Vertical");
		foreach(Transform child in canvas.transform){
			if(child.name == "Yes"){
				if(select){
					target = child.gameObject.GetComponent<Text> ();
					target.color = new Color (1f, 1f, 0f, 1f);
				}else{
					target = child.gameObject.GetComponent<Text> ();
					target.color = new Color (1f, 1f, 1f, 0.5f);
				}
			}
			if(child.name == "No"){
				if(select){
					target = child.gameObject.GetComponent<Text> ();
					target.color = new Color (1f, 1f, 1f, 0.5f);
				}else{
					target = child.gameObject.GetComponent<Text> ();
					target.color = new Color (1f, 1f, 0f, 1f);
				}
			}
		}

		if(joy_x != 0){ 
			// The stick test uses the axis value directly; a full left or right tilt satisfies
			// only one of the two conditions, and small drift values satisfy neither.
			if(joy_x < -joy_Move && time <= 10){
				select = true; 
				time = 15;
			}
			if(joy_x > joy_Move && time <= 10){
				select = false; 
				time = 15;
			}
		}

		if (Input.GetKeyDown (KeyCode.LeftArrow) && time <= 10) {
			select = true; 
			time = 15;
		} 
		if (Input.GetKeyDown (KeyCode.RightArrow) && time <= 10) {
			select = false;
			time = 15;
		}

		if (Input.GetKeyDown (KeyCode.Z) || Input.GetButtonDown (TitleCS.ConfBT_01)) {
			// Confirm also respects the cooldown, so a confirm within five calls of a move is
			// ignored.
			if(time <= 10){
				TitleCS.TitleSE_Decision_Flag = true;
				if(select){
					Instantiate (repcanvas, new Vector3 (0, 0, 0), this.transform.rotation);
					Instantiate (ura_repcanvas, new Vector3 (0, 0, 0), this.transform.rotation);
					Destroy (gameObject);
				}else{
					GlobalCS.repNameSelectFlag = false;
					if(GlobalCS.rankNameSelectFlag == true){
						Instantiate (RankingCanvas, new Vector3 (0, 0, 0), this.transform.rotation);
						Instantiate (ura_RankingCanvas, new Vector3 (0, 0, 0), this.transform.rotation);
					}
					Destroy (gameObject);
				}
			}
		}
		// Decremented once per Update and stops at 0.
		if (time > 0) {
			time -= 1;
		}
	}
}
