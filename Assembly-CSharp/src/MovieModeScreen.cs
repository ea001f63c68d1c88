/*
 * Opens and closes one guide-layer window by its prefab path through the shared module manager.
 */
using UnityEngine;

public class MovieModeScreen : MonoBehaviour {
	
	public static MovieModeScreen modeScreen;
	
	private static string NAME = "Prefabs/window/MovieModeScreen";
	
	public static void Show() {
		ModuleManager.Instance.OpenModule(NAME, ModuleBelongLayerConst.GUIDE);
	}
	
	public static void DestroyIt() {
		ModuleManager.Instance.CloseModule(NAME);
	}	
}
