/*
 * Opens the pet equipment explain panel at a depth the caller gives, and passes the item, the pet
 * and the button callbacks and labels to PetEquipmentExplain. Callers may use defaultLayerDepath
 * as that depth.
 */
using com.obrevel.xy.modules.pet.dto;
using cn.gecko.player.msg;
using System;
using UnityEngine;

public class ProxyEquipmentExpainPanel  {
    /// <summary>  
    /// 窗口预设路径.  
    /// </summary>  
    private const string ExplainPanelName = "Prefabs/Module/MainView/TabView/TabPetContent/PetEquipment/EuipmentExplainPanel";

    public static int defaultLayerDepath = -30;///防止被其他弹窗层级同号的覆盖，因为数值太小不会出来，所以有必要的都用-30

    /// <summary>  
    /// 打开装备说明窗口.  
    /// </summary>  
    public static void OpenExplainPanel(PackItemDto packItemDto_, Action<PackItemDto> takeOffCallBack_, Action<PackItemDto> changeCallBack_, int depth,
                            Action<PackItemDto> intensifyCallBack_ = null, Action closeViewCallBack_ = null, string takeoffStr_ = null, string changeStr_ = null, PetDto petDto_ = null,
        bool hideAllBtn = false)
    {
        // Null button labels fall back to localized default texts, so callers only pass the labels
        // they want to replace.
        if (takeoffStr_ == null) takeoffStr_ = I18nMessagesManager
            .gettext("脱掉"); ;
        if (changeStr_ == null) changeStr_ = I18nMessagesManager
            .gettext("更换"); ;
        GameObject module = ModuleManager.Instance.OpenModule(ExplainPanelName, depth);
        // If the module could not be opened, or has no PetEquipmentExplain, the call ends silently
        // and none of the callbacks is handed over.
        if (module == null) return;
        PetEquipmentExplain pee = module.GetComponent<PetEquipmentExplain>();
        if (pee != null) pee.UpdateView(packItemDto_, takeOffCallBack_, changeCallBack_, intensifyCallBack_, closeViewCallBack_, takeoffStr_, changeStr_, petDto_,hideAllBtn);
    }

    /// <summary>  
    /// 关闭装备说明窗口.  
    /// </summary>  
    public static void CloseExplainPanel()
    {
        ModuleManager.Instance.CloseFunModule(ExplainPanelName);
    }


}
