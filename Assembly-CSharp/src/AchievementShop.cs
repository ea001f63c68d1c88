/*
 * Drives the achievement reward shop. Awake loads the item-preview prefab once, then sends two
 * independent requests: one builds a row per cached reward definition with its claim state, the
 * other shows the player's point total. Each row keeps a back-reference to this component and two
 * ids. Clicking a row calls GiftBagInfo to preview the gift contents, and claiming calls OnPrize,
 * which on success marks the matching row as sent. Preview entries are pooled in showItemList and
 * reused across clicks rather than rebuilt.
 */
using System.Collections.Generic;
using UnityEngine;
using cn.gecko.player.data;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.achievement.data;
using com.obrevel.xy.modules.achievement.dto;
using com.obrevel.xy.modules.achievement.model;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.data.authcode;
using com.obrevel.xy.modules.player.data.props;

public class AchievementShop : MonoBehaviour
{
    public const string NAME = "Prefabs/Module/MainView/TabView/TabAchievementContent/AchieveShopInfoPrefab";

    private const string showItemAddress = "Prefabs/Module/ShowItemPanel/ShowItemPrefab";

    public UITable table;

    public UILabel completeCount;

    /// <summary>
    /// Holds only the codeId of the row built last, because each loop pass overwrites it before
    /// handing it to that row.
    /// </summary>
    int codeID;

    int itemID;

    /// <summary>
    /// Pool of preview entries under rewardTable, created lazily by GiftBagInfo; entries are only
    /// added, and unused ones are hidden.
    /// </summary>
    List<ShowItemPrefabController> showItemList;

    public UITable rewardTable;

    GameObject showItemPrefab;

    public ShowItemTipController showTip;

    private List<AchievementShopLabel> _achievementlist;

    void Awake()
    {
        showItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(showItemAddress) as GameObject;

        SetData();
        SetInfoData();
    }

    public void SetData()
    {
        _achievementlist = new List<AchievementShopLabel>();
        ServiceRequestAction.requestServer(
            AchievementService.rewardInfo(),
           string.Empty,
           e =>
           {
               AchievementRewardDto dto = e as AchievementRewardDto;
               Dictionary<int, AchievementReward> dic = DataCache.getDicByCls<AchievementReward>();
               foreach (KeyValuePair<int, AchievementReward> item in dic)
               {
                   GameObject achieveGift = NGUITools.AddChild(table.gameObject, ResourcePoolManager.Instance.SpawnUIPrefab(NAME) as GameObject);
                   AchievementShopLabel achieveGiftLabel = achieveGift.GetComponent<AchievementShopLabel>();
                   codeID = item.Value.codeId;
                   achieveGiftLabel.giftsname.text = item.Value.name;
                   achieveGiftLabel.points.text = I18nMessagesManager.gettext("需要成就点:") + item.Value.points.ToString();
                   // The three checks run in order and a later match overrides an earlier one. An
                   // id in both rewardables and unreward therefore ends as unmet with its button
                   // collider off. An id in none of the lists keeps the prefab's text and collider
                   // state.
                   if (dto.rewardeds.Contains(item.Value.id))
                   {
                       achieveGiftLabel.sate.text = I18nMessagesManager.gettext("已发送");
                       achieveGiftLabel.cdkey.GetComponent<BoxCollider>().enabled =false ;
                   }
                   if (dto.rewardables.Contains(item.Value.id))
                   {
                       achieveGiftLabel.sate.text = I18nMessagesManager.gettext("可领取");
                       achieveGiftLabel.cdkey.GetComponent<BoxCollider>().enabled = true;
                   }
                   if (dto.unreward.Contains(item.Value.id))
                   {
                       achieveGiftLabel.sate.text = I18nMessagesManager.gettext("未满足");
                       achieveGiftLabel.cdkey.GetComponent<BoxCollider>().enabled = false;
                   }

                   // The row receives codeId for the preview click and the reward id for claiming;
                   // OnPrize matches rows on the reward id through CdKey.
                   achieveGiftLabel.Shop(this,codeID );
                   achieveGiftLabel.Reward(this,item.Value.id);
                   _achievementlist.Add(achieveGiftLabel);
                   table.Reposition();
               }
           }, null, null, null, null);
    }
    public void SetInfoData()
    {
        ServiceRequestAction.requestServer(
             AchievementService.info(),
            I18nMessagesManager.gettext("刷新玩家成就点"),
           e =>
           {
               PlayerAchievementDto play = e as PlayerAchievementDto;

               completeCount.text = I18nMessagesManager.gettext("成就点：") + play.points.ToString();
           }, null, null, null, null);
    }

