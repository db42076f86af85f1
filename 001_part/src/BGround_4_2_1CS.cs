using UnityEngine;

public class BGround_4_2_1CS : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// Static backdrop; it only removes itself once the stage is no longer 4.
		if (GlobalCS.PauseFlag == false) {

			if (GlobalCS.StageFlag != 4)
			{
				Destroy (gameObject);
			}

		}

	}
}
