/*
 * Opens the pet experience prefab at depth -23 with OpenModule and starts its PetExpAddContent.
 * Close removes it with CloseModule.
 */
using UnityEngine;

public class ProxyPetAddExpModule {

    private const string NAME = "Prefabs/Module/MainView/TabView/TabPetContent/PetProperty/PetExpPrefab";

    public static void Open(UnderstandSkillControl.UpdatePetSkillPanel UpdatePetSkillPanel = null){

		GameObject module = ModuleManager.Instance.OpenModule(NAME, -23);
        module.GetComponent<PetExpAddContent>().Open();
    }

    public static void Close() {
        ModuleManager.Instance.CloseModule(NAME);
    }
}
