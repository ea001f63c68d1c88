/*
 * Opens a test window as a function module and gives it one piece of data through
 * TestWinController; Close hides it rather than closing it.
 */
using UnityEngine;
public class ProxyTestModule
{
    const string NAME = "Prefabs/Module/TestModule/TestModulePrefab";

    public static GameObject Open()
    {
        return ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
    }
    public static void OpenWithInfo(string info)
    {
        // Each helper goes through Open and then configures the controller found in the children.
        GameObject m = Open();
        m.GetComponentInChildren<TestWinController>().setInitLabel(info);
    }
    public  static void OpenPetUpdate(string petId) {
        var g = Open();
        g.GetComponentInChildren<TestWinController>().OpenPetUpdate(petId);
    }

    

    public static void OpenPetIntimate(string petId) {
        var g = Open();
        g.GetComponentInChildren<TestWinController>().OpenPetIntimate(petId);
    }

    public static void Close()
    {
        ModuleManager.Instance.HideFunModule(NAME);
    }
}
