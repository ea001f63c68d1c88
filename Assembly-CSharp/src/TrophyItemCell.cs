/*
 * Fills a trophy cell either from an ItemDto, with icon, quality-colored name, count and quality
 * frame, or from a pet id looked up in DataCache. Both paths fetch the IconAtlasSprite from
 * iconSprite lazily when none is assigned.
 */
using UnityEngine;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.data;

public class TrophyItemCell : MonoBehaviour
{
	public UILabel nameLabel;
	public UISprite iconSprite;
	public UISprite itemQualitySprite;
	public IconAtlasSprite iconAtlasSprite;
	public UISprite itemPetLevleSprite;
	
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void setItemData(ItemDto dto)
	{
		if(iconAtlasSprite == null){
			iconAtlasSprite = AppUtils.GetComponent<IconAtlasSprite>(iconSprite.gameObject);
		}
		iconAtlasSprite.UpdateIcon(dto.item.icon);
		
		// Items that are not XYItem get no quality color or frame, and their name always gets the
		// count suffix, even x0.
		XYItem xyItem = dto.item as XYItem;
		if (xyItem != null) {
			// A zero count drops the x suffix.
			if(dto.itemCount == 0){
				nameLabel.text = AppUtils.createColorText(dto.item.name, PackItemUtils.getItemNameColorStr(xyItem.quality));
			}else{
				nameLabel.text = AppUtils.createColorText(dto.item.name, PackItemUtils.getItemNameColorStr(xyItem.quality)) + "x" + dto.itemCount;
			}
			itemQualitySprite.gameObject.SetActive(true);
			itemQualitySprite.spriteName = "ItemQuality_" + xyItem.quality;
		}else{
			itemQualitySprite.gameObject.SetActive(false);
			nameLabel.text = dto.item.name + "x" + dto.itemCount;
		}
	}
	
	public void setPetData(string petId) {
		// int.Parse throws on a non-numeric id. An unknown id shows a localized no-data text and
		// leaves the icon as it was.
		Pet dto = DataCache.getDtoByCls<Pet>(int.Parse(petId));
		if (dto != null) {
			if(iconAtlasSprite == null){
				iconAtlasSprite = AppUtils.GetComponent<IconAtlasSprite>(iconSprite.gameObject);
			}
			// The pet's numeric id is used as its icon name.
			iconAtlasSprite.UpdateIcon(dto.id.ToString());
			nameLabel.text = AppUtils.createColorText(dto.name, AppUtils.GetColorByPetQuality(dto));

			itemQualitySprite.gameObject.SetActive(false);
			itemPetLevleSprite.gameObject.SetActive(true);
			itemPetLevleSprite.spriteName = AppUtils.GetPetQualityUIAtlasName(dto);
		}else {
			nameLabel.text = I18nMessagesManager.gettext("无数据");
		}
	}
}
