/*
 * Keeps this object on the player: Run is subscribed to GlobalUpDate_Player and copies
 * GlobalCS.Player_x and Player_y into the transform on each unpaused tick.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// プレイヤーが被弾した時に見栄え的に演出を入るためのもの。見栄えのためにCSファイル作りたくないよ！ってなったらテキトーに突っ込みます
/// </summary>
public class Glaze : MonoBehaviour {

	float x;
	float y;

	int GlazeTime;
	
	void Start () 
	{
		GlazeTime = 0;
		
		x = GlobalCS.Player_x;
		y = GlobalCS.Player_y;

		GlobalCS.GlobalUpDate_Player += Run;
	}

	void Run() 
	{
		if (!GlobalCS.PauseFlag)
		{

			x = GlobalCS.Player_x;
			y = GlobalCS.Player_y;

			transform.position = new Vector3(x, y, 0);
		}
	}
}
