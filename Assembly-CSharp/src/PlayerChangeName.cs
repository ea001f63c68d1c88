/*
 * Runs the rename dialog. Start shows the price of the rename item, found through a static config
 * entry. ClickSureBtn checks the typed name, then sends the rename request if the backpack holds
 * that item or the gold check passes; otherwise it shows an error. Success stores the new name in
 * PlayerModel and closes with a tip; failure shows the server message and also closes.
 */
using UnityEngine;
using System.Collections.Generic;
using cn.gecko.player.data;
using cn.gecko.player.msg;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
using cn.gecko.commons.data;

public class PlayerChangeName : MonoBehaviour
{
	/// <summary>
	/// Id of a StaticConfig entry whose value holds the rename item's id.
	/// </summary>
	private const int NameChangeNeedPropsId = 1258;
	private const int NicknameTipId = -68;

	public UIInput inputLbl;
	public UILabel errortLbl;
	public UILabel buyPriceLbl;

	void Awake ()
	{
		
	}

	void Start()
	{
		if (buyPriceLbl != null)
		{
            buyPriceLbl.text = string.Format(I18nMessagesManager.gettext("改名需消耗{0}或{1}元宝"),
                                             GetPropsBuyPrice().name,
                                             GetPropsBuyPrice().buyPrice.ToString());
		}
	}
	
	void OnDestroy()
	{
	}
	
	void ClickSureBtn()
	{
        // A non-empty result is the error text to show; an empty one means the name passed.
        string errorInfo = AppUtils.PassNameChecker(inputLbl.text);
        if (!string.IsNullOrEmpty(errorInfo))
        {
            if (errortLbl != null)
            {
                errortLbl.text = errorInfo;
            }
            return;
        }

        // Holding the item and passing the gold check both send the same request.
        if (IsPlayerHas(NameChangeNeedPropsId))
        {
            ServiceRequestAction.requestServer(
                PlayerService.modify(inputLbl.text.ToString()),
                I18nMessagesManager.gettext("修改角色名称中"),
                ChangeNameSuccess,
                ChagngeNameFail
            );
        }
        else if (AppUtils.CheckGoldPass(GetPropsBuyPrice().buyPrice, true))
        {
            ServiceRequestAction.requestServer(
                PlayerService.modify(inputLbl.text.ToString()),
                I18nMessagesManager.gettext("修改角色名称中"),
                ChangeNameSuccess,
                ChagngeNameFail
            );
        }
        else
        {
            if (errortLbl != null)
            {
                errortLbl.text = I18nMessagesManager.gettext("没有花名册且元宝不足");
            }
        }
	}
	
	void ChangeNameSuccess(GeneralResponse e)
	{
		// The input still holds the submitted text, so it is read back as the new name for both
		// updates.
		PlayerModel.Instance.GetPlayer().nickname = inputLbl.text.ToString();
        PlayerModel.Instance.UpdatePlayerName(PlayerModel.Instance.GetPlayerId(),inputLbl.text.ToString());
        ProxyPlayerChangeName.Close();
        TipManager.AddGreenTip(I18nMessagesManager.gettext("改名成功"),NicknameTipId);
	}

	void ChagngeNameFail(ErrorResponse e)
	{
        TipManager.AddRedTip(e.message.ToString());
        ProxyPlayerChangeName.Close();
	}
	
	void ClickCancle()
	{
		ProxyPlayerChangeName.Close();
	}
	
	bool IsPlayerHas(int staticNum)
	{
		StaticConfig config = DataCache.getDtoByCls<StaticConfig>(staticNum);
		if(config != null)
		{
			List<PackItemDto> dtos = PacketModel.Instance.GetBackpackDto().dtos;
			foreach(PackItemDto dto in dtos)
			{
				// config.value is parsed as an integer item id on each pass; a missing config
				// entry yields false.
				if(dto.itemId == int.Parse(config.value))
				{
					return true;
				}
			}
		}
		
		return false;
	}
	
	RealItem GetPropsBuyPrice()
	{
		StaticConfig config = DataCache.getDtoByCls<StaticConfig>(NameChangeNeedPropsId);
		if(config != null)
		{
			// Null when the config entry is missing or the item is not a RealItem.
			RealItem item = DataCache.getDtoByCls<GeneralItem>(int.Parse(config.value)) as RealItem;
			return item;
		}
		return null;
	}
}
