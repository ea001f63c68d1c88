/*
 * Fills a two-sided PvP battle report from a game report and its video, then closes it and tears
 * the battle down. The static setData stores rank figures in static fields before the report
 * opens, and OnClose reads them later to decide whether a rank reward window follows. The instance
 * setData stores the report, video and result, then picks which contingent goes on the left, and
 * only then calls setTitle, setSelf, setEnemy and SetLbl. setSelf, setEnemy and SetLbl read the
 * stored result and report fields rather than their result argument, so those fields must be set
 * before the calls. The capture and upgrade handlers call OnClose before switching screens.
 */
using System;
using UnityEngine;
using com.obrevel.xy.modules.challenge.dto;
using com.obrevel.xy.modules.escort.dto;
using com.obrevel.xy.modules.game.dto;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.cross.dto;
using com.obrevel.xy.modules.guild;

public class PvPGameReportController : MonoBehaviour {
	public UILabel titleLbl;
	public UILabel lhsNamelbl;
	public UILabel lhsLvlbl;
	public UITexture lhsPicture;
	public UISprite lhsResult;
	public UILabel rhsNamelbl;
	public UILabel rhsLvlbl;
	public UITexture rhsPicture;
	public UISprite rhsResult;
	public UILabel selfSliverLbl;
	public UILabel otheSliverrLbl;

	public SNSShareController SNSShare;
	
	private GameReport _dto;
	
	private BattleCommand.Command _battleResult;
	
	private ContingentDto _self;
	private ContingentDto _enemy;

	/// <summary>
	/// Static, so values from the static setData carry over to whichever report instance later
	/// calls OnClose.
	/// </summary>
	private static int currRank;
	private static int amount;
	private static bool isopen;
	private static int topRank = 0;
	
	private GameVideo curGameVideo;
	/// <summary>
	/// Called ahead of the report; the rank reward window opens on close only when the previous
	/// rank was below the top rank.
	/// </summary>
	public static void setData(int _preRank, int _currRank, int _topRank, int _amount)
	{
		// For example, preRank 2 and topRank 3 give 2 < 3 and set isopen to true. preRank 5 with
		// topRank 3 sets it to false, and so does an equal rank.
		if(_preRank < _topRank)
		{
			isopen = true;
		}else{
			isopen = false;
		}
		topRank = _topRank;
		currRank = _currRank;
		amount = _amount;
	}
	
	/// <summary>
	/// _dto, curGameVideo and _battleResult are assigned before setSelf and setEnemy run, because
	/// both methods read these fields.
	/// </summary>
	public void setData(GameReport dto, BattleCommand.Command battleResult, GameVideo gameVideo) {
		_dto = dto;
		curGameVideo = gameVideo;
			//当前是PVP战报
		_battleResult = battleResult;
		setTitle(gameVideo);
		
		// When neither contingent belongs to the player, the A contingent is shown on the left as
		// if it were the player's.
		ContingentDto self;
		ContingentDto enemy;
		//如果录像中的AB有一个是自己, 让自己=myContingent
		if(gameVideo.AContingent.playerId == PlayerModel.Instance.GetPlayerId())
		{
			self = gameVideo.AContingent;
			enemy = gameVideo.BContingent;
		}
		else if(gameVideo.BContingent.playerId == PlayerModel.Instance.GetPlayerId())
		{
			self = gameVideo.BContingent;
			enemy = gameVideo.AContingent;
		}
		else
		{
			//双方都不是自己
			self = gameVideo.AContingent;
			enemy = gameVideo.BContingent;
		}
		// The chosen sides are kept for the grade comparison in JudgeRobEscortByPlayerGrade.
		_self = self;
		_enemy = enemy;
		setSelf(self.nickname, self.grade, self.gender, self.iconId, battleResult);
		setEnemy(enemy.nickname, enemy.grade, enemy.gender, enemy.iconId, battleResult);

		// SetLbl acts only on escort robbery videos, which the reward blocks in setSelf and
		// setEnemy skip, so no video has its reward labels written by both.
		SetLbl(gameVideo); 


        // In tool mode the camera named PreviewCamera is used, otherwise the UI camera, so the
        // share widget's anchor follows the camera that renders this window.
        UnityEngine.Camera camera = null;
        if (WindowManager.isToolUse)
            camera = GameObject.Find("PreviewCamera").camera;
        else
            camera = LayerManager.Instance.getUICamera();
        UIAnchor anchor = this.SNSShare.GetComponent<UIAnchor>();
        if (anchor != null)
            anchor.uiCamera = camera;

	}

