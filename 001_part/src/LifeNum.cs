using UnityEngine;

public class LifeNum : MonoBehaviour {
	GameObject[] DummyObj;
	int Life_Num;
	// Use this for initialization
	void Start () {
		DummyObj = GlobalCS.DummyObj;
		// The life icon is parented under the first shared dummy object.
		transform.parent = DummyObj [0].transform;
		Life_Num = GlobalCS.LifeGFNum;
	}
	
	// Update is called once per frame
	void Update () {
		// The icon removes itself once lives drop below the count it represented and shifts the
		// next icon position back by 0.74.
		if(GlobalCS.PlayerLifeNum < Life_Num){
			GlobalCS.LifeGF_x -= 0.74f; 
			Destroy(gameObject);
		}
	}
}
