using UnityEngine;

public class ura_rankPlayNameCanvasCS : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Checked every frame, so the canvas closes the first frame rank name entry is off.
        if (GlobalCS.rankNameSelectFlag == false)
        {
            Destroy(gameObject);
        }
    }
}
