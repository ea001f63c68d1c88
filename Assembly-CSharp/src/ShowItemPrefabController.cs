using UnityEngine;
using cn.gecko.player.data;
using com.obrevel.xy.modules.player.data;

/// <summary>
/// One reward slot of the item show panels (Prefabs/Module/ShowItemPanel/ShowItemPrefab): the item's icon, quality
/// frame and count. Pressing the slot hands it to the select callback (the caller shows the item tip); releasing it
/// calls the hide callback when one is given.
/// </summary>
public class ShowItemPrefabController : MonoBehaviour
{
	public delegate void SelectShowItemDelegate(ShowItemPrefabController showItem);
	public delegate void HideTipDelegate();

	public UISprite itemIcon;
	public UISprite itemQualitySprite;
	public UILabel countLabel;

	/// <summary>
	/// The item shown; null when the id names no item.
	/// </summary>
	public GeneralItem generalItem;

	private SelectShowItemDelegate _selectCallBack;
	private HideTipDelegate _hideCallBack;

	/// <summary>
	/// A count of 0 or 1 shows no number.
	/// </summary>
	public void SetData(int itemId, int count, SelectShowItemDelegate selectCallBack, HideTipDelegate hideCallBack = null)
	{
		gameObject.SetActive(true);
		generalItem = DataCache.getDtoByCls<GeneralItem>(itemId);
		_selectCallBack = selectCallBack;
		_hideCallBack = hideCallBack;

		countLabel.text = count > 1 ? count.ToString() : string.Empty;
		if (generalItem == null)
		{
			itemIcon.gameObject.SetActive(false);
			return;
		}
		itemIcon.gameObject.SetActive(true);
		AppUtils.GetComponent<IconAtlasSprite>(itemIcon.gameObject).UpdateIcon(generalItem.icon);
		XYItem item = generalItem as XYItem;
		itemQualitySprite.spriteName = item != null ? "ItemQuality_" + item.quality : string.Empty;
	}

	void OnPress(bool isPressed)
	{
		if (generalItem == null)
		{
			return;
		}
		if (isPressed)
		{
			if (_selectCallBack != null)
			{
				_selectCallBack(this);
			}
		}
		else if (_hideCallBack != null)
		{
			_hideCallBack();
		}
	}
}
