/*
 * Holds the mesh opaque white for the first 50 unpaused frames. It then lowers the alpha by 0.01
 * per frame and destroys the object once the alpha reaches 0, about 100 frames later.
 */
using UnityEngine;

public class First_Plane_BlackCS : MonoBehaviour {

	float timer;

	float Render;
	MeshRenderer meshrender;
	
	// Use this for initialization
	void Start () {

		timer = 0;

		Render = 0;
	}
	
	// Update is called once per frame
	void Update () {

		if (GlobalCS.PauseFlag == false) {
		
			if (timer < 50) {
				Render = 1;
				meshrender = GetComponent<MeshRenderer> ();    // シーンの描画ルール（MeshRenderer）を取得			
				meshrender.material.color = new Color (1.0f,1.0f,1.0f,1.0f);
			}

			if (timer >= 50) {
				Render -= 0.01f;
				meshrender = GetComponent<MeshRenderer> ();    // シーンの描画ルール（MeshRenderer）を取得			
				meshrender.material.color = new Color (1.0f,1.0f,1.0f,Render);

				if(Render <= 0)
				{
					Destroy (gameObject);
				}
			}

			// The timer advances only while unpaused, so pausing freezes the fade.
			timer++;
		}

	}
}
