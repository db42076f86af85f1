/*
 * Emitter that lives for 101 broadcast calls, counting timer down from 100 to 0, and sprays
 * bullets from its position. Start sets volley intervals by rank and parents the emitter under the
 * first dummy holder. Run fires random Shot_2 bursts and alternating Shot rings, then destroys the
 * emitter when the count reaches 0.
 */
using UnityEngine;

public class BSShotSP_5_3_DummyCS : MonoBehaviour {
	// リファレンス取得、設定
	public GameObject Shot;
	public GameObject Shot_2;
	GameObject[] DummyObj;	//ダミー置き場
	float scale_xy;
	int timer;
	
	Vector3 diff;				//差分計測用
	Quaternion tama_rotation;		//弾の向き調整用
	Quaternion tama_rotation_2;		//弾の向き調整用
	
	/// <summary>
	/// rankNum is the burst interval in frames and rankNum_2 the ring interval; a larger rankNum
	/// means fewer bursts.
	/// </summary>
	int rankNum;
	int rankNum_2;
	
	// Use this for initialization
	void Start () {
		// At rank 4, bursts fire at timer 96, 90, …, 6, which is 16 volleys of 5 shots. The
		// default rank fires every 2 frames, giving 50 volleys.
		switch(TitleCS.rankSelect){
			case 4:
				rankNum = 6;
				rankNum_2 = 40;
				break;
			case 3:
				rankNum = 4;
				rankNum_2 = 40;
				break;
			case 2:
				rankNum = 3;
				rankNum_2 = 36;
				break;
			default:
				rankNum = 2;
				rankNum_2 = 32;
				break;
		}

		timer = 100;
		//取得
		DummyObj = GlobalCS.DummyObj;
		
		//ダミー
		this.transform.parent = DummyObj[0].transform;
		//アップデイト
		
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	//毎度ながらの～、実行する処理
	void Run () {

		//timer
		if ( timer >= 1){

			//rankNumフレーム毎、ランダムな向きに5発
			if ( timer % rankNum == 0){ //difficultyでこのフレーム部分を制御する

				// Seeds differ by i, so the five draws in one call differ. Each angle is added to
				// the previous rotation rather than replacing it.
				for (int i=0; i<5; i++) {
					Random.InitState(GlobalCS.StoryTime + i);
					tama_rotation_2.eulerAngles += new Vector3(0f, 0f, Random.Range(0f, 360f));
					Instantiate (Shot_2,new Vector3(this.transform.position.x,this.transform.position.y, 0), tama_rotation_2);
				}
			}
			//32フレーム毎 とばかくで撃つ
			if ( timer % rankNum_2 == 0){ //difficultyでこの32フレーム部分を制御する
				// The 18-degree offset followed by nine 36-degree steps gives 10 shots evenly
				// spaced, rotated half a gap from the previous ring. With rankNum_2 40, this
				// branch fires at timer 80 and 40.
				tama_rotation.eulerAngles += new Vector3 (0, 0, 360 / 20 );
				Instantiate (Shot,new Vector3(this.transform.position.x,this.transform.position.y, 0), tama_rotation);
				for (int i=0; i<9; i++) {
					tama_rotation.eulerAngles += new Vector3 (0, 0, 360 / 10 );
					Instantiate (Shot,new Vector3(this.transform.position.x,this.transform.position.y, 0), tama_rotation);
				}
			}else if( timer % (rankNum_2/2) == 0){
				// Ten 36-degree steps add up to a full turn, so the ring keeps its starting angle.
				// At rank 4 this branch fires at timer 100, 60 and 20.
				for (int i = 0; i < 10; i++) {
					tama_rotation.eulerAngles += new Vector3 (0, 0, 360 / 10 );
					Instantiate (Shot,new Vector3(this.transform.position.x,this.transform.position.y, 0), tama_rotation);
				}
			}
		}

		if ( timer == 0 ){
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy (this.gameObject);
		}
		timer--;
	}
}
