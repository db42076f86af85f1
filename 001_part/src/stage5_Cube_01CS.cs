/*
 * Grows a cube flattened to zero height toward an inspector-set maximum and spins it about Y each
 * unpaused frame, removing it when GlobalCS.StageFlag is no longer 5.
 */
using UnityEngine;

public class stage5_Cube_01CS : MonoBehaviour
{
    /// <summary>
    /// Starts at the default 0, so x and z scale are zero until Update grows them.
    /// </summary>
    private float Scale_xyz;
    //スケールをどのくらい加算(引数)していくのか
    public float Scale_xyz_zouka;
    //どのくらいスケールを大きくしたら削除するのか決める（引数）
    public float Scale_xyz_Max;
    //回転時間を最初に分けて入力できるようにしてある（引数）
    public float Rotation_time;
    //上の値にどのくらい加算していくのか？（引数）
    public float Rotation_time_zouka;
    

    // Start is called before the first frame update
    void Start()
    {
        transform.localScale = new Vector3(Scale_xyz, 0, Scale_xyz);
    }

    // Update is called once per frame
    void Update()
    {
        if (GlobalCS.PauseFlag == false)
        {
            // Growth stops once the maximum is reached or passed; for example, a step of 0.5
            // toward a maximum of 3 takes 6 frames.
            if (Scale_xyz < Scale_xyz_Max)
            {
                Scale_xyz = Scale_xyz + Scale_xyz_zouka;
                transform.localScale = new Vector3(Scale_xyz, 0, Scale_xyz);
            }

            // The Y angle advances by Rotation_time_zouka degrees per frame from its starting
            // value, while the x and z tilt stay at 45 and 10.
            Rotation_time = Rotation_time + Rotation_time_zouka;
            transform.eulerAngles = new Vector3(45, Rotation_time, 10);
            

            // This check runs only when unpaused, so a paused cube survives a stage change until
            // play resumes.
            if (GlobalCS.StageFlag != 5)
            {
                Destroy(gameObject);
            }
        }
    }
}
