/*
 * Counts one more hit in CanvasConfig.SUMPointScore, then works out a score from it and
 * CanvasConfig.glazeScore. It adds that score to GlobalCS.ItemScoreFlag and shows it as text
 * rising 0.05 per unpaused tick for 21 ticks.
 */
using UnityEngine;

public class itemTextObj_tenCS : MonoBehaviour {
	
	private GameObject[] DummyObj;
	
	private int score;
	
	private int time;
	
	private float pos_y;
	
	// Use this for initialization
	void Start () {
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj[0].transform;
		pos_y = 0.05f;
		time=0;
		CanvasConfig.SUMPointScore+=1;
		
		
		// The count has already been incremented here. At y ≥ 1.2 the text turns half-transparent
		// yellow and scores more. With SUMPointScore 1 and glazeScore 2, this branch gives 700 and
		// the lower one gives 130.
		if(transform.position.y >= 1.2f){
			GetComponent<TextMesh>().color = new Color(1,1,0,0.5f);
			score = (500*CanvasConfig.SUMPointScore)+(50*CanvasConfig.glazeScore)+100;
			GlobalCS.ItemScoreFlag += score;	
		}else{
			score = (100*CanvasConfig.SUMPointScore)+(10*CanvasConfig.glazeScore)+10;	
			GlobalCS.ItemScoreFlag += score;	
		}


		
		GetComponent<TextMesh>().text = score.ToString();
		GlobalCS.GlobalUpDate += this.Run;
	}
	
	// Update is called once per frame
	void Run () {
		if(!GlobalCS.PauseFlag){
			if(time <= 20){
				transform.Translate (0, pos_y, 0);
			}	
			if(time >= 20){
				GlobalCS.GlobalUpDate -= this.Run;
				Destroy(this.gameObject);
			}	
			time++;
		}
	}
}
