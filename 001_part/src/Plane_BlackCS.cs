/*
 * Fades the object's MeshRenderer material in, holds it opaque, then fades it out and destroys the
 * object, counting only frames in which GlobalCS.PauseFlag is false.
 */
using UnityEngine;

public class Plane_BlackCS : MonoBehaviour
{
    private float timer;
    private float Render;
    private MeshRenderer meshrender;

    // Start is called before the first frame update
    void Start()
    {
        timer = 0;
        Render = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (GlobalCS.PauseFlag == false)
        {
            if (timer < 100)
            {
                // Each of frames 0 to 99 adds 0.01, so alpha reaches about 1.0 after 100 unpaused
                // frames.
                Render += 0.01f;
                MeshRenderer meshrender = GetComponent<MeshRenderer>();
                meshrender.material.color = new Color(1.0f, 1.0f, 1.0f, Render);
            }
            if (timer >= 100 && timer <= 300)
            {
                // Pinning Render to exactly 1 makes the fade-out start from full opacity whatever
                // rounding the fade-in left.
                Render = 1;
                MeshRenderer meshrender = GetComponent<MeshRenderer>();
                meshrender.material.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
            }
            if (timer > 300)
            {
                Render -= 0.01f;
                MeshRenderer meshrender = GetComponent<MeshRenderer>();
                meshrender.material.color = new Color(1.0f, 1.0f, 1.0f, Render);

                // Starting from 0.99 at frame 301, about 100 more frames bring alpha to zero, when
                // the object is removed.
                if (Render <= 0)
                {
                    Destroy(gameObject);
                }
            }

            timer++;
        }

    }
}
