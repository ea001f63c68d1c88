/*
 * One equipment entry of the forging list. UpdateView writes the name of the equipment in
 * equipmentDto and shows the lock when bindType is 1. Each checkbox change hands the new state,
 * this item, extraObject and equipmentDto to onEquipmentItemStateChanged.
 */
using UnityEngine;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player.data;

/// <summary>
/// 锻造界面装备列表中的一项：显示装备名和绑定（锁定）标记，勾选状态改变时回调
/// </summary>
public class EquipmentItem : MonoBehaviour
{
    public delegate void OnEquipmentItemStateChanged(bool state_, EquipmentItem selfItem, object extraObject_, EquipmentDto equipmentDto_);

    public UILabel nameLabel;
    //绑定的装备显示锁
    public UISprite lockState;

    [HideInInspector]
    public EquipmentDto equipmentDto;
    /// <summary>
    /// 装备所在的背包项（PackItemDto）或所属的妖灵
    /// </summary>
    [HideInInspector]
    public object extraObject;
    public OnEquipmentItemStateChanged onEquipmentItemStateChanged;

    public void UpdateView()
    {
        // A null equipmentDto blanks the name and hides the lock.
        Equipment equipment = equipmentDto != null ? equipmentDto.equipment : null;
        nameLabel.text = equipment != null ? equipment.name : string.Empty;
        lockState.gameObject.SetActive(equipmentDto != null && equipmentDto.bindType == 1);
    }

    // 本项 UICheckbox 的状态改变
    void OnActivate(bool isChecked)
    {
        if (onEquipmentItemStateChanged != null)
        {
            onEquipmentItemStateChanged(isChecked, this, extraObject, equipmentDto);
        }
    }
}
