using UnityEngine;

public class CameraAnimInvTime : MonoBehaviour {
	public int id;

	public float maxTime = 2.0f;
	public float invTime = 1.0f;
	
	private float curTime;
	private float allTime;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Stops once maxTime has elapsed; the defaults of 2 and 1 give about two plays.
		if (allTime >= maxTime) {
			return;
		}	

		curTime += Time.deltaTime;

		// Plays at most once per frame, and any time past invTime carries over to the next play.
		if (curTime >= invTime) {
			Camera.main.GetComponent<CameraAnim>().playAnim(id);
			curTime -= invTime;
		}	
		
		allTime += Time.deltaTime;
	}
}
