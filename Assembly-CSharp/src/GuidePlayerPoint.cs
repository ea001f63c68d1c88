/*
 * Adds a stamina guide icon whose click, unless auto hang-up is active, removes it and finishes
 * through DestroyIt. OnPayBtn checks the bought-point count against the VIP limit and then checks
 * whether a purchase would exceed the point cap, showing a red tip and returning when either check
 * fails.
 */
using UnityEngine;

public class GuidePlayerPoint : BaseGuideIconTipAction
{
	public GuidePlayerPoint()
		: base()
	{
	
	}
	
	int _type;
	protected override void DoExcute()
	{
		AddGuideTip("Prefabs/Guide/GuidePlayerPointButton", "OnGuidePlayerPoint");
	}
	
	public void setType(int type)
	{
		_type = type;
	}
	
	private void OnGuidePlayerPoint()
	{
        if (PlayerModel.Instance.CheckAutoHangUp())
        {
            return;
        }
		DestroyIt();
	}
	
	public override void DestroyIt()
	{
		if(_guideButtonMessage != null)
        {
            Object.DestroyImmediate(_guideButtonMessage.gameObject);
            _guideButtonMessage = null;
        }
		Finish();
		GuideManager.Instance.UpdateGuideIconPosition();
	}
	
	public void OnPayBtn()
	{
		// Both branches compare against the same VIP buyPointTime limit; they differ only in the
		// tip text shown.
		int buyCount = PlayerModel.Instance.GetPlayer().boughtPointTime;
		if(PlayerModel.Instance.isVip())
		{
			if(buyCount >= PlayerModel.Instance.GetVip().vip.buyPointTime)
			{
				TipManager.AddRedTip(I18nMessagesManager.gettext("VIP购买次数已满"));
				return;
			}
			
		}
		else
		{
			if(buyCount >= PlayerModel.Instance.GetVip().vip.buyPointTime)
			{
				TipManager.AddRedTip(I18nMessagesManager.gettext("购买次数已满"));
				return;
			}
		}
		
		// Cap is the grade's maxPoint plus the VIP appendPlayerPoint; for example 100 plus 20
		// gives 120.
		int max = PlayerModel.Instance.GetPlayer().expGrade.maxPoint+PlayerModel.Instance.GetVip().vip.appendPlayerPoint;
		
		// With cap 120, current points 110 plus buyAddPoint 20 gives 130, which is rejected;
		// exactly 120 passes.
		if((PlayerModel.Instance.GetWealth().point + PlayerModel.Instance.GetVip().vip.buyAddPoint) > max)
        {
            TipManager.AddRedTip(I18nMessagesManager.gettext("体力充足，无需补充"));
            return;
        }
	}
}
