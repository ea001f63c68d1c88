/*
 * Draws one inventory slot from a PackItemDto, or from a GeneralItem wrapped in a new one-count
 * dto. The setData overloads and UpDateItem store the dto, the click callback and the selection
 * flags, then redraw through upDateView or upPetDateView. Each redraw first resets every
 * indicator, then sets the icon, count, quality frame, type badge, star label, lock and expiry
 * mask according to the item's runtime type. The needShowEffect flag decides how SetSelect shows
 * selection.
 */
using cn.gecko.player.msg;
using cn.gecko.player.data;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;
using UnityEngine;

public class ItemCell : MonoBehaviour
{
	public UISprite itemIcon;
	public UILabel 	numlbl;
	public UISprite itemQualitySprite;
	public GameObject bgSprite;
	public UILabel starlbl;
	public UISprite starBg;
	public UISprite typeSprite;
	public UISprite maskLayerSprite;
	public UISprite datedSprite;
	
	public UILabel Goodslabel;
	public IconAtlasSprite iconAtlasSprite;
	
	public UISprite lockstate;
	
	/// <summary>
	/// OnClick passes the stored dto to this callback, and OnPress passes null.
	/// </summary>
	public delegate void OnItemClick(PackItemDto dto);
	/// <summary>
	/// OnClick sets this to the clicked cell only while its callback runs, so code inside that
	/// callback can read it. It is null at all other times.
	/// </summary>
	public static ItemCell currentItemCell;
	
	private OnItemClick _itemClickCallBack;
	
	private PackItemDto _dto;
	public PackItemDto dto 
	{
		get { return _dto; }
	}
	
	/// <summary>
	/// When true, selection toggles bgSprite. When false, selection scales and tints itemIcon
	/// instead.
	/// </summary>
	private bool _needShowEffect;
	private bool _isSelect = false;
	
	void Start()
	{

	}

	/// <summary>
	/// Drops the dto and hides the cell without redrawing it.
	/// </summary>
	public void clear()
	{
		_dto = null;
		this.gameObject.SetActive(false);
		this.gameObject.name = "PetTextureCellPrefab(Clone)";
	}
	/// <summary>
	/// Keeps the current callback and needShowEffect, forces the cell to unselected, and redraws
	/// with setSelect true so the selection visuals are reset as well.
	/// </summary>
	public void UpDateItem(PackItemDto dto)
	{
		_dto = dto;
		_isSelect = false;
		upDateView(true);
	}
	/// <summary>
	/// Only this overload sets needShowEffect and redraws with setSelect true, so the isSelect
	/// passed in is shown at once.
	/// </summary>
	public void setData(PackItemDto dto, OnItemClick itemClickCallBack, bool isSelect, bool needShowEffect = false)
	{
		_dto = dto;
		_itemClickCallBack = itemClickCallBack;
		_isSelect = isSelect;
		_needShowEffect = needShowEffect;
		
		upDateView(true);
	}
	/// <summary>
	/// Redraws with setSelect false. _isSelect is cleared, but any scale, tint or background left
	/// from an earlier selection stays as it was.
	/// </summary>
	public void setData(PackItemDto dto, OnItemClick itemClickCallBack)
	{
		_dto = dto;
		_itemClickCallBack = itemClickCallBack;
		_isSelect = false;
		
		upDateView(false);
	}
	/// <summary>
	/// Also removes the click callback, so clicking this cell does nothing.
	/// </summary>
	public void setData(PackItemDto dto)
	{
		_dto = dto;
		_itemClickCallBack = null;
		_isSelect = false;
		
		upDateView(false);
	}
	
	/// <summary>
	/// Shows the name in Goodslabel, and only XYItem instances get a quality colour. The sys
	/// argument is not read here.
	/// </summary>
	public void setData(GeneralItem generalItem, bool sys)
	{
		this.gameObject.SetActive(true);
		_dto = new PackItemDto ();
		_dto.index = 0;
		_dto.count = 1;
		_dto.itemId = generalItem.id;
		_dto.bindType = 0;
		_dto.uniqueId = null;
		
		Goodslabel.gameObject.SetActive(true);
		var item = generalItem as XYItem;
		if (item != null) 
		{
			Goodslabel.text = item.name;
			Goodslabel.color = AppUtils.GetColorByItemQuality (item.quality);
		}
		else
		{
			Goodslabel.text = generalItem.name;
		}
		
		_itemClickCallBack = null;
		_isSelect = false;
		
		upPetDateView (false);
	}
	
