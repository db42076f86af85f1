using UnityEngine;
using UnityEngine.UI;

public class titleJumpTxtCS : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Either pause selector being 1 turns the text yellow; any other value restores white
        // every frame.
        if (GlobalCS.GO_PauseSelect == 1 || GlobalCS.PauseSelect == 1)
        {
            GetComponent<SpriteRenderer>().color = new Color(1, 1, 0, 1);
        }
        else
        {
            GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
        }
    }
}
