/*
 * Loads a sprite prefab from Resources in Start. While flag is false, each frame it places two
 * copies at points fixed relative to this object and rotated with it. flag is only ever set to
 * false here, so two copies are spawned every frame.
 */
using UnityEngine;

public class testEnemyShot_012CS : MonoBehaviour {
 	
	public GameObject test1;

	private bool flag;
	
	// Use this for initialization
	void Start () {
		test1 = Resources.Load ("Main_process/TestLineSprite_1", typeof(GameObject)) as GameObject;
		flag = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(flag == false){
			
			float xx, yy;
			float x = 0.1f;			//前後のオフセット，当たり判定の大きさ
			float y = 1.25f;			//左右のオフセット，当たり判定の大きさ
			float x2 = -0.1f;			//前後のオフセット，当たり判定の大きさ
			float y2 = 1.25f;			//左右のオフセット，当たり判定の大きさ
			
			// eulerAngles.z runs from 0 to 360 degrees, so the rotation below works on any
			// heading.
			float r = transform.eulerAngles.z;		//キャラの回転方向取得
			
			// Same as multiplying by Mathf.Deg2Rad; e.g. 90 degrees gives about 1.5708.
			float rr = (Mathf.PI * r )/ 180.0f;		//回転方向をラジアンに変換
			
			
			// Turns the local offset (x, y) by the z angle with the 2D rotation formula; at 90
			// degrees, (0.1, 1.25) becomes (-1.25, 0.1) from the position.
			xx = transform.position.x + (x  * Mathf.Cos(rr) - y  * Mathf.Sin(rr));
			yy = transform.position.y + (x  * Mathf.Sin(rr) + y * Mathf.Cos(rr));
			
			Instantiate (test1, new Vector3(xx, yy, 1), transform.rotation);
			
			// The second point mirrors the first across the object's forward axis, using x2 =
			// -0.1.
			xx = transform.position.x + (x2  * Mathf.Cos(rr) - y2  * Mathf.Sin(rr));
			yy = transform.position.y + (x2  * Mathf.Sin(rr) + y2 * Mathf.Cos(rr));
			
			Instantiate (test1, new Vector3(xx, yy, 1), transform.rotation);
			
		}
	}
}
