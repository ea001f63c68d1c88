/*
 * Opens the head sprite change container at depth -10 and moves it to z -50, keeping x and y.
 * Close removes it.
 */
using UnityEngine;

public class ProxyPlayerChangeHeadSprite : MonoBehaviour {

    private const string NAME = "Prefabs/Module/MainView/TabView/TabPlayerContent/ChangeHeadSprite/ChangeHeadSpriteContainer";

    public static void Open() {
        GameObject module = ModuleManager.Instance.OpenModule(NAME, -10);
		// Only z changes; x and y are copied from the current local position.
		module.transform.localPosition = new Vector3(module.transform.localPosition.x, module.transform.localPosition.y, -50f);
    }
    
    public static void Close() {
        ModuleManager.Instance.CloseModule(NAME);
    }

}
