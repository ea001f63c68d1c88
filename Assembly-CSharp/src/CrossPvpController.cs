/*
 * Runs the main cross-server PvP screen. Open fills the labels from a CrossLobby dto and the
 * cached player, starts a listener for CancelCrossSignupNotify, and restores the matching state
 * when the lobby reports one. The signup button sends either a signup or a cancel request, chosen
 * by _inSearch. While matching, OnTime ticks once a second through InvokeRepeating, and closing
 * the screen is refused. Quit stops both the listener and the timer. The stair panel builds one
 * StairCell per Stair the first time it opens and reuses those cells afterwards.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.cross.dto;
using com.obrevel.xy.modules.cross.data;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.services;

//跨服pvp主界面
public class CrossPvpController : MonoBehaviour , IDtoListenerExcute
{
	public UISprite headIcon;
	public UITexture headTexture;
	public UIPanel stairPanel;
	public UIGrid stairGrid;
	public UILabel nameLbl, pvpLvLbl, pvpScoreLbl, pvpRewardLbl, pvpRankingLbl, wealthLbl, tipsLbl;
	public GameObject signupBtn;
	public UILabel runTipsLbl;
	public GameObject tipsGroup;
	public UILabel timelbl;
	public CrossPvpRankingController crossPvpRankingController;
	/// <summary>
	/// Spawned once in Awake and cloned for every stair cell.
	/// </summary>
	GameObject mStairCellPrefab;
	CrossLobby _dto;
	/// <summary>
	/// True while matchmaking. It decides whether the button signs up or cancels, and whether the
	/// screen may close.
	/// </summary>
	bool _inSearch = false;
	/// <summary>
	/// Stays null until the stair panel first opens; the cells are built once and then reused.
	/// </summary>
	List<StairCell> _stairCells;
	/// <summary>
	/// Seconds since matching started, counted up by OnTime.
	/// </summary>
	int time;
	/// <summary>
	/// Non-null only between startNotifyListener and stopNotifyListener.
	/// </summary>
	MultipleNotifyListener _listener;
	
	void Awake()
	{
		mStairCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/CrossPvPModuel/StairCell") as GameObject;
	}
	
	void startNotifyListener()
	{
		// The null check keeps repeated Open calls from registering a second listener.
		if(_listener == null)
		{
			_listener = new MultipleNotifyListener();
			
			_listener.AddNotify(typeof(CancelCrossSignupNotify));
			
			_listener.Start(this);
		}
	}
	
	void stopNotifyListener()
	{
		if(_listener != null)
		{
			_listener.Stop();
			_listener = null;
		}
	}
	
	public void ExcuteDto(object notify)
	{
		if(notify is CancelCrossSignupNotify)
		{
			// OnSignupCross runs while _inSearch is still true, so it sends a cancel request
			// rather than a new signup.
			if(_inSearch)
			{
				TipManager.AddRedTip(I18nMessagesManager.gettext("寻找对手出错,请重新尝试"));
				
				OnSignupCross();
			}
			
			return;
		}
	}
	
	/// <summary>
	/// Resets the search state before filling the labels, so a reopened screen starts idle unless
	/// the lobby says otherwise.
	/// </summary>
	public void Open(CrossLobby dto)
	{
		XYPlayerDto player = PlayerModel.Instance.GetPlayer();
		UpdatePlayerHeadSprite( player.iconId, player.gender );
		_dto = dto;
		this.timelbl.text = string.Empty;
		this._inSearch = false;
		this.runTipsLbl.text = string.Empty;
		NGUITools.SetActiveSelf(this.tipsGroup, true);
		// Copies the lobby's stair onto the cached player object.
		PlayerModel.Instance.GetPlayer().stairId = this._dto.stairId;
		this.nameLbl.text = PlayerModel.Instance.GetPlayer().nickname + "  Lv" + PlayerModel.Instance.GetPlayer().grade.ToString();
		if(this._dto.stair != null)
		{
			this.pvpLvLbl.text = this._dto.stair.name;
		}
		else
		{
			this.pvpLvLbl.text = I18nMessagesManager.gettext("无云阶");
		}
		this.pvpScoreLbl.text = this._dto.score.ToString();
		// The score value itself is the Score lookup key; the reward shown is the first count of
		// the first item config. Example: score 1200 leads to Score 1200, then itemConfigId[0],
		// then itemCount[0]. A missing link at any step shows "0".
		Score score = DataCache.getDtoByCls<Score>(this._dto.score);
		if(score != null && score.itemConfigId != null && score.itemConfigId.Count > 0)
		{
			ItemConfig itemConfig = DataCache.getDtoByCls<ItemConfig>(score.itemConfigId[0]);
			if(itemConfig != null && itemConfig.itemCount != null && itemConfig.itemCount.Count > 0)
			{
				this.pvpRewardLbl.text = itemConfig.itemCount[0].ToString();
			}
			else
			{
				this.pvpRewardLbl.text = "0";
			}
		}
		else
		{
			this.pvpRewardLbl.text = "0";
		}
		// A rank of zero or less counts as unranked.
		if(this._dto.localRank > 0)
		{
			this.pvpRankingLbl.text = AppUtils.toText(I18nMessagesManager.gettext("第{}名"), this._dto.localRank.ToString());
		}
		else
		{
			this.pvpRankingLbl.text = I18nMessagesManager.gettext("未进入排名");
		}
		this.wealthLbl.text = PlayerModel.Instance.GetWealth().letter.ToString();
		if(dto.stair != null)
		{
			// Example: minJoinCount 10 and joinCount 7 put "3" remaining battles into the tip.
			if(dto.joinCount < dto.stair.minJoinCount)
			{
				this.tipsLbl.text = AppUtils.toText(I18nMessagesManager.gettext("再打[ffffff]{}[-]场,周日[ffffff]24:00[-]可获得大量凭虚笺"), (dto.stair.minJoinCount - dto.joinCount).ToString());
			}
			else
			{
				this.tipsLbl.text = AppUtils.toText(I18nMessagesManager.gettext("本周已打满[ffffff]{}[-]场,周日[ffffff]24:00[-]可获得大量凭虚笺"), dto.stair.minJoinCount.ToString());
			}
		}
		else
		{
			this.tipsLbl.text = string.Empty;
		}
		
		startNotifyListener();
		
		// The server already has the player queued, so the searching UI is restored. The timer
		// restarts at 00:00.
		if(_dto.crossStatus)
		{
			this._inSearch = true;
			this.runTipsLbl.text = I18nMessagesManager.gettext("点击按钮取消匹配");
			NGUITools.SetActiveSelf(this.tipsGroup, false);
			InvokeRepeating("OnTime",0f,1f);
			this.time = 0;
			this.timelbl.text = I18nMessagesManager.gettext("匹配中 00:00");
		}
	}
	
	private void UpdatePlayerHeadSprite(int iconId, int gender)
	{
		Texture2D tex = null;
		// An iconId of 0 picks a default face by gender; any other id loads a pet face.
		if(iconId == 0)
		{
			string faceImage = "ArtResources/Images/PlayerFace/";
			if(gender == Gender.MALE)
			{
				faceImage = faceImage + "BOY_01";
			}
			else
			{
				faceImage = faceImage + "GIRL_01";
			}
			tex = ResourceLoader.Load(faceImage, "png", false) as Texture2D;
		}
		else
		{
			tex = PetFaceIcon2Loader.Instance.Load(iconId);
		}
		headTexture.mainTexture = tex;
		headTexture.MakePixelPerfect();
	}
	
	void OnSignupCross()
	{
		// The button collider is disabled while a request is pending and re-enabled in every
		// callback, which stops double submissions.
		if(!this._inSearch)
		{
			this.signupBtn.GetComponentInChildren<BoxCollider>().enabled = false;
			ServiceRequestAction.requestServer(CrossService.signup(), I18nMessagesManager.gettext("玩家报名"), delegate (cn.gecko.broadcast.GeneralResponse e) {
				this.signupBtn.GetComponentInChildren<BoxCollider>().enabled = true;
				// A CrossPvpGameVideo reply means a battle is already running, so both modules
				// close and the battle is played at once.
				if(e is CrossPvpGameVideo)
				{
					TipManager.AddGreenTip(I18nMessagesManager.gettext("重新进入跨服战斗"),-68);
					
					ProxyMainModule.Close();
				
					CrossLobbyUIInfoModel.Instance.showTipMark = false;
					
					ProxyCrossPvPModuel.Close(false);
					
					BattleManager.Instance.ForcePlayBattle(e as CrossPvpGameVideo);
				}
				else
				{
					this._inSearch = true;
					this.runTipsLbl.text = I18nMessagesManager.gettext("点击按钮取消匹配");
					NGUITools.SetActiveSelf(this.tipsGroup, false);
					InvokeRepeating("OnTime",0f,1f);
					this.time = 0;
					this.timelbl.text = I18nMessagesManager.gettext("匹配中 00:00");
				}
			}, delegate (cn.gecko.broadcast.ErrorResponse errorResponse) {
				this.signupBtn.GetComponentInChildren<BoxCollider>().enabled = true;
				TipManager.AddRedTip(errorResponse.message);
				// This error code enters the same searching state as a successful signup.
				if(errorResponse.errorCode == 19)
				{
					this._inSearch = true;
					this.runTipsLbl.text = I18nMessagesManager.gettext("点击按钮取消匹配");
					NGUITools.SetActiveSelf(this.tipsGroup, false);
					InvokeRepeating("OnTime",0f,1f);
					this.time = 0;
					this.timelbl.text = I18nMessagesManager.gettext("匹配中 00:00");
				}
			}, null, null, null, null);
		}
		else
		{
			this.signupBtn.GetComponentInChildren<BoxCollider>().enabled = false;
			ServiceRequestAction.requestServer(CrossService.cancel(), I18nMessagesManager.gettext("取消报名"), delegate (cn.gecko.broadcast.GeneralResponse e) {
				// Stops the per-second timer started when matching began.
				CancelInvoke("OnTime");
				this.timelbl.text = string.Empty;
				this._inSearch = false;
				this.runTipsLbl.text = string.Empty;
				NGUITools.SetActiveSelf(this.tipsGroup, true);
				this.signupBtn.GetComponentInChildren<BoxCollider>().enabled = true;
			}, delegate (cn.gecko.broadcast.ErrorResponse errorResponse) {
				// On a cancel error the state stays searching; only the button is re-enabled.
				TipManager.AddRedTip(errorResponse.message);
				this.signupBtn.GetComponentInChildren<BoxCollider>().enabled = true;
			}, null, null, null, null);
		}
	}
	
	void OnShowStairPanel()
	{
		NGUITools.SetActiveSelf(this.stairPanel.gameObject, true);
		List<Stair> stairs = DataCache.getArrayByCls<Stair>();
		// The first open creates one cell per configured Stair, in DataCache order.
		if(this._stairCells == null)
		{
			this._stairCells = new List<StairCell>();
			for(int i=0; i<stairs.Count; i++)
			{
				GameObject o = NGUITools.AddChild(this.stairGrid.gameObject, this.mStairCellPrefab);
				StairCell p = o.GetComponentInChildren<StairCell>();
				p.SetData(stairs[i]);
				p.SetSelect(this._dto.stairId);
				this._stairCells.Add(p);
			}
		}
		else
		{
			for(int j=0; j<this._stairCells.Count; j++)
			{
				// Later opens only refresh the highlight, because the lobby's stairId may have
				// changed.
				this._stairCells[j].SetSelect(this._dto.stairId);
			}
		}
	}
	
	void OnCloseStairPanel()
	{
		NGUITools.SetActiveSelf(this.stairPanel.gameObject, false);
	}
	
	void OnRankingBtn()
	{
		crossPvpRankingController.Show();	
	}
	
	void OnTime()
	{
		// Elapsed seconds are formatted by DateUtil.getTimeString.
		time++;
		this.timelbl.text = I18nMessagesManager.gettext("匹配中 ") + DateUtil.getTimeString(this.time);
	}
	
	void OnCloseBtn()
	{
		if(this._inSearch)
		{
			TipManager.AddRedTip(I18nMessagesManager.gettext("需要取消匹配才能关闭界面"));
			return;
		}
		Quit();
	}
	
	/// <summary>
	///  取消匹配
	/// </summary>
	public void CancelSignup()
	{
		this.signupBtn.GetComponentInChildren<BoxCollider>().enabled = true;
		CancelInvoke("OnTime");
		this.timelbl.text = string.Empty;
		this._inSearch = false;
		this.runTipsLbl.text = string.Empty;
		NGUITools.SetActiveSelf(this.tipsGroup, true);
	}
	
	/// <summary>
	/// Stopping the listener here keeps cancel notifications from reaching the closed view.
	/// _inSearch is left as is and is reset by the next Open.
	/// </summary>
	public void Quit(bool needOpenMainModule = true)
	{
		stopNotifyListener();		   
		CancelInvoke("OnTime");
		this.timelbl.text = string.Empty;
		ProxyCrossPvPModuel.CloseView(needOpenMainModule);
	}

	void OnShowHelp()
	{
		AppUtils.ShowHelpWindow(23,0);
	}
	
	void OnShopBtn()
	{
		ProxyShopModule.Open(110240,-23);
	}
}
