/*
 * Holds a channel's pay-screen settings and turns its comma-separated body into PayItemVO entries,
 * filtered by item type.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class PayInfoVO 
{
	
	public enum InfoType
	{
		ALL = -1,
		GOLD = 0,
		GOODS = 1,
		CARD = 2,
		STANDALONE = 3,
	};
	
	public int id = 0;
	//channelID渠道ID
	public string channelId;
	//充值界面的第一行展示文案
	public string adContent;
	//底部的文字
	public string floorContent;
	//返现比例
	public int returnRate = 0;
	public string body;
	
	public PayInfoVO()
	{
		
	}
	
	/// <summary>
	/// Each comma-separated entry is split on colons and parsed by field count. Four fields give
	/// price, gold, hot flag and icon, so "6:60:1:a" gives rmb 6, gold 60, isHot true and iconPath
	/// a. Five to seven fields add commodity id, bonus gold and default flag. Eight fields add a
	/// type field. Other counts are skipped, and a non-numeric number field throws FormatException.
	/// </summary>
	public List<PayItemVO> GetBodys(InfoType _type)
	{
		List<PayItemVO> list_Item = new List<PayItemVO>();
		
		if (body != null) {
			string [] parts = body.Split(',');
			for(int i=0;i<parts.Length;i++)
			{
				string[] parts1 = parts[i].Split(':');
				if(parts1.Length == 4)
				{
					PayItemVO payItem = new PayItemVO();
					payItem.rmb = float.Parse(parts1[0]);
					payItem.gold = int.Parse(parts1[1]);
					payItem.isHot = parts1[2] == "1" ? true:false;
					payItem.iconPath = parts1[3];
					// An entry without a type field counts as gold and is kept only for GOLD and
					// ALL.
					if(_type == (int)PayInfoVO.InfoType.GOLD || _type == PayInfoVO.InfoType.ALL)
					{
						list_Item.Add(payItem);
					}
				}
				else if(parts1.Length >= 5 && parts1.Length < 8)
				{
					PayItemVO payItem = new PayItemVO();
					payItem.rmb = float.Parse(parts1[0]);
					payItem.gold = int.Parse(parts1[1]);
					payItem.isHot = parts1[2] == "1" ? true:false;
					payItem.iconPath = parts1[3];
					payItem.commodityId = parts1[4];
					if(parts1.Length > 5)
					{
						payItem.goldAddition = int.Parse(parts1[5]);
					}
					if(parts1.Length > 6)
					{
						payItem.isDefault = parts1[6] == "1" ? true:false;
					}
					if(_type == (int)PayInfoVO.InfoType.GOLD || _type == PayInfoVO.InfoType.ALL)
					{
						list_Item.Add(payItem);
					}
				}
				else if(parts1.Length == 8)
				{
					PayItemVO payItem = new PayItemVO();
					payItem.rmb = float.Parse(parts1[0]);
					payItem.gold = int.Parse(parts1[1]);
					payItem.isHot = parts1[2] == "1" ? true:false;
					payItem.iconPath = parts1[3];
					payItem.commodityId = parts1[4];
					payItem.goldAddition = int.Parse(parts1[5]);
					payItem.isDefault = parts1[6] == "1" ? true:false;
					// The eighth field is split on underscores into type and item id. For example,
					// 1_2001 gives type 1 and itemId 2001.
					string[] parts2 = parts1[7].Split('_');
					payItem.type = int.Parse(parts2[0]);
					// ALL keeps every typed entry. itemId is filled only for GOODS and CARD, which
					// also need the part after the underscore.
					if(_type == PayInfoVO.InfoType.ALL)
					{
						list_Item.Add(payItem);
					}
					else if(_type == (int)PayInfoVO.InfoType.GOLD)
					{
						if(payItem.type == Convert.ToInt32(InfoType.GOLD))
						{
							list_Item.Add(payItem);
						}
					}
					else if(_type == PayInfoVO.InfoType.GOODS)
					{
						if(payItem.type == Convert.ToInt32(InfoType.GOODS) && parts2.Length > 1)
						{
							payItem.itemId = int.Parse(parts2[1]);
							list_Item.Add(payItem);
						}
					}
					else if(_type == PayInfoVO.InfoType.CARD)
					{
						if(payItem.type == Convert.ToInt32(InfoType.CARD) && parts2.Length > 1)
						{
							payItem.itemId = int.Parse(parts2[1]);
							list_Item.Add(payItem);
						}
					}
					else if(_type == PayInfoVO.InfoType.STANDALONE)
					{
						if(payItem.type == Convert.ToInt32(InfoType.STANDALONE))
						{
							list_Item.Add(payItem);
						}
					}
				}
			}
		}
		
		return list_Item;
	}
}

/// <summary>
/// One purchasable entry built by GetBodys. Fields past the first four keep their defaults when the
/// entry omits them.
/// </summary>
public class PayItemVO
{
	public float rmb;
	public int gold;
	public bool isHot;
	public string iconPath;
	public string commodityId;	//充值id
	public int goldAddition = 0; //附加的金币

	public bool isDefault = false;//是否为默认面板
	/// <summary>
	/// Raw type number from the eighth field, compared against InfoType values. It is 0 when the
	/// field is absent.
	/// </summary>
	public int type;
	public int itemId;

}
