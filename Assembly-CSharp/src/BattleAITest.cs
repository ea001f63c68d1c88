/*
 * Debug IMGUI buttons that open the AI module without a video id and close it.
 */
using UnityEngine;

public class BattleAITest : MonoBehaviour
{

	public BattleAITest()
	{
	}

	private void OnGUI()
	{
		if (GUILayout.Button("Open", new GUILayoutOption[0]))
		{
			ProxyBattleAIModule.Open(null);
		}
		if (GUILayout.Button("Close", new GUILayoutOption[0]))
		{
			ProxyBattleAIModule.Close();
		}
	}
}
