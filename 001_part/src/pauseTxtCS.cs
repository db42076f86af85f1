using UnityEngine;

public class pauseTxtCS : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Highlighted yellow while option 0 of the pause menu is selected.
		if(GlobalCS.PauseSelect == 0){
			GetComponent<SpriteRenderer>().color = new Color(1f,1f,0f,1f);
		}else{
			GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
		}
	}
}
