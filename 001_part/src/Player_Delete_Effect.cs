/*
 * Parents this effect under GlobalCS.DummyObj[0] on Start, and destroys it when
 * PlayerDeleteEffectAnimationEnd is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Player_Delete_Effect : MonoBehaviour
{
    GameObject[] DummyObj;

    void Start()
    {
        DummyObj = GlobalCS.DummyObj;
        transform.parent = DummyObj[0].transform;
    }

    
    public void PlayerDeleteEffectAnimationEnd()
    {
        Destroy(gameObject); //エフェクトが終了するとき敵やプレイヤーが分身しているように見せないためDestroy
    }
}
