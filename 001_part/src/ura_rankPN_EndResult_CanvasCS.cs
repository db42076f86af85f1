using UnityEngine; 
using UnityEngine.UI;

public class ura_rankPN_EndResult_CanvasCS : MonoBehaviour { 

	/* Use this for initialization */ 
	void Start () { 
	} 
	
	// Update is called once per frame 
	void Update () { 
			// Polled every frame, so the overlay goes away on the first frame after name entry
			// ends.
			if (GlobalCS.rankNameSelectFlag == false) {
				Destroy (gameObject);
			}
	} 
}
