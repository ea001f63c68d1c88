using UnityEngine;

/// <summary>
/// Writes the GameObject's name into the first child label. Each UpDateView call appends " UpData"
/// again.
/// </summary>
public class TestNavigatorContent : BaseTabContentView {
	// Use this for initialization
	void Start () {
		UILabel lbl = gameObject.GetComponentInChildren<UILabel>();
		lbl.text = name;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void UpDateView() {
		UILabel lbl = gameObject.GetComponentInChildren<UILabel>();
		lbl.text = lbl.text + " UpData";
	}
}