	/// <summary>
	/// A video of any other type leaves the title text as it was.
	/// </summary>
	private void setTitle(GameVideo gameVideo) {
		if (gameVideo is ChallengeGameVideo) {
			titleLbl.text = "乾坤斗阵";
		}
		else if (gameVideo is EscortRobPvpGameVideo) {
			titleLbl.text = "盗  途";
		}
		else if(gameVideo is PvpInviteGameVideo){
			titleLbl.text="切磋比试";
		}
		else if(gameVideo is CrossPvpGameVideo){
			titleLbl.text="凭虚舞";
		}
		else if(gameVideo is GuildBattlePvpGameVideo){
			titleLbl.text = "帮会战";
		}
	}
	
	private void setSelf(string name, int lv, int gender, int iconId, BattleCommand.Command battleResult) {
		lhsNamelbl.text = name;
		lhsLvlbl.text = "Lv" + lv;
		Texture2D texture = null;
		// An iconId of 0 selects a default face by gender, and any gender other than MALE gets the
		// girl face. Other ids load a face through PetFaceIcon2Loader.
		if (iconId == 0) {
			string url = "ArtResources/Images/PlayerFace/";
			if (gender == Gender.MALE) {
				url += "BOY_01";
			} else {
				url += "GIRL_01";
			}
			texture = ResourceLoader.Load(url, "png") as Texture2D;
		}else {
			texture = PetFaceIcon2Loader.Instance.Load(iconId);
		}
		
		lhsPicture.mainTexture = texture;
		// The shader is reset to the normal one before the result check, so only the loss branch
		// greys the portrait.
		lhsPicture.shader =  Shader.Find("Unlit/Transparent Colored");
		 
		// Win and loss refer to the left side; the right side always shows the opposite, and a
		// loss greys the portrait.
		if (_battleResult == BattleCommand.Command.BATTLE_WIN) {
			lhsResult.spriteName = "win";

			
		
			//PVP胜利
			if (curGameVideo is ChallengeGameVideo) {
				// On a ranked challenge win, the share widget is shown only if the player's own
				// report is found, and it is tagged with that report's challenge rank as text.
				if(_dto != null){
					foreach (PlayerGameReport playerDto in _dto.reports) {
						if (playerDto.playerDto.id == PlayerModel.Instance.GetPlayer().id) {
							SNSShare.SetVisible(true);
							this.SNSShare.SetClientIden("PVP", playerDto.challengeRank.ToString());
							break;
						}
					}
				}
			} else if (curGameVideo is EscortRobPvpGameVideo) {
                this.SNSShare.SetVisible(true);
				this.SNSShare.SetClientIden("INTERCEPT", null);
			} else if (curGameVideo is PvpInviteGameVideo) {
                this.SNSShare.SetVisible(false);
			}
		}else if (_battleResult == BattleCommand.Command.BATTLE_LOST) {
			// A loss hides the share widget by deactivating its object rather than through
			// SetVisible.
			NGUITools.SetActiveSelf(SNSShare.gameObject, false);
			lhsResult.spriteName = "final";
			lhsPicture.shader =  Shader.Find("RGB/Grey Texture");
		}else {
			// Any command other than win or loss shows the draw sprite.
			lhsResult.spriteName = "drow";
		}

		// Only these three modes list rewards; the left side shows the current player's items.
		if(curGameVideo is ChallengeGameVideo
		   || curGameVideo is CrossPvpGameVideo
		   || curGameVideo is GuildBattlePvpGameVideo)
		{
			if(_dto != null){
				foreach (PlayerGameReport playerDto in _dto.reports){
					if (playerDto.playerDto.id == PlayerModel.Instance.GetPlayer().id){
						string rewardStr = string.Empty;
						Boolean hasgeX =  false;
						Boolean hasPetX =  false;
						// A positive count gets a plus sign and anything else prints as is, so 3
						// shows "+3", 0 shows "0" and -2 shows "-2".
						foreach (ItemDto item in playerDto.items) {
							if(item.itemCount > 0){
								rewardStr += AppUtils.toText("{} {} \n", item.item.name, 
								                             AppUtils.createColorText("+"+item.itemCount,"22ff00"));
							}else{
								rewardStr += AppUtils.toText("{} {} \n", item.item.name, 
								                             AppUtils.createColorText(item.itemCount.ToString(),"22ff00"));
							}

							// The two flags record whether any experience or pet experience item
							// appeared, which drives the max-level lines below.
							if(item.itemId == (int)TSEnumGameItem.EXP){
								hasgeX = true;
							}
							if(item.itemId == (int)TSEnumGameItem.PET_EXP){
								hasPetX = true;
							}

						}
						// A ranked win without experience items adds lines saying the player or
						// pet gained nothing at max level.
						if(_battleResult == BattleCommand.Command.BATTLE_WIN && curGameVideo  is ChallengeGameVideo){
							if(!hasgeX){
								rewardStr += AppUtils.createColorText(I18nMessagesManager.gettext("人物经验：0（满级）\n"),"22ff00");
							}
							if(!hasPetX){
								rewardStr += AppUtils.createColorText(I18nMessagesManager.gettext("宠物经验：0（满级）\n"),"22ff00");
							}
						}
						selfSliverLbl.text = rewardStr;
					}
				}
			}
		}
		
	}
	
