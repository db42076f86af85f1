/*
 * Checks at start whether an executable with a fixed name sits in the working directory. If so, it
 * reads ten bytes from a resource file in a data folder. Update compares those bytes with fixed
 * values every frame: on a match it loads the Title scene after 240 frames. Otherwise it spawns
 * the Screen prefab on frame 5 and quits after 240 frames.
 */
using UnityEngine;
using System.IO;
using UnityEngine.SceneManagement;	//シーン切り替え

public class CreditCS : MonoBehaviour
	{
	    private int MainTimer; //メーンタイマー
	    byte pass_01;
	    byte pass_02;
	    byte pass_03;
	    byte pass_04;
	    byte pass_05;
	    byte pass_06;
	    byte pass_07;
	    byte pass_08;
	    byte pass_09;
	    byte pass_10;
	    public GameObject Screen;

	// Use this for initialization
	void Start ()
		{

		MainTimer = 0;

 		// The lookup compares whole path strings, so the name built below must match what GetFiles
 		// returns exactly.
 		string[] files = Directory.GetFiles(Directory.GetCurrentDirectory());

 		//ファイルが存在するかどうかを調べる
		if(0 <= System.Array.IndexOf(files,Directory.GetCurrentDirectory() + "\\gmg_01.exe"))
   			{ //ファイルが存在する
			// ReadByte throws if the resource file holds fewer than ten bytes, and OpenRead throws
			// if the file is missing.
			using(BinaryReader reader=
				new BinaryReader(File.OpenRead(Directory.GetCurrentDirectory() +
				"\\gmg_01_Data\\unit.resource")))
			{
				pass_01 = reader.ReadByte();
				pass_02 = reader.ReadByte();
				pass_03 = reader.ReadByte();
				pass_04 = reader.ReadByte();
				pass_05 = reader.ReadByte();
				pass_06 = reader.ReadByte();
				pass_07 = reader.ReadByte();
				pass_08 = reader.ReadByte();
				pass_09 = reader.ReadByte();
				pass_10 = reader.ReadByte();
			}
			}
		}
		
		
	
	// Update is called once per frame
	void Update () {
		MainTimer ++;
		
		if(pass_01 == 3 && pass_02 == 2
			&& pass_03 == 9 && pass_04 == 6
			&& pass_05 == 21 && pass_06 == 144
			&& pass_07 == 105 && pass_08 == 0
			&& pass_09 == 1 && pass_10 == 0)
			{
				if (MainTimer > 240)
					{
					SceneManager.LoadScene("Title");
					}
			}
		else
			{
			// The exact test spawns the prefab once, on frame 5 only.
			if (MainTimer == 5)
				{
				Instantiate (Screen, new Vector3 (0, 0, 0), transform.rotation);
				
				}
			
			if (MainTimer > 240)
				{
				// Application.Quit has no effect in the Unity editor, so there the object simply
				// stays.
				Application.Quit ();
				}
			}
		}
	}
