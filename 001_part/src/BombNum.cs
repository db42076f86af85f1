using UnityEngine;

public class BombNum : MonoBehaviour {

	private GameObject[] DummyObj;

	private float Bomb_Num;

	// Use this for initialization
	void Start () {

		DummyObj = GlobalCS.DummyObj;
		this.transform.parent = DummyObj[0].transform;

		// Remembers the stock at spawn; any later drop below it removes this icon.
		Bomb_Num = GlobalCS.BombGFNum;
	}

	// Update is called once per frame
	void Update () {

		if (GlobalCS.BombGFNum < Bomb_Num) {
			// Shifts the next icon slot 0.74 left.
			GlobalCS.bombGF_x = GlobalCS.bombGF_x - 0.74f;
			Destroy (gameObject);
		}

	}
}
