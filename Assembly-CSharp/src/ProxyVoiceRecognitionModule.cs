/*
 * Opens the voice recognition window as a function module and returns it so callers can configure
 * it; Close goes through CloseModule.
 */
using UnityEngine;
using cn.gecko.broadcast;

public class ProxyVoiceRecognitionModule
{
    private const string NAME = "Prefabs/Module/VoiceRecognitionViewPrefab/VoiceRecognitionWinUI";

    public static GameObject Open()
    {
        return ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
    }

    public static void Close()
    {
        ModuleManager.Instance.CloseModule(NAME);
    }
}