    public void OnPrize(int id)
    {
        ServiceRequestAction.requestServer(
            AchievementService.buy(id),
            I18nMessagesManager.gettext("领取CDkey"),
            a =>
            {
                for (int i = 0; i < _achievementlist.Count; i++)
                {
                    // Compares the claimed reward id with each row's stored reward id. Every match
                    // is set to sent and its collider disabled so it cannot be claimed again.
                    if (id == _achievementlist[i].CdKey())
                    {
                        _achievementlist[i].sate.text = I18nMessagesManager.gettext("已发送");
                        _achievementlist[i].cdkey.GetComponent<BoxCollider>().enabled = false;  
                    }
                }
            }, null, null, null, null);
    }

    public void GiftBagInfo(int _ysid)
    {
        // Follows a chain of cached lookups: the code id gives an item id, that item's props
        // parameter gives an item config, and the config lists the gift's item ids and their
        // counts at matching indexes.
        AuthcodeType auth = DataCache.getDtoByCls<AuthcodeType>(_ysid);
        itemID = auth.itemId;
        Props _props = DataCache.getDtoByCls<GeneralItem>(itemID) as Props;
        ItemConfig config = DataCache.getDtoByCls<ItemConfig>((_props.propsParam as PropsParam_18).itemConfigId);
        if (showItemList== null)
        {
            showItemList = new List<ShowItemPrefabController>();
        }
        // With no config, every pooled entry is hidden so no stale preview remains.
        if (config == null)
        {
            for (int i = 0; i < showItemList.Count; i++)
            {
                showItemList[i].gameObject.SetActive(false);
            }
            return;
        }
        // When the pool has as many or fewer entries than items, each existing entry is reused and
        // new children are added for the rest. Example: 2 pooled and 5 items fills indexes 0 and 1
        // and creates 3.
        if (config.itemId.Count >= showItemList.Count)
        {
            //之前的够用
            for (int i = 0; i < config.itemId.Count; i++)
            {
                //之前的够用
                if (i < showItemList.Count)
                {
                    showItemList[i].gameObject.SetActive(true);
                    showItemList[i].SetData(config.itemId[i], config.itemCount[i], CallBackSelectShowItem, null);
                }
                else
                {
                    GameObject mGo = NGUITools.AddChild(rewardTable.gameObject, showItemPrefab);
                    mGo.GetComponent<ShowItemPrefabController>().SetData(config.itemId[i], config.itemCount[i], CallBackSelectShowItem, null);
                    showItemList.Add(mGo.GetComponent<ShowItemPrefabController>());
                }
            }
        }
        else
        {
            // When the pool has more entries than items, the first items.Count entries are filled
            // and the remainder hidden. Example: 5 pooled and 2 items shows 0 and 1 and hides 2 to
            // 4.
            for (int i = 0; i < showItemList.Count; i++)
            {
                if (i < config.itemId.Count)
                {
                    showItemList[i].gameObject.SetActive(true);
                    showItemList[i].SetData(config.itemId[i], config.itemCount[i], CallBackSelectShowItem, null);
                }
                else
                {
                    showItemList[i].gameObject.SetActive(false);
                }
            }
        }
        rewardTable.Reposition();
    }
    void CallBackSelectShowItem(ShowItemPrefabController showItemCotroller)
    {
        // The tip panel is optional; without it, selecting a preview entry does nothing.
        if (showTip != null)
        {

            showTip.gameObject.SetActive(true);
            showTip.SetData(showItemCotroller.generalItem);
        }
    }

}
