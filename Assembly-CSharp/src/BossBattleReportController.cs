/*
 * Shows a boss battle result. setData picks the local player's entry to fill damage, reward and
 * buff text, then starts a five-second countdown. When the countdown reaches zero, onTimer calls
 * OnClose, which stops the timer, closes the report module and destroys the battle with the stored
 * result.
 */
using UnityEngine;
using com.obrevel.xy.modules.game.dto;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.scene.dto;

public class BossBattleReportController : MonoBehaviour {
	public UISprite resultSprite;
	
	public UIButton exitBtn;
	public UILabel exitBtnlbl;
	public SNSShareController SNSShare;

	public UILabel DamageLabel;
	public UILabel RewardLabel;
	public GameObject damageGroup;
	public GameObject buffGroup;
	public UILabel effectLabel;

	private BattleCommand.Command _battleResult;
	private MonoTimer _timer;
	private int _closeTimer;

	private BossActivityPlayerGameReport _playerGameReport;

	void Start () {
	
	}
	void Update () {
	
	}

	public void setData(GameReport dto, BattleCommand.Command battleResult, GameVideo gameVideo)
    {
        this.SNSShare.SetVisible(false);

        // In tool mode the PreviewCamera object is used, otherwise the UI layer camera, so the
        // share anchor follows the camera that renders this view.
        UnityEngine.Camera camera = null;
        if (WindowManager.isToolUse)
            camera = GameObject.Find("PreviewCamera").camera;
        else
            camera = LayerManager.Instance.getUICamera();

        UIAnchor anchor = this.SNSShare.GetComponent<UIAnchor>();
        if (anchor != null)
            anchor.uiCamera = camera;

        _battleResult = battleResult;

		if(_battleResult == BattleCommand.Command.BATTLE_WIN){
			resultSprite.spriteName = "BattleSuccess";
		}else{
			resultSprite.spriteName = "BattleEnd";
		}
		
		// A null report returns before the countdown starts, so the window then closes only
		// through OnClose.
		if(dto == null){
			return;
		}

		// The local player's entry must be in the list; the first match by id is kept.
		foreach(BossActivityPlayerGameReport activityReport in dto.reports){
			if(activityReport.playerDto.id == PlayerModel.Instance.GetPlayer().id){
				_playerGameReport = activityReport;
				break;
			}
		}
		damageGroup.SetActive(_playerGameReport.damage != 0);
		DamageLabel.text = _playerGameReport.damage.ToString();
		// Only the first item with the BOSS_PVE_CHANCE id sets the reward; without one, the label
		// keeps its previous text.
		if(_playerGameReport.items != null){
			foreach(ItemDto item in _playerGameReport.items){
				if(item.itemId == (int)TSEnumGameItem.BOSS_PVE_CHANCE){
					RewardLabel.text = "+" + item.itemCount;
					break;
				}
			}
		}
		SetBuffData();
		startTimer();	
	}
	
	public void SetBuffData(){
		if(_playerGameReport.buffs != null && _playerGameReport.buffs.Count > 0){
			// If the player's first active buff already has size 10 or more, a localized message
			// replaces the buff text and buffGroup is left as it was.
			if(BossModel.Instance.activityInfo.playerInfo.buffs != null && BossModel.Instance.activityInfo.playerInfo.buffs.Count > 0
			   && BossModel.Instance.activityInfo.playerInfo.buffs[0].size >= 10){
				effectLabel.text = I18nMessagesManager.gettext("状态已满");
				return;
			}
			buffGroup.SetActive(true);
			if(_playerGameReport.buffs[0].buff != null){
				// buffValue is divided by 100 before the percent sign, so 1500 shows as 15%.
				effectLabel.text = _playerGameReport.buffs[0].buff.name + ": " + _playerGameReport.buffs[0].buffValue / 100 + "%";
			}else{//临时处理增减速惩罚buffid为负数,导致buff表找不到的问题
				effectLabel.text = _playerGameReport.buffs[0].buffId + ": " + _playerGameReport.buffs[0].buffValue / 100 +"%"; 
			}
		}else{
			buffGroup.SetActive(false);
		}
	}

	private void startTimer() {
		// The null check keeps a second setData from starting another timer.
		if (_timer == null) {
			_closeTimer = 5;
			// The {} placeholder receives the remaining seconds.
			exitBtnlbl.text = AppUtils.toText(I18nMessagesManager.gettext("确定({})"), _closeTimer.ToString());
			_timer = TimerManager.GetTimer("BattleReportController");
			_timer.Setup2Time(1f, onTimer);
			_timer.Play();
		}
	}

	public void onTimer() {
		_closeTimer--;
		if (_closeTimer <= 0) {
			_closeTimer = 0;
			OnClose();
		}
		exitBtnlbl.text = AppUtils.toText(I18nMessagesManager.gettext("确定({})"), _closeTimer.ToString());
	}
	
	public void StopTimer() {
		if (_timer != null) {
			_timer.Stop();
			_timer.RemoveHandler(onTimer);
			TimerManager.RemoveTimer(_timer);
			_timer = null;
		}
	}

	public void OnClose() {
		CloseReport();
	}

	private void CloseReport(SceneDto dto = null){
		// Stopping first removes onTimer, so the countdown cannot trigger the close again.
		StopTimer();
		ProxyBattleReportModule.CloseBoss();
		BattleManager.Instance.BattleDestroy(_battleResult, dto);
	}
}
