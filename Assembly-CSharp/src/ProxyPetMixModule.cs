/*
 * Opens the pet mix prefab only when the petMix permission check allows it. Close removes it
 * without any check.
 */
using UnityEngine;

public class ProxyPetMixModule
{
    private const string NAME = "Prefabs/Module/PetMix/PetMixPrefab";
    public static void Open() {
       
        if (FunctionPermissionConst.petMix(true))
        {
            ModuleManager.Instance.OpenFunModule(NAME, -10);
        }
    }

    public static void Close() {
        ModuleManager.Instance.CloseFunModule(NAME);
    }
    
}
