/*
 * Fills the VIP panel with the current and next level icons, the amount left to reach the next
 * level, a progress bar and a browsable privilege description. Start draws the player's own status
 * once. After that, showVip holds the level being browsed, and the previous and next buttons move
 * it and call ShowVipInfoHandle to redraw the browse area. The pay button closes this module
 * before opening the payment module.
 */
using UnityEngine;
using cn.gecko.player.data;
using com.obrevel.xy.modules.player.data;

public class VipModuleController : MonoBehaviour 
{
	public UILabel vipExpLbl;
	public UISprite vipBarSprite;
	
	public UILabel goNextPayLbl;
	public UILabel vipInfoLbl;
	
	public GameObject nextVipLvGroup;
	
	public UILabel maxVipLvTipLbl;
	
	public UISprite currVipLvSprite;
	public UISprite nextVipLvSprite;
	
	public UISprite vipLvSprite;
	
	
	public GameObject preBtn;
	public GameObject topPreBtn;
	
	public GameObject nextBtn;
	public GameObject topNextBtn;
	
	public UISprite preBtnLvSprite; 
	public UISprite nextBtnLvSprite;
	
	public UISprite privilegeSprite;

	private const int PAY_CHARGE_FUNCTION = -40;
	
	Vip showVip;
	// Use this for initialization
	void Start () 
	{
		currVipLvSprite.spriteName = PlayerModel.Instance.GetVip().vipId.ToString();
		currVipLvSprite.MakePixelPerfect();
		
		Vip nextLv = DataCache.getDtoByCls<Vip>(PlayerModel.Instance.GetVip().vipId+1);
		if(nextLv != null) {
			nextVipLvGroup.SetActive(true);
			maxVipLvTipLbl.text = string.Empty;
			nextVipLvSprite.spriteName = nextLv.id.ToString();
			nextVipLvSprite.MakePixelPerfect();
			// The current level's gold is treated as the deposit total needed for the next level.
			// For example, gold 500 with 320 deposited shows 180.
			int expTmp = PlayerModel.Instance.GetVip().vip.gold - PlayerModel.Instance.GetPlayer().newDepositTotal; 
			goNextPayLbl.text = I18nMessagesManager.gettext(AppUtils.toText(I18nMessagesManager.gettext("再充值{}"), expTmp.ToString()));
		} else {
			maxVipLvTipLbl.text = I18nMessagesManager.gettext("已达到最高的VIP等级");
			nextVipLvGroup.SetActive(false);
		}
		
		handleBar();
		
        showVip = PlayerModel.Instance.GetVip().vip;
		//判断当玩家还不是VIP时 显示VIP1的VIP特权
		if(PlayerModel.Instance.GetVip().vipId == 0) {
            showVip = DataCache.getDtoByCls<Vip>(1);
		}
		ShowVipInfoHandle();
		privilegeSprite.MakePixelPerfect();
	}
	
	private void handleBar() {
		// The bar is drawn by scaling its transform's x to a width out of 158, with the height
		// fixed at 19.
		float barWidth = 158;
		Vip vip = PlayerModel.Instance.GetVip().vip;
		if(vip != null) {
			// A gold of 0 has no threshold to measure against, so the bar is drawn full.
			if(vip.gold == 0) {
				vipExpLbl.text = I18nMessagesManager.gettext("满级");
				vipBarSprite.transform.localScale = new Vector3(barWidth, 19, 1);
			} else {
				vipExpLbl.text = AppUtils.toText("{}/{}", string.Empty + PlayerModel.Instance.GetPlayer().newDepositTotal, string.Empty + vip.gold);
				// Width follows deposit over gold; for example, 50 of 100 gives 79. Overpayment is
				// capped at full width, and an empty bar is hidden.
				float changeWidth = barWidth * PlayerModel.Instance.GetPlayer().newDepositTotal / vip.gold;
				if(changeWidth > barWidth) {
					changeWidth = barWidth;
				}
				if(changeWidth == 0)
				{
					vipBarSprite.gameObject.SetActive(false);
				}
				else
				{
					vipBarSprite.gameObject.SetActive(true);
					vipBarSprite.transform.localScale = new Vector3(changeWidth, 19, 1);
				}
				
			}
		}
	}
	
	void ShowVipInfoHandle() {
        Vip nextLv = DataCache.getDtoByCls<Vip>(showVip.id + 1);
		// Level 1 is the lowest level browsed, so it has no previous buttons.
		preBtn.SetActive(!(showVip.id == 1));
		topPreBtn.SetActive(!(showVip.id == 1));

        // The next buttons appear only if a config exists for the following level.
        nextBtn.SetActive(!(nextLv == null));
		topNextBtn.SetActive(!(nextLv == null));
		
		vipLvSprite.spriteName = showVip.id.ToString();
		vipLvSprite.MakePixelPerfect();
		
		if(showVip.id != 1) {
			preBtnLvSprite.spriteName = (showVip.id-1).ToString();
			preBtnLvSprite.MakePixelPerfect();
		}
		
		if (nextLv != null)
        {
            nextBtnLvSprite.spriteName = nextLv.id.ToString();
            nextBtnLvSprite.MakePixelPerfect(); 
        }

		vipInfoLbl.text = showVip.description;
	}
	
	//显示上一个VIP等级
	private  void OnPreBtn() {
		Vip v = DataCache.getDtoByCls<Vip>(showVip.id -1);
		if(v != null) {
			showVip = v;
			// Level 0 is never displayed, so stepping down to it shows level 1 instead.
			if(v.id == 0) {
				showVip = DataCache.getDtoByCls<Vip>(1);
			}
			ShowVipInfoHandle();
		}
	}
	
	//显示下一个VIP等级
	private  void OnNextBtn() {
		Vip v = DataCache.getDtoByCls<Vip>(showVip.id +1);
		if(v != null) {
			showVip = v;
			ShowVipInfoHandle();
		}
	}
	
	private void OnPayBtn() 
	{
		// Closes the VIP module before the payment module opens.
		OnClose();
		ProxyPayModule.Open(PAY_CHARGE_FUNCTION, -1);
	}
	
	private void OnClose() 
	{
		ProxyVipModule.Close();
	}
}
