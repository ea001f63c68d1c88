/*
 * Drives the right-hand guild battle panel: a once-per-second countdown of the battle time and the
 * relive cooldown, the participant count, the leave and rank buttons, and an action button for
 * quitting a collect, guard or gate queue. The countdowns decrement remainTime and
 * playerInfo.reliveCd on GuildBattleModel in place. actionType is 0 for none or 1 to 3 as set by
 * ShowActionBtn, and it picks the button label, the request OnActionBtn sends and the tip
 * OnActionBox shows. Destroy stops the timer and unsubscribes from the world model's player list
 * event, so it has to run before the panel goes away.
 */
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.modules;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.guild.dto;
using com.obrevel.xy.modules.scene.dto;

public class GuildBattleRightController : MonoBehaviour
{
	
	public UILabel expirelbl;
	public UILabel numberLbl;
	public UIButton actionBtn;
	public GameObject actionBox;

	void Awake ()
	{
		// Resets the model's in-action flag through the property, which leaves the joystick
		// untouched, unlike SetInAction.
		GuildBattleModel.Instance.IsInAction = false;
		numberLbl.text = I18nMessagesManager.gettext("参加人数:") + WorldManager.Instance.getWorldModel().GetPlayers().Count;
		HideActionBtn ();

		WorldManager.Instance.getWorldModel ().OnPlayerListUpdate += OnPlayerListUpdate;
		// The first tick runs immediately, then once every second.
		InvokeRepeating ("OnTime", 0, 1f);
	}

	void OnTime ()
	{
		int time = GuildBattleModel.Instance.remainTime;

		//倒计时
		if (time >= 0) {
			if (time > 0) {
				expirelbl.text = DateUtil.getTimeString (time, true);
				// During Ready the box stays up. In other states it is hidden only when no action
				// button is shown, so an active collect or guard keeps it visible.
				if (GuildBattleModel.Instance.state == 1) {
					actionBox.SetActive (true);
				} else if (actionType == 0) {
					actionBox.SetActive (false);
				}
			} else {
				//显示结束
				if (GuildBattleModel.Instance.state == 1) {
					expirelbl.text = I18nMessagesManager.gettext("准备开始");
				}
				else
				{
					expirelbl.text = I18nMessagesManager.gettext("活动结束");
				}
			}

			GuildBattleModel.Instance.remainTime--;

			if (GuildBattleModel.Instance.remainTime < 0) {
				GuildBattleModel.Instance.remainTime = 0;
			}
		}

		//复活倒计时
		if (GuildBattleModel.Instance.playerInfo != null && GuildBattleModel.Instance.playerInfo.reliveCd > 0) {
			actionBox.SetActive (true);
			
			// With reliveCd 3, the box stays up on the ticks at 3, 2 and 1; the third tick brings
			// the value to 0 and hides the box.
			GuildBattleModel.Instance.playerInfo.reliveCd--;
			if (GuildBattleModel.Instance.playerInfo.reliveCd <= 0) {
				GuildBattleModel.Instance.playerInfo.reliveCd = 0;
				actionBox.SetActive (false);
			}
		}
	}

	public void SetData ()
	{
	}

	private void OnPlayerListUpdate()
	{
		numberLbl.text = I18nMessagesManager.gettext("参加人数:") + WorldManager.Instance.getWorldModel().GetPlayers().Count;
	}

	public void Destroy ()
	{
		if (GuildBattleModel.Instance.IsInAction) {
			GuildBattleModel.Instance.SetInAction (false);
		}

		CancelInvoke ();

		WorldManager.Instance.getWorldModel ().OnPlayerListUpdate -= OnPlayerListUpdate;
	}

	private void OnLeaveBtn ()
	{
		WindowManager.openConfirmWindowUserDefault (I18nMessagesManager.gettext("您确定要退出帮会战吗？"), I18nMessagesManager.gettext("退出"), () => {
			ServiceRequestAction.requestServer(GuildBattleService.quit(), I18nMessagesManager.gettext("离开"), delegate(cn.gecko.broadcast.GeneralResponse e) {
			});
		});
	}

