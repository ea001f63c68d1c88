/*
 * Opens the intensify item selection prefab at depth -40 and gives its controller the caller's
 * selection callback. Close removes the prefab.
 */
using UnityEngine;

public class ProxyIntensifyItemSelectModule {

    private const string NAME = "Prefabs/Module/Intensify/IntensifyItemSelectContainer";
    public static void Open(IntensifyItemSelectController.OnIntensifyEquipmentSelectDelegate callBackFun)
    {

        GameObject obj = ModuleManager.Instance.OpenFunModule(NAME, -40);
        // The callback is assigned to the instance returned by OpenFunModule, so it reaches that
        // controller.
        obj.GetComponent<IntensifyItemSelectController>().OnIntensifyEquipmentSelect = callBackFun;
    }

	public static void Close(){
	
		ModuleManager.Instance.CloseFunModule( NAME );
	}
}
