/*
 * Opens and closes the map-and-scenes window as one function module keyed by its prefab path. Both
 * open paths refuse with a green tip when the current scene has no province map, and return
 * quietly while auto hang-up is active. Otherwise they open the window, call setInvisible, then
 * press one tab button chosen from the static CurrTabType.
 */
using UnityEngine;
using com.obrevel.xy.modules.scene.dto;

public class ProxyMapAndScenesModule : MonoBehaviour
{
    private const string NAME = "Prefabs/Module/ScenesNpc/MapAndScenesWin";
    /// <summary>
    /// Shared across calls and starting at 2: 1 presses the world map button, 2 the area map
    /// button, and any other value the scene button.
    /// </summary>
    public static int CurrTabType = 2;//记录当前选择切换标签

    public static void Open()
    {
        SceneDto dto = WorldManager.Instance.getWorldModel().GetSceneDto();
        if (dto == null || dto.sceneMap.provinceMap == null)
        {
            TipManager.AddGreenTip(I18nMessagesManager.gettext("当前场景不能使用世界地图"));
        }
        else
        {
            // Tested after the scene check, so the no-map tip still shows during hang-up.
            if (PlayerModel.Instance.CheckAutoHangUp())
            {
                return;
            }
            var g = ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
            g.GetComponentInChildren<MapAndScenesWinController>().setInvisible();
            if (CurrTabType == 1) { g.GetComponentInChildren<MapAndScenesWinController>().OnWorldMapBtn(); }
            else if (CurrTabType == 2) { g.GetComponentInChildren<MapAndScenesWinController>().OnAreaMapBtn(); }
            else { g.GetComponentInChildren<MapAndScenesWinController>().OnSceneBtn(); }
        }
       
    }

    /// <summary>
    /// 打开世界地图进入本区地图
    /// </summary>
    public static void OffLineOpen()
    {
        SceneDto dto = WorldManager.Instance.getWorldModel().GetSceneDto();
        if (dto == null || dto.sceneMap.provinceMap == null)
        {
            TipManager.AddGreenTip(I18nMessagesManager.gettext("当前场景不能使用世界地图"));
        }
        else
        {
            if (PlayerModel.Instance.CheckAutoHangUp())
            {
                return;
            }
            var g = ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
            g.GetComponentInChildren<MapAndScenesWinController>().setInvisible();
            // Overwritten before the branch, so this ends on the scene button, and later Open
            // calls land there too.
            CurrTabType = 3;
            if (CurrTabType == 1) { g.GetComponentInChildren<MapAndScenesWinController>().OnWorldMapBtn(); }
            else if (CurrTabType == 2) { g.GetComponentInChildren<MapAndScenesWinController>().OnAreaMapBtn(); }
            else { g.GetComponentInChildren<MapAndScenesWinController>().OnSceneBtn(); }
        }
    }

    public static void Close()
    {
        // CloseFunModule hands back the window or null, and Distory runs only when a window came
        // back.
        GameObject win = ModuleManager.Instance.CloseFunModule(NAME);
        if (win != null)
            win.GetComponentInChildren<MapAndScenesWinController>().Distory();
    }
}
