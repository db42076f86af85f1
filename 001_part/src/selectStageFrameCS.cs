/*
 * Destroys its object on any frame where TitleCS.SelectFlag is not 3, so it exists only during
 * stage choice.
 */
using UnityEngine;
using UnityEngine.UI;

public class selectStageFrameCS : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }
    void Update()
    {
        if (TitleCS.SelectFlag != 3)
        {
            Destroy(this.gameObject);
        }
    }
}
