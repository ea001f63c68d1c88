using UnityEngine;

/// <summary>
/// Static open/close helpers for the outer welfare module prefab.
/// </summary>
public class ProxyPayWelfareMoudle : MonoBehaviour {

	
	private const string Name = "Prefabs/Module/PayWelfarePrefab/PayWelfareMoudle";
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public static void OpenPayWelfareMoudle() {
		ModuleManager.Instance.OpenModule(Name , -20);
	}

	public static void OnClose()
	{
		ModuleManager.Instance.CloseFunModule(Name);
	}
}
