/*
 * Parents this effect under the first GlobalCS.DummyObj entry at Start, and destroys its own
 * object when EnemyDeleteAnimationEnd is called.
 */
using UnityEngine;

public class Delete_Effect : MonoBehaviour {

    GameObject[] DummyObj;//オブジェクトのデータが入った配列

    // Use this for initialization
    void Start () {

        DummyObj = GlobalCS.DummyObj;
        transform.parent = DummyObj[0].transform;
    }
	
    //敵消しエフェクトアニメ終了時に呼び出す
	public void EnemyDeleteAnimationEnd()
    {
        Destroy(gameObject);
    }
}
