/*
 * Holds one reward row's two ids and its shop back-reference. A click previews the gift through
 * GiftBagInfo with id, OnReward claims through OnPrize with cdkeyid, and CdKey exposes cdkeyid for
 * OnPrize's row lookup.
 */
using UnityEngine;

public class AchievementShopLabel : MonoBehaviour 
{
    int id;
    int cdkeyid;
    public UILabel giftsname;

    public UILabel points;

    public UILabel sate;

    public UIButton cdkey;

    AchievementShop shop;

    public void Shop(AchievementShop _shop,int _id)
    {
        shop = _shop;
        id = _id;
        
    }
    public void Reward(AchievementShop _reward, int _id)
    {
        shop =_reward;
        cdkeyid = _id;
    }
    void OnReward()
    {
        shop.OnPrize(cdkeyid);
    }
    void OnClick()
    {
       shop.GiftBagInfo(id);
       
    }
    public int CdKey()
    {
        return cdkeyid;
    }
}
