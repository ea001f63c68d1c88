/*
 * Opens the player rename prefab at depth -10 and moves it to z -50, keeping x and y. Close
 * removes it.
 */
using UnityEngine;

public class ProxyPlayerChangeName : MonoBehaviour {
    private const string NAME = "Prefabs/Module/MainView/TabView/TabPlayerContent/playerChangeName/PlayerChangeName";

    public static void Open() {
        GameObject module = ModuleManager.Instance.OpenModule(NAME, -10);
		// The x and y values are kept; z is forced to -50.
		module.transform.localPosition = new Vector3(module.transform.localPosition.x, module.transform.localPosition.y, -50f);
    }

    public static void Close() {
        ModuleManager.Instance.CloseModule(NAME);
    }
}
