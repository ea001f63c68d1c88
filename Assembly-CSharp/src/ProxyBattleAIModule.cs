/*
 * Static entry points for the AI module: Open loads the container prefab through ModuleManager
 * with a fixed -25 argument and hands the video id to its controller, and Close closes it by the
 * same path.
 */
using UnityEngine;

public class ProxyBattleAIModule
{
	private const string NAME = "Prefabs/Module/BattleAIPrefab/BattleAIContainer";

	public ProxyBattleAIModule()
	{
	}

	public static GameObject Open(string gameVideoId_)
	{
		GameObject gameObject = ModuleManager.Instance.OpenModule("Prefabs/Module/BattleAIPrefab/BattleAIContainer", -25);
		if (gameObject != null)
		{
			// Expects the prefab root to carry a BattleAIController.
			BattleAIController component = gameObject.GetComponent<BattleAIController>();
			component.gameVideoId = gameVideoId_;
		}
		return gameObject;
	}

	public static void Close()
	{
		ModuleManager.Instance.CloseModule("Prefabs/Module/BattleAIPrefab/BattleAIContainer");
	}
}
