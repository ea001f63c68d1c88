using UnityEngine;

public class DelDelayCC : MonoBehaviour {
	public float delayTime = 10.0f;
	
	float curTime = 0.0f;
	
	bool startGo = false;
	
	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// The countdown starts only after this call, and calling it again does not reset curTime.
	/// </summary>
	public void go() {
		startGo = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (startGo) {
			curTime += Time.deltaTime;
		
			if (curTime >= delayTime) {
			   GameObject.Destroy(this.gameObject);
			}
		}
	}
}
