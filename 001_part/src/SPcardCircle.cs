/*
 * Spins the object about z by 3 degrees per frame, ignoring pause, and destroys it after 219
 * frames, as EffectTime climbs from 1 to 220.
 */
using UnityEngine;

public class SPcardCircle : MonoBehaviour
{

    private float EffectTime;

    private float tama_ANG;
    private Quaternion tama_rotation;
    void Start()
    {
        tama_ANG = 0;
        EffectTime = 1.0f;
    }

    // Update is called once per frame
    void Update()
    {
        tama_ANG = EffectTime * 3;
        tama_rotation.eulerAngles = new Vector3(0f, 0f, tama_ANG);
        transform.rotation = tama_rotation;

        EffectTime = EffectTime + 1f;

        if (EffectTime >= 220f)
        {
            Destroy(gameObject);
        }
    }
}
