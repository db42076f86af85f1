using UnityEngine;

public class stage5_SphereCS : MonoBehaviour
{
    private float Scale_xyz;




    // Start is called before the first frame update
    void Start()
    {
        Scale_xyz = 0;
        transform.localScale = new Vector3(Scale_xyz, Scale_xyz, Scale_xyz);
    }

    // Update is called once per frame
    void Update()
    {
        if (GlobalCS.PauseFlag == false)
        {
            // At 0.01 per frame, reaching scale 10 takes about 1000 unpaused frames.
            if (Scale_xyz < 10)
            {
                Scale_xyz = Scale_xyz + 0.01f;
                transform.localScale = new Vector3(Scale_xyz, Scale_xyz, Scale_xyz);
            }


            // Leaving stage five destroys the sphere, but only on an unpaused frame.
            if (GlobalCS.StageFlag != 5)
            {
                Destroy(gameObject);
            }
        }
    }
}
