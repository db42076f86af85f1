/*
 * Object parented under the first dummy object that turns itself for a fixed time. At start it is
 * offset one way by a rank-based angle, then it spins the opposite way each unpaused tick. It
 * unhooks and destroys itself after 154 unpaused ticks.
 */
using UnityEngine;


public class BSShotSP_5_6_2_nullCS : MonoBehaviour
{
    GameObject[] DummyObj;
	
	int time;
	
    /// <summary>
    /// Degrees added to the z Euler angle each tick: ±0.2, ±0.3, ±0.4 or ±0.5 for rank 4, 3, 2 and
    /// 1 or any other value.
    /// </summary>
    float _local_Angles;

    // Start is called before the first frame update
    void Start()
    {
        DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj[0].transform;
		
		time = 0;
		
		switch(TitleCS.rankSelect)
		{	
			case 4 :
				// 回転数値決める処理
				if (transform.localRotation.z < 0)
				{
					_local_Angles = 0.2f;
					transform.eulerAngles = transform.eulerAngles - new Vector3(0, 0, 15);
				}
				else
				{
					_local_Angles = -0.2f;
					transform.eulerAngles = transform.eulerAngles + new Vector3(0, 0, 15);
				}
				break;
		
			case 3 :
				if (transform.localRotation.z < 0)
				{
					_local_Angles = 0.3f;
					transform.eulerAngles = transform.eulerAngles - new Vector3(0, 0, 20);
				}
				else
				{
					_local_Angles = -0.3f;
					transform.eulerAngles = transform.eulerAngles + new Vector3(0, 0, 20);
				}
				break;
		
			case 2 :
				if (transform.localRotation.z < 0)
				{
					_local_Angles = 0.4f;
					transform.eulerAngles = transform.eulerAngles - new Vector3(0, 0, 25);
				}
				else
				{
					_local_Angles = -0.4f;
					transform.eulerAngles = transform.eulerAngles + new Vector3(0, 0, 25);
				}
				break;
				
			case 1 :
			default : 
			if (transform.localRotation.z < 0)
			{
				_local_Angles = 0.5f;
				transform.eulerAngles = transform.eulerAngles - new Vector3(0, 0, 30);
			}
			else
			{
				_local_Angles = -0.5f;
				transform.eulerAngles = transform.eulerAngles + new Vector3(0, 0, 30);
			}
			break;
		}
		
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
    }

    void Run()
    {
		if(!GlobalCS.PauseFlag)
		{
			// Rotation is applied before the lifetime test, so it runs on all 154 ticks. At rank 1
			// that is 0.5 × 154 = 77 degrees against a 30 degree start offset.
			transform.eulerAngles = transform.eulerAngles + new Vector3(0, 0, _local_Angles);
			
			// time counts 0 to 153; the tick that finds 153 is the 154th and destroys the object.
			if(time > 152)
			{
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy(gameObject);
			}
			else
			{
				time = time + 1;
			}
		}
    }
}
