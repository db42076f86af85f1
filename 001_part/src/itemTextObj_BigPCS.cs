/*
 * Pops up a "100" text that adds 100 to GlobalCS.ItemScoreFlag at Start. On each unpaused
 * GlobalUpDate tick it moves up 0.05 and removes itself when time reaches 20.
 */
using UnityEngine;

public class itemTextObj_BigPCS : MonoBehaviour {
	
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
		score = 100;
		
		
		GlobalCS.ItemScoreFlag += score;	
		GetComponent<TextMesh>().text = score.ToString();

		
		GlobalCS.GlobalUpDate += this.Run;
	}
	
	// Update is called once per frame
	void Run () {

		if(!GlobalCS.PauseFlag){		
			// time runs 0 through 20, so the text makes 21 moves (1.05 units in all); the tick at
			// 20 both moves and destroys it.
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
