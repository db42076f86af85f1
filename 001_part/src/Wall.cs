using UnityEngine;

public class Wall : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// Trigger entries are received but nothing happens.
    /// </summary>
    void OnTriggerEnter2D(Collider2D c)
    {
     
    }
}