	private void setEnemy(string name, int lv, int gender, int iconId, BattleCommand.Command battleResult) {
		rhsNamelbl.text = name;
		rhsLvlbl.text = "Lv" + lv;

		Texture2D texture = null;
		if (iconId == 0) {
			string url = "ArtResources/Images/PlayerFace/";
			if (gender == Gender.MALE) {
				url += "BOY_01";
			} else {
				url += "GIRL_01";
			}
			texture = ResourceLoader.Load(url, "png") as Texture2D;
		} else {
			texture = PetFaceIcon2Loader.Instance.Load(iconId);
		}
		
		rhsPicture.mainTexture = texture;
		
		rhsPicture.shader =  Shader.Find("Unlit/Transparent Colored");
		 
		// This mirrors setSelf: a left-side win greys the right portrait and shows it as the
		// loser.
		if (_battleResult == BattleCommand.Command.BATTLE_WIN) {
			rhsResult.spriteName = "final";
			rhsPicture.shader =  Shader.Find("RGB/Grey Texture");
		}else if (_battleResult == BattleCommand.Command.BATTLE_LOST) {
			rhsResult.spriteName = "win";
		}else {
			rhsResult.spriteName = "drow";
		}

		if(curGameVideo is ChallengeGameVideo
		   || curGameVideo is CrossPvpGameVideo
		   || curGameVideo is GuildBattlePvpGameVideo)
		{
			if(_dto != null){
				foreach (PlayerGameReport playerDto in _dto.reports){
					// Every report that is not the current player's writes this label, so with
					// several the last one wins.
					if (playerDto.playerDto.id != PlayerModel.Instance.GetPlayer().id){
						string rewardStr = string.Empty;
						// The items are formatted the same way as on the left, without the extra
						// max-level lines.
						foreach (ItemDto item in playerDto.items) {
							if(item.itemCount > 0){
								rewardStr += AppUtils.toText("{} {} \n", item.item.name, AppUtils.createColorText("+"+item.itemCount,"22ff00"));
							}else{
								rewardStr += AppUtils.toText("{} {} \n", item.item.name, AppUtils.createColorText(item.itemCount.ToString(),"22ff00"));
							}
						}
						otheSliverrLbl.text = rewardStr;
					}
				}
			}
		}
	}

