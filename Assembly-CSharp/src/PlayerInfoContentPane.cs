/*
 * Opens the rename or head-picture module, or the change-equip module filled with the backpack's
 * dress items, with PacketModel's useProp passed in.
 */
using UnityEngine;

/// <summary>
/// 角色信息页：改名、换头像和时装（背包里的时装，选中即使用）的按钮
/// </summary>
public class PlayerInfoContentPane : BaseTabContentView
{
    void OnChangeNameBtn()
    {
        ProxyPlayerChangeName.Open();
    }

    void OnChangeHeadBtn()
    {
        ProxyPlayerChangeHeadSprite.Open();
    }

    void OnClothItem()
    {
        ProxyChangeEquipModule.Open(PacketModel.Instance.getPacketItemListByItemType(ResourceType.DRESS), PacketModel.Instance.useProp, null, "", I18nMessagesManager.gettext("穿戴"));
    }
}
