/*
 * Fades the title sprite in, holds it, fades it out and destroys it on a fixed frame schedule that
 * ignores GlobalCS.PauseFlag.
 */
using UnityEngine;

public class Stage_TitleCS : MonoBehaviour
{
    private float Time;
    private float Obj_Color;

    // Start is called before the first frame update
    void Start()
    {
        // Alpha starts at 0, so the sprite is invisible before the first Update.
        Time = 0;
        Obj_Color = 0;
        GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, Obj_Color);
    }

    // Update is called once per frame
    void Update()
    {
        if (Time <= 100 && Obj_Color <= 1)
        {
            Obj_Color = Obj_Color + 0.01f;
            GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, Obj_Color);
        }
        if (Time >= 300 && Time <= 400 && Obj_Color >= 0)
        {
            Obj_Color = Obj_Color - 0.01f;
            GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, Obj_Color);
        }

        // The fade-out window covers frames 300 to 400, so about 100 steps of 0.01 take alpha back
        // near zero as the object is destroyed.
        if (Time >= 400)
        {
            Destroy(gameObject);
        }

        Time++;
    }
}
