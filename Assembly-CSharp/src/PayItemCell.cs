/*
 * One priced cell in the pay list. SetData fills its labels and sprites from a PayItemVO and keeps
 * the PayController that OnChargeClick pays through. Between Start and OnDestroy the cell listens
 * to LimitDepositModule's first-charge event, and it shows the double label unless its commodity
 * id is in the dto's productSet.
 */
using System.Collections.Generic;
using com.obrevel.xy.modules.player.dto;
using UnityEngine;

public class PayItemCell : MonoBehaviour {

	public UILabel giftTitleLbl;
	public UILabel giftlbl;
	public UILabel goldlbl;
	public UILabel rmblbl;
	public UISprite hotSprite;
	public UISprite iconSprite;
	public UISprite rmbSprite;
	public UILabel doubleLbl;
	public UISprite bgSprite;
	public GameObject selectSprite;
	private PayController _view;
	private PayItemVO _vo;

	private string itemId = string.Empty;

	// Use this for initialization
	void Start ()
	{
		LimitDepositModule.Instance.onFistChargeInfoChanged += onFistChargeInfoChanged;
	}

	void OnDestroy()
	{
		LimitDepositModule.Instance.onFistChargeInfoChanged -= onFistChargeInfoChanged;
	}
	
	public void SetData(PayItemVO vo , PayController view,int _index)
	{
		_vo = vo;
		
		goldlbl.text = vo.gold.ToString();
		
		if(vo.goldAddition != 0)
		{
			giftlbl.text = vo.goldAddition.ToString();
			giftTitleLbl.gameObject.SetActive(true);
		}else{
			giftlbl.text = string.Empty;
			giftTitleLbl.gameObject.SetActive(false);
		}
		
		rmblbl.text = vo.rmb.ToString();
		NGUITools.SetActive(hotSprite.gameObject,vo.isHot);
		
		iconSprite.spriteName = vo.iconPath;
		iconSprite.MakePixelPerfect();
		_view = view;

		rmbSprite.gameObject.SetActive(true);
		rmbSprite.spriteName = "rmb";

		// Backgrounds cycle through four sprites by index, so index 5 uses cellbg1.
		bgSprite.spriteName = "cellbg"+(_index%4).ToString();

		float ft = 0;
		// Centres the icon and price text as a pair. For icon scale 20, label scale 16 and text
		// "30", ft = 20 + 2*16*3/4 + 2 = 46, the icon sits at x -23, and the label sits at -23 +
		// 20 + 2 = -1.
		ft = (rmbSprite.transform.localScale.x+rmblbl.text.Length*rmblbl.transform.localScale.x*3/4) + 2;
		rmbSprite.transform.localPosition = new Vector3(-ft/2,rmblbl.transform.localPosition.y,rmblbl.transform.localPosition.z);
		rmblbl.transform.localPosition = new Vector3(rmbSprite.transform.localPosition.x + rmbSprite.transform.localScale.x + 2,rmblbl.transform.localPosition.y,rmblbl.transform.localPosition.z);
		
		itemId = vo.commodityId;

		// Applies the current first-charge state right away, without waiting for the event.
		if(LimitDepositModule.Instance.GetDto() != null)
		{
			onFistChargeInfoChanged(LimitDepositModule.Instance.GetDto());
		}
	}
	
	public PayItemVO GetData()
	{
		return _vo;
	}
	
	public void OnChargeClick()
	{
		_view.pay(_vo);
	}

	private void onFistChargeInfoChanged(LimitDepositDto dto)
	{
		List<string> idLists = dto.productSet;
		// A commodity found in productSet hides the double label. Any other id, including an empty
		// one, shows it.
		foreach(string id in idLists)
		{
			if(id.Equals(itemId))
			{
				doubleLbl.gameObject.SetActive(false);
				return;
			}
		}
		doubleLbl.gameObject.SetActive(true);
	}
}
