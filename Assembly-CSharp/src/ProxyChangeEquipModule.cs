/*
 * Opens the ChangeEquipContainer module at the given depth through ModuleManager. It hands the
 * pre-filtered pack items, the selection callback and the text settings to its
 * ChangeEquipController, and does nothing if the module fails to open. Close shuts the same module
 * by its path.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using cn.gecko.player.msg;

/// <summary>
/// 宠物装备
/// </summary>
public class ProxyChangeEquipModule : MonoBehaviour {


    const string NAME = "Prefabs/Module/MainView/TabView/TabPetContent/PetEquipment/ChangeEquipContainer";
    public static int defaultLayerDepath = -18;
	public static void Open(List<PackItemDto> filteredDtos, Action<PackItemDto> selectDelegate, string defaultUniqueId = null,string tips = "",string buttonText = "",string tipOnEmpty = "",int depth = -10,Action closeViewCallBack = null)
    {
        GameObject go = ModuleManager.Instance.OpenModule(NAME, depth);
        if (go == null) return;

        ChangeEquipController controller = go.GetComponent<ChangeEquipController>();
        controller.Show(filteredDtos,selectDelegate,defaultUniqueId,tips,buttonText,tipOnEmpty,closeViewCallBack);
    }

    public static void Close()
    {
        ModuleManager.Instance.CloseModule(NAME);
    }

}
