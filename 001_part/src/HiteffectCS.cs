/*
 * Plays a short flash that grows and fades each frame, then destroys itself.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class HiteffectCS : MonoBehaviour {

    float size; //エフェクトのサイズ
    float color; //エフェクトの透明度

	
	void Start () {
        size = 0;
        color = 1f;
        transform.localScale = new Vector3(size,size,size);
	}
	
	
	void Update () {

        // Trace: size goes 0, 2, … 16, giving nine growth frames that end at size 18 with alpha
        // about 0.1. The tenth frame destroys the object.
        if (size <= 16)
        {

            size += 2;
            color -= 0.1f;
            transform.localScale = new Vector3(size, size, 1);
            GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, color);


        }
        else
        {
            Destroy(gameObject); //エフェクトが終了するとき敵やプレイヤーが分身しているように見せないためDestroy

        }
    }
}
