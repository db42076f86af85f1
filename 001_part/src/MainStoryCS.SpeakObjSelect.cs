/*
 * Shows one line of a story conversation. On the call where SpeakTime is 2 it clears objects
 * tagged "SpekeTurn" and spawns the flagged portraits and the speech box. On every call it
 * publishes the sentence for SpeakCanvasCS and checks the shot button for a skip.
 */
using UnityEngine;

public partial class MainStoryCS : MonoBehaviour {

	private void SpeakObjSelect(bool ObFL_01, bool ObFL_02, bool ObFL_03, bool ObFL_04, 
		GameObject GmOb_01, GameObject GmOb_02, GameObject GmOb_03, GameObject GmOb_04, 
		string Sentence, float GmOB_x01, float GmOB_y01, float GmOB_x02, float GmOB_y02, 
		float GmOB_x03, float GmOB_y03,float GmOB_x04, float GmOB_y04)  {
		if (SpeakTime == 2) {
			GameObject[] obj = GameObject.FindGameObjectsWithTag ("SpekeTurn");
			foreach (GameObject o in obj) {
				Destroy (o);
			}

			if (ObFL_01) {
				Instantiate (GmOb_01, new Vector3 (GmOB_x01, GmOB_y01, 0), transform.rotation);
			}

			if (ObFL_02) {
				Instantiate (GmOb_02, new Vector3 (GmOB_x02, GmOB_y02, 0), transform.rotation);
			}

			if (ObFL_03) {
				Instantiate (GmOb_03, new Vector3 (GmOB_x03, GmOB_y03, 0), transform.rotation);
			}

			if (ObFL_04) {
				Instantiate (GmOb_04, new Vector3 (GmOB_x04, GmOB_y04, 0), transform.rotation);
			}


			Instantiate (spekecube, new Vector3 (-3f, -4.8f, 0), transform.rotation);
			Instantiate (CanvasSpeak, new Vector3 (-0.34f, 1f, 0), transform.rotation);

		}
		GlobalCS.SpeakContent = Sentence;

		// Holding shot jumps SpeakTime to 990 only once. Releasing the button re-arms SpeakSkip.
		if (GlobalCS.Player_Shot == 1f) {
			if (SpeakSkip) {
				shotButton_Flag = 0;
				SpeakTime = 990;
				SpeakSkip = false;
			}
		}

		if (GlobalCS.Player_Shot == 0f) {
			shotButton_Flag = 0;
			SpeakSkip = true;
		}
	}
}
