/*
 * Shows "Bonus +" with the stage bonus, adds that bonus to GlobalCS.ItemScoreFlag, and stays still
 * until time reaches 200 unpaused ticks.
 */
using UnityEngine;

public class itemTextObj_BossClearCS : MonoBehaviour {
	
	private GameObject[] DummyObj;
	
	private int score;
	
	private int time;
	
	// Use this for initialization
	void Start () {
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj[0].transform;
		time=0;
		// The bonus scales with GlobalCS.StageFlag; StageFlag 3 gives 150000.
		score = 50000*GlobalCS.StageFlag;

		GetComponent<TextMesh>().text = "Bonus +"+score.ToString();	
		
		GlobalCS.ItemScoreFlag += score;	
		
		GlobalCS.GlobalUpDate += this.Run;
	}

	void Run () {

		if(!GlobalCS.PauseFlag){		
			if(time >= 200){
				GlobalCS.GlobalUpDate -= this.Run;
				Destroy(this.gameObject);
			}	
			time++;
		}
	}
}