	/// <summary>
	/// Works like upDateView, except that it neither hides Goodslabel nor touches lockstate, so the
	/// name label set by the GeneralItem overload stays visible.
	/// </summary>
	public void upPetDateView(bool setSelect = true)
	{
		if(_dto != null && _dto.item != null)
		{
			this.gameObject.name = "ItemCell_" + _dto.itemId;
			maskLayerSprite.gameObject.SetActive(false);
			datedSprite.gameObject.SetActive(false);
			itemIcon.gameObject.SetActive(true);
			if (iconAtlasSprite == null)
			{
				iconAtlasSprite = AppUtils.GetComponent<IconAtlasSprite>(itemIcon.gameObject);
			}
			
			iconAtlasSprite.UpdateIcon(_dto.item.icon);
			// A count of 1 or less shows no number. For example, a count of 5 shows "5".
			if(_dto.count > 1)
			{
				numlbl.text = string.Empty + _dto.count;
			}
			else
			{
				numlbl.text = string.Empty;
			}
			starlbl.text = string.Empty;
			starBg.gameObject.SetActive(false);
			if(setSelect)
			{
				SetSelect(_isSelect);
			}
			
			itemQualitySprite.gameObject.SetActive(true);
			itemQualitySprite.spriteName = "ItemQuality_" + _dto.item.quality;
			
			typeSprite.gameObject.SetActive(false);
			// Equipment of type 0 or 1 gets the physical or magic badge, and other types get no
			// badge. A "+N" star label appears when the EquipmentDto extra has a starId above 0.
			if(_dto.item is Equipment)
			{
				var equipment = _dto.item as Equipment;
				if(equipment != null)
				{
					if(equipment.type == 0)
					{
						typeSprite.gameObject.SetActive(true);
						typeSprite.spriteName = "ItemPhy";
					}
					else if(equipment.type == 1)
					{
						typeSprite.gameObject.SetActive(true);
						typeSprite.spriteName = "ItemMagic";
					}
				}
				
				if(_dto.extra != null && _dto.extra is EquipmentDto)
				{
					var equipmentExtraDto = (_dto.extra as EquipmentDto).equipmentExtraDto;
					if(equipmentExtraDto.starId > 0)
					{
						starlbl.text = "+" + equipmentExtraDto.starId;
						starBg.gameObject.SetActive(true);
					}
				}
			}
			else if(_dto.item is Props)
			{
				// For props, the expiry mask is applied first, and only DressProp is affected.
				// Items with logicId 31 then get the identified badge when their uniqueId maps to
				// a non-zero treasure id.
				SetItemMaskLayer();
				var props = _dto.item as Props;
				if(props != null)
				{
					switch(props.logicId)
					{
						case 31:
							if(_dto.uniqueId != null)
							{
								var tid = TreasureManager.Instance.GetTreasureIdByUniqueId(_dto.uniqueId);
								if(tid != 0)
								{
									typeSprite.gameObject.SetActive(true);
									typeSprite.spriteName = "treasureIdentified";
								}
							}
						break;
					}
				}
			}
			
		}
		else
		{
			this.gameObject.name = "ItemCell";
			numlbl.text = string.Empty;
			
			if(iconAtlasSprite != null)
			{
				iconAtlasSprite.CleanIcon();
			}
			itemIcon.gameObject.SetActive(false);
			if(setSelect)
			{
				SetSelect(false);
			}
			starlbl.text = string.Empty;
			starBg.gameObject.SetActive(false);
			itemQualitySprite.gameObject.SetActive(false);
			typeSprite.gameObject.SetActive(false);
			maskLayerSprite.gameObject.SetActive(false);
			datedSprite.gameObject.SetActive(false);

		}
	}
	
