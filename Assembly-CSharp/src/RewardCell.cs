/*
 * Shows one claimable reward with a single item icon and a claim button. One setData overload uses
 * an activity's first reward entry and its subject. The other shows a given rank entry, titled
 * with the rank and, when a player is given, that player's nickname. Both overloads store the
 * entry, set the button via setReceiveState and fill the icon from the entry's first item id.
 * OnRewardBtn requests the activity's reward when the entry is claimable, and on success marks it
 * claimed and has the module refresh the activity state.
 */
using UnityEngine;

using cn.gecko.player.data;

using com.obrevel.xy.modules.receive.dto;
using com.obrevel.xy.modules.player.data;
using cn.gecko.player.msg;
using cn.gecko.broadcast;

public class RewardCell : MonoBehaviour {
    public UISprite itemQualitySprite;
    public UILabel topTipsLbl;
    public UIButton rewardBtn;
    public UILabel rewardBtnlbl;
    public UILabel rewardTipslbl;
    public GameObject rewardTipsGroup;
    public GameObject selectSprite;
    public UISprite itemSprite;
    public IconAtlasSprite iconAtlasSprite;
    ActivityRewardItemDto _rewardItemDto;
    ActivityDto _dto;
    PackItemDto _itemDto;
    void Start() {

    }

    void Update() {
    }
    public void setData(ActivityDto dto) {
        NGUITools.SetActive(rewardTipsGroup, false);
        _dto = dto;
        topTipsLbl.text = dto.subject;
        // With no reward entries, _rewardItemDto keeps any earlier value, and neither the button
        // nor the icon is touched.
        if (_dto.rewardItemDto != null && _dto.rewardItemDto.Count > 0) {
            _rewardItemDto = _dto.rewardItemDto[0];
            setReceiveState(_dto.rewardItemDto[0].receiveState);
            setRewardItem();
        }
    }

    public void setData(ActivityDto dto, ActivityRewardItemDto rewardItemDto,
                        ActivityPlayerRankDto player) {

        NGUITools.SetActive(rewardTipsGroup, false);
        _dto = dto;
        // Fills the rank into the localized rank template, and adds the nickname on a second line
        // when a player is given.
        string topTips = AppUtils.toText(I18nMessagesManager.gettext("第{}名"), rewardItemDto.rank.ToString());
        if (player != null) {
            topTips += "\n" + player.player.nickname;
        }
        topTipsLbl.text = topTips;
        _rewardItemDto = rewardItemDto;
        setReceiveState(rewardItemDto.receiveState);

        setRewardItem();
    }

    private void setRewardItem() {

        if (_rewardItemDto.itemId != null && _rewardItemDto.itemCount != null
            && _rewardItemDto.itemId.Count > 0 && _rewardItemDto.itemCount.Count > 0) {
            // Only the first item id is shown, even if the entry lists more; itemCount is checked
            // but not displayed.
            int itemId = _rewardItemDto.itemId[0];
            GeneralItem itemData = DataCache.getDtoByCls<GeneralItem>(itemId);
            if (iconAtlasSprite == null)
                iconAtlasSprite = AppUtils.GetComponent<IconAtlasSprite>(itemSprite.gameObject);
            if (itemData != null) {
                iconAtlasSprite.UpdateIcon(itemData.icon);
                _itemDto = PackItemUtils.getPackitemDto(itemId);
                // Prepares the tooltip text; OnShowTips opens the tooltip only when this lookup
                // produced pack item data.
                ItemTipManager.Instance.showItem(_itemDto, rewardTipslbl);
                if (itemData is XYItem) {
                    itemQualitySprite.gameObject.SetActive(true);
                    itemQualitySprite.spriteName = "ItemQuality_" + (itemData as XYItem).quality;
                } else {
                    itemQualitySprite.gameObject.SetActive(false);
                }
            }
        }
    }

    void OnRewardBtn() {

        if (_rewardItemDto.receiveState == 1) {
            // The request carries the activity id, whichever overload filled the cell.
            ServiceRequestAction.requestServer(
                com.obrevel.xy.services.ActivityService.reward(_dto.id),
                I18nMessagesManager.gettext("获得奖励"),
                delegate(GeneralResponse e) {
                    // setReceiveState also writes 2 into the kept reward entry, so a later click
                    // sends nothing.
                    setReceiveState(2);
                    ProxyOperatingActivitiesModule.SetActivetyViewState();
                });
        }
    }

    /// <summary>
    /// Writes the state into the entry before updating the UI, so the DTO and the button agree.
    /// State 1 enables the collider and the normal colour. 0 and every other value disable both,
    /// with 0 keeping the highlight and other values hiding it.
    /// </summary>
    private void setReceiveState(int state) {
        if (_rewardItemDto != null) {
            _rewardItemDto.receiveState = state;
        }
        if (state == 0) {
            NGUITools.SetActive(selectSprite, true);
            rewardBtnlbl.text = I18nMessagesManager.gettext("未满足");
            rewardBtn.GetComponent<UnityEngine.BoxCollider>().enabled = false;
            rewardBtn.UpdateColor(false, true);

        } else if (state == 1) {
            NGUITools.SetActive(selectSprite, true);
            rewardBtnlbl.text = I18nMessagesManager.gettext("领取奖励");
            rewardBtn.GetComponent<UnityEngine.BoxCollider>().enabled = true;
            rewardBtn.UpdateColor(true, true);
        } else {
            NGUITools.SetActive(selectSprite, false);
            rewardBtnlbl.text = I18nMessagesManager.gettext("已领取");
            rewardBtn.GetComponent<UnityEngine.BoxCollider>().enabled = false;
            rewardBtn.UpdateColor(false, true);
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
