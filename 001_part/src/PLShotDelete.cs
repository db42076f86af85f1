/*
 * On Start it reparents itself under GlobalCS.DummyObj[0], and calling PLShotDeleteAnimationEnd
 * destroys its own GameObject.
 */
using UnityEngine;

public class PLShotDelete : MonoBehaviour {

	GameObject[] DummyObj;

	void Start(){
		DummyObj =  GlobalCS.DummyObj;
		transform.parent = DummyObj[0].transform;
	}

	public void PLShotDeleteAnimationEnd() 
	{
		Destroy(gameObject);
	}
}
