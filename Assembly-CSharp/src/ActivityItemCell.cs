/*
 * Displays one reward item. setData looks the item up in the data cache by id and sets its icon,
 * quality frame and name with count. It also prepares the tooltip text, then chooses between the
 * name label and the count label and sets the highlight. OnShowTips and OnCloseTips toggle the
 * tooltip group, which setData hides first; tips open only after setData has found pack item data.
 */
using UnityEngine;

using cn.gecko.player.data;

using com.obrevel.xy.modules.receive.dto;
using com.obrevel.xy.modules.player.data;
using cn.gecko.player.msg;

public class ActivityItemCell : MonoBehaviour {
    public UISprite itemQualitySprite;
    public UISprite itemSprite;
    public UILabel nameLbl;
    public UILabel rewardTipslbl;
    public GameObject rewardTipsGroup;
    public GameObject selectSprite;
    
    public IconAtlasSprite iconAtlasSprite;
    public UILabel countLbl;
    PackItemDto _itemDto;
    void Start() {

    }

    void Update() {
    }
    public void setData(int itemId, int count, int state, bool ifShowName = true) {
        NGUITools.SetActive(rewardTipsGroup, false);
        // If the id is not in the cache, the icon, quality and name keep their previous values,
        // but the count and state are still applied.
        GeneralItem itemData = DataCache.getDtoByCls<GeneralItem>(itemId);
        // Falls back to getting the icon component from the item sprite when none is assigned.
        if (iconAtlasSprite == null)
            iconAtlasSprite = AppUtils.GetComponent<IconAtlasSprite>(itemSprite.gameObject);
        if (itemData != null) {
            iconAtlasSprite.UpdateIcon(itemData.icon);
            _itemDto = PackItemUtils.getPackitemDto(itemId);
            ItemTipManager.Instance.showItem(_itemDto, rewardTipslbl);
            if (itemData is XYItem) {
                itemQualitySprite.gameObject.SetActive(true);
                // Quality picks the frame sprite, e.g. quality 3 gives ItemQuality_3, and also
                // picks the name colour.
                itemQualitySprite.spriteName = "ItemQuality_" + (itemData as XYItem).quality;
                // The name is followed by x and the count, e.g. count 5 appends x5.
                nameLbl.text = AppUtils.createColorText(itemData.name, PackItemUtils.getItemNameColorStr((itemData as XYItem).quality)) + "x" + count;
            } else {
                itemQualitySprite.gameObject.SetActive(false);
                nameLbl.text = itemData.name + "x" + count;
            }
        }

        countLbl.text = count.ToString();
        // ifShowName shows exactly one of the two labels: the name with count, or the bare count.
        nameLbl.gameObject.SetActive(ifShowName);
        countLbl.gameObject.SetActive(!ifShowName);
        setState(state);
    }

    /// <summary>
    /// States 0 and 1 both show the highlight sprite; any other value hides it.
    /// </summary>
    public void setState(int state) {
        if (state == 0) {
            NGUITools.SetActive(selectSprite, true);

        } else if (state == 1) {
            NGUITools.SetActive(selectSprite, true);
        } else {
            NGUITools.SetActive(selectSprite, false);
        }
    }

    public void OnShowTips() {
        if (_itemDto != null && _itemDto.item != null) {
            NGUITools.SetActive(rewardTipsGroup, true);
        }
    }

    public void OnCloseTips() {
        NGUITools.SetActive(rewardTipsGroup, false);
    }
}
