/*
 * Destroys its object on the third Update: time goes 1, 0, -1, and only a negative value triggers
 * Destroy.
 */
using UnityEngine;

/// <summary>
/// Test Line _1
/// </summary>
public class TestLine_1CS : MonoBehaviour
{

    int time;
    
    void Start()
    {
        time = 1;
    }

    void Update()
    {
        if (time < 0)
        {
            Destroy(gameObject);
        }
        else
        {
            time--;
        }

    }
}
