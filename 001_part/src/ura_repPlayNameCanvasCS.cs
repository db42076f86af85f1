using UnityEngine;

public class ura_repPlayNameCanvasCS : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Checked every frame, so the canvas closes the first frame replay name entry is off.
        if (GlobalCS.repNameSelectFlag == false)
        {
            Destroy(gameObject);
        }
    }
}
