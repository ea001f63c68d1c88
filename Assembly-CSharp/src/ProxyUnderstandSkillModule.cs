/*
 * Opens the skill understanding panel as a regular module at show depth and closes it the same
 * way.
 */
using UnityEngine;

public class ProxyUnderstandSkillModule
{
    private const string NAME = "Prefabs/Module/MainView/TabView/TabPetContent/PetSkillContent/UnderstandPrefab";

    public static void Open(UnderstandSkillControl.UpdatePetSkillPanel UpdatePetSkillPanel = null)
    {
        var g = ModuleManager.Instance.OpenModule(NAME, FunctionModuleConst.DEFAULT_SHOW_MODULE_DEPTH);
        // A callback reaches UnderstandSkillControl only when one is given; null leaves the
        // controller untouched.
        if (UpdatePetSkillPanel != null)
        {
            g.GetComponent<UnderstandSkillControl>().SetCallBack(UpdatePetSkillPanel);
        }
    }

    /// <summary>
    /// 关闭模块（走正常模块关闭流程）
    /// </summary>
    public static void Close()
    {
        ModuleManager.Instance.CloseModule(NAME);
    }
}
