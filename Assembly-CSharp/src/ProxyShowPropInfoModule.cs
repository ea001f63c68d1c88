/// <summary>
/// Opens the chat item-info prefab through ModuleManager and hands the item to its ShowPropInfo;
/// Close removes that prefab by the same path.
/// </summary>
public class ProxyShowPropInfoModule {
	private const string NAME = "Prefabs/Chat/ShowPropInfoPrefab";
	
	public static void Open(com.obrevel.xy.modules.player.data.XYItem item) {
		UnityEngine.GameObject go = ModuleManager.Instance.OpenModule(NAME, -35);
		ShowPropInfo comp = go.GetComponent<ShowPropInfo>();
		comp.item = item;
	}
	
	public static void Close() {
		ModuleManager.Instance.CloseModule(NAME);
	}
}
