using UnityEngine;

/// <summary>
/// 测试用的对象，上线时删掉这些对象
/// </summary>
public class GameTestObject : MonoBehaviour {

	// Use this for initialization
	void Start () {
		if(Version.Release)
			gameObject.SetActive(false);
	}
}
