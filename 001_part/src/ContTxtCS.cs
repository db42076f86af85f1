using UnityEngine;

public class ContTxtCS : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Highlighted yellow while option 0 of the game-over pause menu is selected.
		if(GlobalCS.GO_PauseSelect == 0){
			GetComponent<SpriteRenderer>().color = new Color(1f,1f,0f,1f);
		}else{
			GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
		}
	}
}
