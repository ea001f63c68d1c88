/*
 * Opens the pet choice panel with the list, the callback, the starting page and the current pet.
 * CloseGod closes the pet panel together with the god panel.
 */
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// 选择妖灵面板代理
/// </summary>
public class ProxyChosePet
{
    private const string NAME = "Prefabs/Module/ChosePet/PetChosePanel";
    private const string NAME_GOD = "Prefabs/Module/ChosePet/GodChosePanel";

    /// <summary>
    /// 打开选择面板，选中（或关闭时以 null）回调妖灵和所在页；currPetId 为当前妖灵，page 为打开的页（0 为第一页）
    /// </summary>
    public static void Open(List<PetDto> pets, System.Action<PetDto, int> selectDelegate, bool hideLowerGod = false, string currPetId = null, int page = 0)
    {
        PetDto currPet = null;
        if (pets != null && !string.IsNullOrEmpty(currPetId))
        {
            // The current pet is looked up by id in the given list. A null list, an empty id or no
            // match leaves it null.
            currPet = pets.Find(delegate(PetDto dto) { return dto.id == currPetId; });
        }
        GameObject module = ModuleManager.Instance.OpenModule(NAME, LayerManager.Layer_FourModule);
        GodChosePanel panel = module.GetComponentInChildren<GodChosePanel>();
        panel.Show(selectDelegate, currPet, page, pets);
        // Set after Show, from the hideLowerGod argument.
        panel.hideGodCheckbox.isChecked = hideLowerGod;
    }

    /// <summary>
    /// 关闭选择面板（妖灵或神兽）
    /// </summary>
    public static void CloseGod()
    {
        // Both paths are closed, so the call fits whichever panel is open.
        ModuleManager.Instance.CloseModule(NAME_GOD);
        ModuleManager.Instance.CloseModule(NAME);
    }
}