	/// <summary>
	/// Hides Goodslabel first. A dto with no item blanks every indicator.
	/// </summary>
	public void upDateView(bool setSelect = true)
	{
		Goodslabel.gameObject.SetActive(false);
		if(_dto != null && _dto.item != null)
		{
			// Equipment with an EquipmentDto extra takes its bind state from the extra, and
			// everything else takes it from the dto. bindType 1 shows the lock, 0 and 2 hide it,
			// and any other value leaves lockstate unchanged.
			EquipmentDto equipment =  _dto.extra as EquipmentDto;
			if(equipment != null && _dto.item is Equipment)
			{
				if(equipment.bindType == 1)
				{
					lockstate.gameObject.SetActive (true);
				}
				if(equipment.bindType == 0 || equipment.bindType == 2)
				{
					lockstate.gameObject.SetActive (false);
				}
			}
			else
			{
				if(_dto.bindType == 1)
				{
					lockstate.gameObject.SetActive (true);
				}
				if(_dto.bindType == 0 || _dto.bindType == 2)
				{
					lockstate.gameObject.SetActive (false);
				}
			}
			
			
			this.gameObject.name = "ItemCell_" + _dto.itemId;
			maskLayerSprite.gameObject.SetActive(false);
			datedSprite.gameObject.SetActive(false);
			itemIcon.gameObject.SetActive(true);
			if (iconAtlasSprite == null)
			{
				iconAtlasSprite = AppUtils.GetComponent<IconAtlasSprite>(itemIcon.gameObject);
			}
			
			iconAtlasSprite.UpdateIcon(_dto.item.icon);
			if(_dto.count > 1)
			{
				numlbl.text = string.Empty + _dto.count;
			}
			else
			{
				numlbl.text = string.Empty;
			}
			starlbl.text = string.Empty;
			starBg.gameObject.SetActive(false);
			if(setSelect)
			{
				SetSelect(_isSelect);
			}
			
			itemQualitySprite.gameObject.SetActive(true);
			itemQualitySprite.spriteName = "ItemQuality_" + _dto.item.quality;
			
			typeSprite.gameObject.SetActive(false);
			if(_dto.item is Equipment)
			{
				var equipmentItem = _dto.item as Equipment;
				if(equipmentItem != null)
				{
					if(equipmentItem.type == 0)
					{
						typeSprite.gameObject.SetActive(true);
						typeSprite.spriteName = "ItemPhy";
					}
					else if(equipmentItem.type == 1)
					{
						typeSprite.gameObject.SetActive(true);
						typeSprite.spriteName = "ItemMagic";
					}
				}
				
				if(_dto.extra != null && _dto.extra is EquipmentDto)
				{
					var equipmentExtraDto = (_dto.extra as EquipmentDto).equipmentExtraDto;
					if(equipmentExtraDto.starId > 0)
					{
						starlbl.text = "+" + equipmentExtraDto.starId;
						starBg.gameObject.SetActive(true);
					}
				}
			}
			else if(_dto.item is Props)
			{
				SetItemMaskLayer();
				var props = _dto.item as Props;
				if(props != null)
				{
					switch(props.logicId)
					{
						case 31:
							if(_dto.uniqueId != null)
							{
								var tid = TreasureManager.Instance.GetTreasureIdByUniqueId(_dto.uniqueId);
								if(tid != 0)
								{
									typeSprite.gameObject.SetActive(true);
									typeSprite.spriteName = "treasureIdentified";
								}
							}
						break;
					}
				}
			}
			
		}
		else
		{
			lockstate.gameObject.SetActive (false);
			this.gameObject.name = "ItemCell";
			numlbl.text = string.Empty;
			if(iconAtlasSprite != null)
			{
				iconAtlasSprite.CleanIcon();
			}
			itemIcon.gameObject.SetActive(false);
			if(setSelect)
			{
				SetSelect(false);
			}
			starlbl.text = string.Empty;
			starBg.gameObject.SetActive(false);
			itemQualitySprite.gameObject.SetActive(false);
			typeSprite.gameObject.SetActive(false);
			maskLayerSprite.gameObject.SetActive(false);
			datedSprite.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Divides the gap between expireAt and the UTC timestamp by 60000, which gives minutes when
	/// both are in milliseconds. The fill is the used share of applyTime: with applyTime 60 and 15
	/// left, 1 - 15/60 = 0.75. A past expiry shows datedSprite instead, and an expireAt of 0 or
	/// less shows neither.
	/// </summary>
	private void SetItemMaskLayer()
	{
		if(_dto != null && _dto.item is DressProp)
		{
			var props = _dto.item as DressProp;
			if(maskLayerSprite != null && _dto.expireAt > 0)
			{
				var curTime = SystemTimeManager.Instance.GetUTCTimeStamp();
				var leftTime = (_dto.expireAt - curTime) / 60000f;
				if(leftTime < 0)//已经过期
				{
					if(datedSprite != null)
					{
						datedSprite.gameObject.SetActive(true);
					}
				}
				else
				{
					var percent = 1 - leftTime/props.applyTime;
					maskLayerSprite.gameObject.SetActive(true);
					maskLayerSprite.fillAmount = percent;
				}
			}
		}
	}
	
	public PackItemDto getData()
	{
		return _dto;
	}
	
	/// <summary>
	/// When selected, the icon shrinks to 62 over 0.3 s and greys to 143/255. When unselected, it
	/// snaps back to 64 and full white.
	/// </summary>
	public void SetSelect(bool b)
	{
		_isSelect = b;
		if(_needShowEffect)
		{
			bgSprite.SetActive(b);
		}
		else
		{
			if(b)
			{
				iTween.ScaleTo (itemIcon.gameObject, new Vector3 (62f, 62f, 1f), 0.3f);
				itemIcon.color = new Color (143/255f, 143/255f, 143/255f);
			}
			else
			{
				iTween.ScaleTo (itemIcon.gameObject, new Vector3 (64f, 64f, 1f), 0f);
				itemIcon.color = new Color (255/255f, 255/255f, 255/255f);
			}
		}
	}
	
	/// <summary>
	/// A press only reaches the callback, with null, on cells whose needShowEffect is set.
	/// </summary>
	public void OnPress()
	{
		if(_itemClickCallBack != null)
		{
			if(_needShowEffect)
			{
				_itemClickCallBack(null);
			}
		}
	}
	
	public void OnClick()
	{
		currentItemCell = this;
		if (_itemClickCallBack != null)
		{
			_itemClickCallBack(_dto);
		}
		currentItemCell = null;
	}
	
	public void SetVisible(bool b)
	{
		NGUITools.SetActiveSelf(this.gameObject,b);
	}
	public bool IsVisible()
	{
		return NGUITools.GetActive(this.gameObject);
	}
	public void Destroy()
	{
		NGUITools.Destroy (this.gameObject);
	}
}