	private void OnGuildRankBtn ()
	{
		ProxyGuildModule.OpenGuildBattleRank ();
	}

	// 按钮显示逻辑

	public void ShowActionBtn (int type)
	{
		NGUITools.SetActiveSelf (actionBtn.gameObject, true);
		actionBox.SetActive (true);
		actionType = type;
		if (type == 1) {
			actionBtn.GetComponentInChildren<UILabel>().text = I18nMessagesManager.gettext("退出采集");
		} else if (type == 2) {
			actionBtn.GetComponentInChildren<UILabel>().text = I18nMessagesManager.gettext("退出守护");		
		} else if (type == 3) {
			actionBtn.GetComponentInChildren<UILabel>().text = I18nMessagesManager.gettext("退出守关");
		}
	}

	public void HideActionBtn ()
	{
		NGUITools.SetActiveSelf (actionBtn.gameObject, false);
		actionBox.SetActive (false);
		actionType = 0;
	}

	private int actionType;

	private void OnActionBtn ()
	{
		// Only quitting a collect asks for confirmation; guard and gate quits send leaveQueue at
		// once. Each branch first closes its own option window.
		if (actionType == 1) {
			ProxyGuildModule.CloseGuildBattleResourceCollectOpt ();
			
			WindowManager.openConfirmWindowUserDefault (I18nMessagesManager.gettext("是否确认退出采集?"), I18nMessagesManager.gettext("退出"), () => {
				ServiceRequestAction.requestServer (GuildBattleService.leaveQueue (), I18nMessagesManager.gettext("离开采集/防守队列"), delegate(GeneralResponse e) {
					GuildBattleModel.Instance.SetInAction (false);
				});
			}, I18nMessagesManager.gettext("取消"));
			
		} else if (actionType == 2) {
			ProxyGuildModule.CloseGuildBattleResourceCollectOpt ();
			ServiceRequestAction.requestServer (GuildBattleService.leaveQueue (), I18nMessagesManager.gettext("离开采集/防守队列"), delegate(GeneralResponse e) {
				GuildBattleModel.Instance.SetInAction (false);
			});

		} else if (actionType == 3) {
			ProxyGuildModule.CloseGuildBattleGateOpt ();
			ServiceRequestAction.requestServer (GuildBattleService.leaveQueue (), I18nMessagesManager.gettext("离开采集/防守队列"), delegate(GeneralResponse e) {
				GuildBattleModel.Instance.SetInAction (false);
			});
		}
	}

	private void OnActionBox ()
	{
		// The checks run in order, so Ready state takes precedence over relive cooldown, which
		// takes precedence over the current action.
		if (GuildBattleModel.Instance.state == 1) {
            TipManager.AddRedTip(I18nMessagesManager.gettext("帮战开始后才可以行动"));
		} else if (GuildBattleModel.Instance.playerInfo != null && GuildBattleModel.Instance.playerInfo.reliveCd > 0) {
            TipManager.AddRedTip(I18nMessagesManager.gettext("腿脚酸软，全身无力，暂时无法行动"));
		} else if (actionType == 1) {
            TipManager.AddRedTip(I18nMessagesManager.gettext("当前正在采集中，无法分心"));
		} else if (actionType == 2) {
            TipManager.AddRedTip(I18nMessagesManager.gettext("当前正在保护队列中，无法分心"));
		} else if (actionType == 3) {
            TipManager.AddRedTip(I18nMessagesManager.gettext("当前正在守关队列中，无法分心"));
		}
	}

	void OnEnable ()
	{
		// When the panel is re-enabled, the box is hidden only if no action is active and no
		// relive cooldown is running; otherwise it keeps its previous state.
		if ((actionType == 0 && (GuildBattleModel.Instance.playerInfo == null || GuildBattleModel.Instance.playerInfo.reliveCd == 0))) {
			actionBox.SetActive (false);
		}
	}
}
