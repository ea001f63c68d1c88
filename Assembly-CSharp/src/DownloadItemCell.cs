/*
 * Shows one reward item. setData fills the icon, the quality frame, the name with its count and a
 * hidden tip panel from cached item data. OnShowTips and OnCloseTips show and hide that panel.
 */
using UnityEngine;
using cn.gecko.player.data;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.player.data;
public class DownloadItemCell : MonoBehaviour {

    public UISprite itemQualitySprite;
    public UISprite itemSprite;


    public UILabel rewardTipslbl;
    public UILabel nameLbl;
    public GameObject rewardTipsGroup;
    IconAtlasSprite iconAtlasSprite;
    PackItemDto _itemDto;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

   public void setData(int itemId, int count)
    {
         NGUITools.SetActive(rewardTipsGroup, false);
       // The IconAtlasSprite is fetched once and reused on later setData calls.
       if (iconAtlasSprite == null)
         {
             iconAtlasSprite = AppUtils.GetComponent<IconAtlasSprite>(itemSprite.gameObject);
         }
        GeneralItem xyItem = DataCache.getDtoByCls<GeneralItem>(itemId);

        // An unknown itemId leaves the icon, the name and the _itemDto from an earlier call
        // unchanged.
        if (xyItem != null)
        {
            iconAtlasSprite.UpdateIcon(xyItem.icon);
			_itemDto = PackItemUtils.getPackitemDto(itemId);
			// The tip text is filled now, but its group stays hidden until OnShowTips.
			ItemTipManager.Instance.showItem(_itemDto, rewardTipslbl, null, true);
            if (xyItem is XYItem)
            {
                itemQualitySprite.gameObject.SetActive(true);
                // Quality picks both the frame sprite and the name colour; quality 3 gives the
                // sprite "ItemQuality_3".
                itemQualitySprite.spriteName = "ItemQuality_" + (xyItem as XYItem).quality;
                nameLbl.text = AppUtils.createColorText(xyItem.name, PackItemUtils.getItemNameColorStr((xyItem as XYItem).quality)) + "x" + count;
            }
            else
            {
                itemQualitySprite.gameObject.SetActive(false);
                // Plain items show no quality frame and uncoloured text, such as the name followed
                // by "x5".
                nameLbl.text = xyItem.name + "x" + count;
            }
        }
    }

   public void OnShowTips()
   {
       // Tips open only after setData has found an item.
       if (_itemDto != null && _itemDto.item != null)
       {
           NGUITools.SetActive(rewardTipsGroup, true);
       }
   }

   public void OnCloseTips()
   {
       NGUITools.SetActive(rewardTipsGroup, false);
   }
}
