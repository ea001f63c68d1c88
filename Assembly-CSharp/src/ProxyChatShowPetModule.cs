/*
 * Opens the view of a pet shown in chat and gives the same PetDto to both its property and trick
 * contents.
 */
using UnityEngine;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// 聊天中炫耀的妖灵的查看界面代理（属性页和特技页）
/// </summary>
public class ProxyChatShowPetModule
{
    private const string NAME = "Prefabs/Chat/ChatShowPetPrefab";

    public static void Open(PetDto petDto)
    {
        if (petDto == null)
        {
            return;
        }
        GameObject module = ModuleManager.Instance.OpenModule(NAME, LayerManager.Layer_FourModule);
        // The true argument lets the search find contents that sit on inactive tabs.
        module.GetComponentInChildren<ChatShowPetPropertyNavigatorContent>(true).SetPet(petDto);
        module.GetComponentInChildren<ChatShowPetTrickContent>(true).SetPet(petDto);
    }
}