	/// <summary>
	/// The report is closed before the reward window opens and the battle is torn down.
	/// </summary>
	public void OnClose() {
		// isopen is cleared before the reward window opens, so one static setData call opens that
		// window at most once.
		ProxyBattleReportModule.ClosePvP();
		if(isopen)
		{
			isopen = false;
			ProxyRankPlayerInfoModule.OpenReward(currRank, topRank, amount);
		}
		BattleManager.Instance.BattleDestroy(_battleResult, null);
	}
	
	/// <summary>
	/// Closes the report, then opens the pet draw screen with a way back to the report.
	/// </summary>
	public void OnPetCaptureClick() {
		OnClose();
		// Capture passes true and upgrade passes false here, and only capture gives the next
		// screen the report's recovery view.
		ProxyBattleReportModule.prepareSkipScene(true);
		ProxyPetDrawModule.Open(ProxyBattleReportModule.recoveryView);
	}

	public void OnUpgradeClick() {
		OnClose();
		ProxyBattleReportModule.prepareSkipScene(false);
		ProxyMainModule.OpenIntensifyEquip();
	}

	/// <summary>
	/// For an escort robbery only the winner's items are listed: the creator's own items on a win,
	/// the other side's on a loss.
	/// </summary>
	private void SetLbl(GameVideo gameVideo){
		if(gameVideo is EscortRobPvpGameVideo){
			// The branch turns on whether the current player created the escort, not on which
			// contingent is theirs.
			if( PlayerModel.Instance.GetPlayerId() == gameVideo.createId ){
				if( _battleResult == BattleCommand.Command.BATTLE_LOST ){
					selfSliverLbl.text = string.Empty;
					otheSliverrLbl.text = string.Empty;
				}else if( _battleResult == BattleCommand.Command.BATTLE_WIN){
					foreach (PlayerGameReport playerDto in _dto.reports){
						if( playerDto.playerDto.id == PlayerModel.Instance.GetPlayerId() ){
							otheSliverrLbl.text = string.Empty;
							string str = string.Empty;
							foreach (ItemDto item in playerDto.items) {
								// In this format the count always follows "+ " inside a colour
								// tag, so a count of 5 reads "+ 5".
								str += AppUtils.toText("{} [2aff00]+ {}[-]\n", item.item.name, item.itemCount.ToString());
							}
							selfSliverLbl.text = str;
						}
					}
				}
			}else {  //如果不是自己创建的任务
				if( _battleResult == BattleCommand.Command.BATTLE_WIN){
					selfSliverLbl.text = string.Empty;
					otheSliverrLbl.text = string.Empty;
				}else if( _battleResult == BattleCommand.Command.BATTLE_LOST ){
					foreach (PlayerGameReport playerDto in _dto.reports){
						if( playerDto.playerDto.id != PlayerModel.Instance.GetPlayerId() ){
							selfSliverLbl.text = string.Empty;
							string str = string.Empty;
							foreach (ItemDto item in playerDto.items) {
								str += AppUtils.toText("{} [2aff00]+ {}[-]\n", item.item.name, item.itemCount.ToString());
							}
							otheSliverrLbl.text = str;
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Inside the escort mark a level equal to or above the enemy counts as true; outside it, only
	/// a level not above the enemy does.
	/// </summary>
	private Boolean JudgeRobEscortByPlayerGrade() {
		// If either side is missing, the result is false.
		if(_self != null && _enemy != null) {
			if(MissionGuidePathFinder.Instance.InEscortMark){
				// With self and enemy both at grade 30 the result is true both inside and outside
				// the mark. With self at 31 and enemy at 30 it is true inside and false outside.
				if(_self.grade >= _enemy.grade){
					return true;
				}else{
					return false;
				}
			}else{
				if (_self.grade > _enemy.grade){
					return false;
				}else {
					return true;
				}
			}
		}
		return false;
	}
	
}
