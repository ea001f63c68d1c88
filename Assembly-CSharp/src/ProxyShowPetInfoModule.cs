/// <summary>
/// Opens the chat pet-info prefab through ModuleManager and passes the pet and its fighting value
/// to the prefab's ShowPetInfo; Close removes that prefab by the same path.
/// </summary>
public class ProxyShowPetInfoModule {
	private const string NAME = "Prefabs/Chat/ShowPetInfoPrefab";
	
	public static void Open(com.obrevel.xy.modules.pet.dto.PetDto petDto_, int fighting) {
		UnityEngine.GameObject go = ModuleManager.Instance.OpenModule(NAME, -35);
		ShowPetInfo comp = go.GetComponent<ShowPetInfo>();
		comp.petDto = petDto_;
		comp.fighting = fighting;
	}
	
	public static void Close() {
		ModuleManager.Instance.CloseModule(NAME);
	}
}
