/*
 * Draws an IMGUI row with one column for each of three resource pool types, showing the pool name,
 * a show toggle and, when it is on, the pool's spawn report.
 */
using UnityEngine;

public class GameResourcePoolDisplay : MonoBehaviour
{
	void Start()
	{
		style = new GUIStyle();
		style.normal.textColor = Color.red;
		style.fontSize = 13;
		
		// One flag per pool type, indexed by the enum's integer value, so the three types must map
		// to 0–2.
		showFlag = new bool[3];
	}
	void Update ()
	{
		
	}
	
	private bool[] showFlag;
	private GUIStyle style;
	
	void OnGUI()
	{
		GUI.color = Color.red;
		GUILayout.BeginHorizontal();
		DisplayReourcePool(ResourcePoolManager.PoolType.DONT_DESTROY);
		DisplayReourcePool(ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
		DisplayReourcePool(ResourcePoolManager.PoolType.DESTROY_CHANGE_SCENE);
		GUILayout.EndHorizontal();
		
		GUI.color = Color.white;
	}
	
	private void DisplayReourcePool(ResourcePoolManager.PoolType poolType)
	{
		// The report is fetched on every OnGUI pass, even while it is hidden.
		string _msg = ResourcePoolManager.Instance.GetSpawnedSituation(poolType);
		
		GUILayout.BeginVertical();
		GUILayout.Label(poolType.ToString());
		showFlag[(int)poolType] = GUILayout.Toggle(showFlag[(int)poolType], I18nMessagesManager.gettext("显示"));
		if(showFlag[(int)poolType])
		GUILayout.TextArea(_msg, GUILayout.Width(200));
		GUILayout.EndVertical();
		GUILayout.Space(100);
		
	}
}
