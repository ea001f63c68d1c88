/*
 * Opens the friend info window and the present window. Open, OpenInfo and OpenSendMail all spawn
 * the same prefab at depth -23 and differ only in which FriendInfoWinController entry point they
 * call, so the last call decides what the window shows. Close closes that one prefab for all
 * three.
 */
using UnityEngine;

using com.obrevel.xy.modules.friend.dto;

class ProxyFriendInfoModuel
{
    /// <summary>
    /// 窗口预设路径.
    /// </summary>
    private const string NAME = "Prefabs/Module/FriendInfoModule/FriendInfoWinPrefab";
    private const string NAME2 = "Prefabs/Module/PresentModule/PresentModulePrefab";

    public static void Open(FriendRelationDto dto)
    {
        GameObject module = ModuleManager.Instance.OpenModule(NAME, -23);
        FriendInfoWinController controller = module.GetComponentInChildren<FriendInfoWinController>();
        controller.Open(dto);
    }
    public static void OpenInfo(FriendRelationDto dto)
    {
        GameObject module = ModuleManager.Instance.OpenModule(NAME, -23);
        FriendInfoWinController controller = module.GetComponentInChildren<FriendInfoWinController>();
        controller.OpenInfo(dto);
    }
    public static void OpenSendMail(string playerName)
    {
        GameObject module = ModuleManager.Instance.OpenModule(NAME, -23);
        FriendInfoWinController controller = module.GetComponentInChildren<FriendInfoWinController>();
        controller.OpenSendMail(playerName);
    }


    public static void Close()
    {
        ModuleManager.Instance.CloseModule(NAME);
    }

    public static void OpenPresent(FriendRelationDto _dto)
    {
        // The present window uses its own prefab at depth -40 and is closed separately through
        // ClosePresent.
        GameObject module = ModuleManager.Instance.OpenModule(NAME2, -40);
        PresentController controller = module.GetComponentInChildren<PresentController>();
        controller.Open(_dto);
    }

    public static void ClosePresent()
    {
        ModuleManager.Instance.CloseModule(NAME2);
    }
}
