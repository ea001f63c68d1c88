/*
 * Shows one pack item as a cell: icon, name coloured by quality, quality frame, and for equipment
 * an enhancement star and a type badge. Awake caches the icon helper that SetData uses, and
 * SetData stores the dto and click callback that UseColorByItemQuality and OnClick read later.
 */
using UnityEngine;

public class PropCell : MonoBehaviour
{
    public UISprite itemIcon;
    public UISprite starBg;
    public UISprite itemQualitySprite;
    public UILabel itemName;
    public UILabel itemStar;
    public UISprite itemType;
    private cn.gecko.player.msg.PackItemDto _itemDto;
    private IconAtlasSprite iconAtlasSprite;
    private OnCellClicked _onCellClicked;

    void Awake()
    {
        if (iconAtlasSprite == null)
        {
            // SetData calls iconAtlasSprite, so Awake has to run before SetData.
            iconAtlasSprite = AppUtils.GetComponent<IconAtlasSprite>(itemIcon.gameObject);
        }
    }

    public void SetData(cn.gecko.player.msg.PackItemDto dto_, OnCellClicked onCellClicked_)
    {
        this._itemDto = dto_;
        this._onCellClicked = onCellClicked_;

        iconAtlasSprite.UpdateIcon(_itemDto.item.icon);

        itemName.text = dto_.item.name;
        itemName.color = AppUtils.GetColorByItemQuality(dto_.item.quality);
        // The frame sprite name is built from the quality, so quality 3 uses "ItemQuality_3".
        itemQualitySprite.spriteName = "ItemQuality_" + dto_.item.quality;

        // The star and type badges are hidden first so a reused cell does not keep the badges of
        // its previous item.
        itemStar.gameObject.SetActive(false);
        starBg.gameObject.SetActive(false);
        itemType.gameObject.SetActive(false);

        // The is check is false for null as well, so only equipment extras reach the badge code.
        if (_itemDto.extra != null && _itemDto.extra is com.obrevel.xy.modules.player.dto.EquipmentDto)
        {
            // 装备属性
            com.obrevel.xy.modules.player.dto.EquipmentExtraDto extraDto = ((com.obrevel.xy.modules.player.dto.EquipmentDto)(_itemDto.extra)).equipmentExtraDto;
            // A positive starId shows the star badge with "+N", so 5 shows "+5"; 0 or less keeps
            // it hidden.
            if (extraDto.starId > 0)
            {
                itemStar.gameObject.SetActive(true);
                starBg.gameObject.SetActive(true);
                itemStar.text = "+" + extraDto.starId;
            }
            // as gives null when the item is not Equipment, which skips the type badge.
            com.obrevel.xy.modules.player.data.Equipment temp = _itemDto.item as com.obrevel.xy.modules.player.data.Equipment;
            if (temp != null)
            {
                string typeSprite = AppUtils.GetEquipmentTypeSprite(temp.type);
                // A null sprite name from GetEquipmentTypeSprite keeps the type badge hidden.
                if (typeSprite != null)
                {
                    itemType.gameObject.SetActive(true);
                    itemType.spriteName = typeSprite;
                }
            }
        }
    }

    /// <summary>
    /// 是否显示品质颜色
    /// </summary>
    /// <param name="use"></param>
    public void UseColorByItemQuality(bool use)
    {
        // Before SetData there is no item to colour, so the call does nothing.
        if (_itemDto == null)
        {
            return;
        }

        Color color = Color.white;
        // Passing false resets the name to white; passing true restores the quality colour.
        if (use)
        {
            color = AppUtils.GetColorByItemQuality(_itemDto.item.quality);
        }
        itemName.color = color;
    }

    void OnClick()
    {
        // Clicks are ignored when no callback was passed to SetData.
        if (_onCellClicked != null)
        {
            _onCellClicked(_itemDto);
        }
    }

    /// <summary>
    /// Receives the dto of the clicked cell.
    /// </summary>
    public delegate void OnCellClicked(cn.gecko.player.msg.PackItemDto dto_);
}
