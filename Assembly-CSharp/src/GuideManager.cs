/*
 * A singleton that starts and stops tutorial guides, each one a component added to the scene
 * object named "GuideManager". Setup must run first: it caches that object and the main UI object,
 * and subscribes to battle results and player upgrades. Most activators add a guide only if none
 * of its type is on the root yet, then call Excute; the bool variants destroy the existing guide
 * instead when passed false. Mission ids reach the accept or submit handlers through ActiveGuide.
 * The Keep methods ask a running guide to keep showing, and CheckRemineGuide re-runs any guide
 * that flags itself for it.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using com.obrevel.xy.modules.player.data;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.challenge.dto;
using com.obrevel.xy.modules.game.dto;
using com.obrevel.xy.modules.scene.data;

public class GuideManager
{
	
	/// <summary>
	/// Created on first use of the class and returned by Instance; most methods below read
	/// _guideRoot, so Setup must have run on this instance before they are called.
	/// </summary>
	static readonly GuideManager instance = new GuideManager();
	public static string ActiveType_AcceptMission = "ActiveType_AcceptMission";
	public static string ActiveType_SubmitMission = "ActiveType_SubmitMission";
	public static string ActiveType_Battle = "ActiveType_Battle";
	
    public static GuideManager Instance {
        get {
			return instance;
        }
    }
	
	public GuideManager ()
    {
    }
	
	/// <summary>
	/// Read only by ActiveGuideNewMail, which toggles the mail tip mark on its
	/// PlayerInfoPaneController.
	/// </summary>
	private GameObject _mainUIObject;
	/// <summary>
	/// Every guide lives as a component on this object, and the duplicate checks use GetComponent
	/// on it, so at most one guide of each type is added through these checks.
	/// </summary>
	public GameObject _guideRoot;
	
	/// <summary>
	/// Call once per scene setup: every call adds another subscription to each event, so handlers
	/// would then run more than once per event.
	/// </summary>
	public void Setup()
	{
		_mainUIObject = GameObject.Find("MainUIObject");
		_guideRoot = GameObject.Find("GuideManager");
		BattleManager.Instance.OnBattleResult += OnBattleResult;
		PlayerModel.Instance.OnPlayerUpgrade += OnPlayerUpgrade;
		// Running the check now shows the tip to a player who is already in the grade range,
		// without waiting for an upgrade event.
		JudgeToShowPetLearnSkillTip();
	}
	
	/// <summary>
	/// Only PvE videos are checked, and the win flag is not read, so a lost battle can also start
	/// the pet-skill guide.
	/// </summary>
	private void OnBattleResult(GameVideo gameVideo, bool win)
	{
		if (gameVideo is PveGameVideo)
		{
			PveGameVideo pveGameVideo = gameVideo as PveGameVideo;
			int tollgateId = (pveGameVideo.npcMonster as NpcMonster).tollgateId;
			// The && short-circuits, so the first caged pet is only looked up for tollgate
			// 31340003; when it can learn a skill, the NPC path is cleared and the pet-skill guide
			// starts with its guide flag on.
			if (tollgateId == 31340003 && PetUpgradeNotifyListener.GetPetCanLearnSkillNeedPoint(PetCageModel.Instance.getPets()[0]))
			{
				MissionGuidePathFinder.Instance.ClearNpcPath();
				GuideManager.Instance.ActivePetLearnSkillGuide(true, true);
			}
		}
	}
	
	
	/// <summary>
	/// Only these two mission ids pass through, both as accept-mission guides; every other id is
	/// ignored.
	/// </summary>
	public void ActiveGuideFromMissionGuide(string param)
	{
		if (param == "1010129" || param == "1021608")
		{
			ActiveGuide(ActiveType_AcceptMission, param);
		}
	}
	
	/// <summary>
	/// Types are compared by string value, and any type other than accept or submit does nothing.
	/// </summary>
	public void ActiveGuide(string type, string param)
	{
		if (type == ActiveType_AcceptMission)
		{
			ActiveAcceptMissionGuide(param);
		}
		else if (type == ActiveType_SubmitMission)
		{
			ActiveSubmitMissionGuide(param);
		}
	}
	
	//-------------------------------------接取任务的Guide----------------------------------
	
	public void ActiveAcceptMissionGuide(string param)
	{
		// Each accepted mission id maps to one guide. The first matching branch wins and an id
		// with no match does nothing.
		if (param == "1011304")
		{
			ActiveGuideMissionPathFinder();
		}
		else if (param == "1011405") //打开帮主好友详细资料
		{
			ActiveOpenHelpBook();
		}
		else if (param == "1010129")
		{
			if (_guideRoot.GetComponent<GuideOpenChallenge>() == null)
			{
				_guideRoot.AddComponent<GuideOpenChallenge>().Excute();
			}
		}
		else if (param == "1011701")
		{
			if (_guideRoot.GetComponent<GuideOpenPetRiding>() == null)
			{
				_guideRoot.AddComponent<GuideOpenPetRiding>().Excute();
			}
		}
		else if (param == "1011320")
		{
			if (_guideRoot.GetComponent<GuideOpenPlayerDressUp>() == null)
			{
				_guideRoot.AddComponent<GuideOpenPlayerDressUp>().Excute();
			}
		}
		else if (param == "1011322")
		{
			if (_guideRoot.GetComponent<GuideOpenDownloadPanel>() == null)
			{
				_guideRoot.AddComponent<GuideOpenDownloadPanel>().Excute();
			}
		}
		else if (param == "1021608")
		{
			ActiveGuideOpenTower();
		}
		else if (param == "1021322")
		{
			if (_guideRoot.GetComponent<GuideUseSceneChangeProp>() == null)
			{
				_guideRoot.AddComponent<GuideUseSceneChangeProp>().Excute();
			}
		}
		else if (param == "1010604")
		{
			if (_guideRoot.GetComponent<GuideOpenPetDraw>() == null)
			{
				_guideRoot.AddComponent<GuideOpenPetDraw>().Excute();
			}
		}
		else if (param == "1011422")
		{
			if (_guideRoot.GetComponent<GuideOpenPetHandBook>() == null)
			{
				_guideRoot.AddComponent<GuideOpenPetHandBook>().Excute();
			}
		}
		else if (param == "1011426")
		{
			if (_guideRoot.GetComponent<GuideReadMoreMission>() == null)
			{
				_guideRoot.AddComponent<GuideReadMoreMission>().Excute();
			}
		}
		else if (param == "1021414")
		{
			// Item type 0 from the packet model is scanned, and the refine guide starts as soon as
			// one item has id 101302; break stops the scan after that first match.
			List<PackItemDto> packList = PacketModel.Instance.getPacketItemListByItemType(0);
			if (packList != null && packList.Count > 0)
			{
				for (int i = 0; i < packList.Count; i++) {
					if (packList[i].itemId == 101302) {
						_guideRoot.AddComponent<GuideOpenRefine>().Excute();
						break;
					}	
				}
			}
		}
		else if (param == "91050501")
        {
			// This id opens offline guide 3 directly instead of adding a component.
			GuideOffLine.Open(3);
        }
	}


    /// <summary>
    /// The checks are separate ifs rather than else-ifs, but they all compare the same param to
    /// different literals, so at most one fires. Id 91000508 also needs SceneButtonCell.isGuide to
    /// be set.
    /// </summary>
    private void ActiveSubmitMissionGuide(string param)
    {
        if (param == "91000501")
        {
            ProxyGuideOffLineModule.OpenGuideOff(1);
        }
		if (param == "91000503")
		{
            ProxyGuideOffLineModule.OpenGuideOff(2);
		}
        if (param == "91000525")
		{
            ProxyGuideOffLineModule.OpenGuideOff(3);
		}
		if (param == "91000508" && SceneButtonCell.isGuide)
		{
            ProxyGuideOffLineModule.OpenGuideOff(4);
		}
		if (param == "91000510")
		{
			ProxyGuideOffLineModule.OpenGuideOff(5);	
		}
        if (param == "91050518")
        {
            GuideOffLine.Open(4);
        }  
    }

	/// <summary>
	/// Skipped when the player is already auto hanging up.
	/// </summary>
	public void ActiveGuideAutoHangUp()
	{
		if (PlayerModel.Instance.IsAutoHangUp() == false)
		{
			if (_guideRoot.GetComponent<GuideAutoHandUp>() == null)
			{
				_guideRoot.AddComponent<GuideAutoHandUp>().Excute();
			}
		}
	}
	
	public void ActiveGuideJuBaoPot()
	{
		if (_guideRoot.GetComponent<GuideJuBaoPot>() == null)
		{
			_guideRoot.AddComponent<GuideJuBaoPot>().Excute();
		}
	}
	
	public void ActiveGuideNewGuy()
	{
		if (_guideRoot.GetComponent<GuideNewGuy>() == null)
		{
			_guideRoot.AddComponent<GuideNewGuy>().Excute();
		}
	}
	
	public void ActiveGuideNewGuySevenDay()
	{
		if (_guideRoot.GetComponent<GuideNewGuySevenDay>() == null)
		{
			_guideRoot.AddComponent<GuideNewGuySevenDay>().Excute();
		}
	}
	
	public void ActiveGuideGodAltarModule()
	{
		if (_guideRoot.GetComponent<GuideGodAltarModule>() == null)
		{
			_guideRoot.AddComponent<GuideGodAltarModule>().Excute();
		}
	}
	
	/// <summary>
	/// Two independent checks. First, the grade from FunctionOpen entry 40 in DataCache must match
	/// exactly to start cross-PVP. Then, in standalone mode only, the argument is replaced by the
	/// player's current grade. For example, grade 20 opens offline guide 1 and grade 45 opens guide
	/// 2, whatever value was passed in.
	/// </summary>
	public void ActiveHeroLevelUp(int grade)
	{
		FunctionOpen data = DataCache.getDtoByCls<FunctionOpen>(40);
		if (data.grade == grade)
		{
			ActiveGuideCrossPVP();
		}
        if (StandAloneModel.getCurrMode())
        {
            grade = PlayerModel.Instance.GetPlayerGrade();
            if (grade == 20)
            {
                GuideOffLine.Open(1);
            }
            if (grade == 45)
            {
                GuideOffLine.Open(2);
           }
        }
	}

	public void ActiveGuideCrossPVP()
	{
		if (_guideRoot.GetComponent<GuideCrossPVP>() == null)
		{
			_guideRoot.AddComponent<GuideCrossPVP>();
		}
	}

	public void ActiveGuideOpenTower()
	{
		if (_guideRoot.GetComponent<GuideOpenTower>() == null)
		{
			_guideRoot.AddComponent<GuideOpenTower>().Excute();
		}
	}
	
	public void ActiveGuideOpenPetMix()
	{
		if (_guideRoot.GetComponent<GuideOpenPetMix>() == null)
		{
			_guideRoot.AddComponent<GuideOpenPetMix>().Excute();
		}
	}
	
	public void ActiveGuideLingXiBeiDou()
	{
	
		if (_guideRoot.GetComponent<GuideLingXiBeiDou>() == null)
		{
			_guideRoot.AddComponent<GuideLingXiBeiDou>().Excute();
		}
	}
	
	public void ActiveGuideOpenRefine()
	{
		if (_guideRoot.GetComponent<GuideOpenRefine>() == null)
		{
			_guideRoot.AddComponent<GuideOpenRefine>().Excute();
		}
	}
	
	/// <summary>
	/// The tip goes to OpenGuide rather than Excute. It is only used when the guide is created, so
	/// a call made while the guide already exists drops its tip.
	/// </summary>
	public void ActiveGuideHeroHead(string tip = "")
	{
		if (_guideRoot.GetComponent<GuideHeroHeadSprite>() == null)
		{
			GuideHeroHeadSprite guide = _guideRoot.AddComponent<GuideHeroHeadSprite>();
			guide.OpenGuide(tip);
		}
	}
	
	/// <summary>
	/// The guide flag is set before Excute so the guide has it when it starts. Passing false
	/// destroys an existing guide, and does nothing when there is none.
	/// </summary>
	public void ActivePetLearnSkillGuide(bool active, bool guide = false)
	{
		if (active)
		{
			if (_guideRoot.GetComponent<GuidePetLearnSkill>() == null)
			{
				GuidePetLearnSkill skillGuide = _guideRoot.AddComponent<GuidePetLearnSkill>();
				skillGuide.SetGuide(guide);
				skillGuide.Excute();
			}
		}
		else
		{
			if (_guideRoot.GetComponent<GuidePetLearnSkill>() != null)
			{
				_guideRoot.GetComponent<GuidePetLearnSkill>().DestroyIt();
			}
		}
	}
	
	private void ActiveGuide(System.Type guideType)
	{
		
	}
	
	public void ActiveBattleGuide()
	{
		if (_guideRoot.GetComponent<BattleGuide>() == null)
		{
			_guideRoot.AddComponent<BattleGuide>().Excute();
		}
	}
		
	/// <summary>
	/// Items that are not Props cast to null and are skipped; only Props with logicId 32 start the
	/// new pet card guide.
	/// </summary>
	public void ActiveNewPackItem(PackItemDto dto)
	{
		com.obrevel.xy.modules.player.data.Props props = dto.item as com.obrevel.xy.modules.player.data.Props;
		if (props != null)
		{
			if (props.logicId == 32)
			{
				ActiveGuideNewPetCard(true);
			}
		}
	}

	
	///////////////////////主引导//////////////////////
	//激活帮主系统引导
	public void ActiveOpenHelpBook()
	{
		if (_guideRoot.GetComponent<GuideOpenHelpBook>() == null)
		{
			_guideRoot.AddComponent<GuideOpenHelpBook>().Excute();
		}
	}
	

	
	public void ActiveGuideChangeEuip()
	{
		if (_guideRoot.GetComponent<GuideChangeEquip>() == null)
		{
			_guideRoot.AddComponent<GuideChangeEquip>().Excute();
		}
	}
	
	/// <summary>
	/// Same add-once or destroy pattern as the other bool activators. Passing false while no guide
	/// exists does nothing.
	/// </summary>
	public void ActiveGuideNewPetCard(bool active)
	{
		if (active)
		{
			if (_guideRoot.GetComponent<GuideNewPetCard>() == null)
			{
				_guideRoot.AddComponent<GuideNewPetCard>().Excute();
			}
		}
		else
		{
			GuideNewPetCard guide = _guideRoot.GetComponent<GuideNewPetCard>();
			if (guide != null)
			{
				guide.DestroyIt();
			}
		}
	}
	
	public void ActiveGuidePacketFull(bool active)
	{
		if (active)
		{
			if (_guideRoot.GetComponent<GuidePacketFull>() == null)
			{
				_guideRoot.AddComponent<GuidePacketFull>().Excute();
			}
		}
		else
		{
			GuidePacketFull guide = _guideRoot.GetComponent<GuidePacketFull>();
			if (guide != null)
			{
				guide.DestroyIt();
			}
		}
	}
	
	public void ActiveGuideOpenActive(bool active)
	{
		if (active)
		{
			if (_guideRoot.GetComponent<GuideOpenActive>() == null)
			{
				_guideRoot.AddComponent<GuideOpenActive>().Excute();
			}
		}
		else
		{
			GuideOpenActive guide = _guideRoot.GetComponent<GuideOpenActive>();
			if (guide != null)
			{
				guide.DestoryIt();
			}
		}
	}
	
	
	/// <summary>
	/// The talent permission check returns before either branch runs, so while talent is not
	/// permitted an existing talent guide is not removed through this method either.
	/// </summary>
	public void ActiveGuideOpenTalent(bool active)
	{
		if(!FunctionPermissionConst.talent()){
			return;
		}
		if (active)
		{
			if ( _guideRoot.GetComponent<GuideOpenTalent>() == null)
			{
				_guideRoot.AddComponent<GuideOpenTalent>().Excute();
			}
		}
		else
		{
			GuideOpenTalent guide = _guideRoot.GetComponent<GuideOpenTalent>();
			if (guide != null)
			{
				guide.DestoryIt();
			}
		}
	}
	
	/// <summary>
	/// The type is set after Excute, through a fresh GetComponent lookup, so Excute runs before the
	/// guide has its type. The mail tip mark follows active in both branches, even when a guide
	/// already existed.
	/// </summary>
	public void ActiveGuideNewMail(bool active,int type)
	{
		if (active)
		{
			if(_guideRoot.GetComponent<GuideNewMail>() == null)
			{
				_guideRoot.AddComponent<GuideNewMail>().Excute();
				GuideNewMail guide = _guideRoot.GetComponent<GuideNewMail>();
				guide.setType(type);
			}
			_mainUIObject.GetComponent<PlayerInfoPaneController>().MailTipMark(active);
		}
		else
		{
			GuideNewMail guide = _guideRoot.GetComponent<GuideNewMail>();
			if (guide != null)
			{
				guide.DestroyIt();
			}
			_mainUIObject.GetComponent<PlayerInfoPaneController>().MailTipMark(active);
		}
	}
	
	public void ActiveGuideGuildAlly(bool active)
	{
		if (active)
		{
			if (_guideRoot.GetComponent<GuidGuildAlly>() == null)
			{
				_guideRoot.AddComponent<GuidGuildAlly>().Excute();
			}
		}
		else
		{
			GuidGuildAlly guide = _guideRoot.GetComponent<GuidGuildAlly>();
			if (guide != null)
			{
				guide.DestroyIt();
			}
		}
	}
	
	public void ActiveChallengeAwards(bool active)
	{
		if (active)
		{
			if (_guideRoot.GetComponent<GuideChallengeAwards>() == null)
			{			
				_guideRoot.AddComponent<GuideChallengeAwards>().Excute();
			}
		}
		else
		{
			GuideChallengeAwards guide = _guideRoot.GetComponent<GuideChallengeAwards>();
			if (guide != null)
			{
				guide.DestroyIt();
			}
		}
	}

	
	/// <summary>
	/// Returns early if the root is null, so a call made before Setup found the root does nothing.
	/// </summary>
	public void ActiveGuidePlayerPoint(bool active)
	{
		if (_guideRoot == null)
		{
			return;
		}
		if (active)
		{
			if (_guideRoot.GetComponent<GuidePlayerPoint>() == null)
			{
				_guideRoot.AddComponent<GuidePlayerPoint>().Excute();
			}
		}
		else
		{
			GuidePlayerPoint uiGuide = _guideRoot.GetComponent<GuidePlayerPoint>();
			if (uiGuide != null)
			{
				uiGuide.DestroyIt();
			}
		}
	}
	
	///主引导
	public void ActiveGuideSign(bool active)
	{
		if (active)
		{
			if (_guideRoot.GetComponent<GuideSign>() == null)
			{
				_guideRoot.AddComponent<GuideSign>().Excute();
			}
		}
		else
		{
			GuideSign uiGuide = _guideRoot.GetComponent<GuideSign>();
			if (uiGuide != null)
			{
				uiGuide.DestroyIt();
			}
		}
	}
	
	///主引导
	public void ActiveGuideLingxi(bool active)
	{
		// The tip is added only while the lingXiBeiDouWithoutTip permission holds, but it is
		// removed without checking that permission.
		if (active)
		{
			if (_guideRoot.GetComponent<GuideLingxiBeidouTip>() == null)
			{
				if(FunctionPermissionConst.lingXiBeiDouWithoutTip())
				{
					_guideRoot.AddComponent<GuideLingxiBeidouTip>().Excute();
				}
			}
		}
		else
		{
			GuideLingxiBeidouTip uiGuide = _guideRoot.GetComponent<GuideLingxiBeidouTip>();
			if (uiGuide != null)
			{
				uiGuide.DestroyIt();
			}
		}
	}
	
	/// <summary>
	/// As with mail, the data is set after Excute. A notify sent while a challenge guide already
	/// exists is dropped.
	/// </summary>
	public void ActiveGuideChallenge(bool active, ChallengeInviteNotify notify)
	{
		if (active)
		{
			if ( _guideRoot.GetComponent<GuideChallenge>() == null)
			{
				_guideRoot.AddComponent<GuideChallenge>().Excute();
				GuideChallenge guide = _guideRoot.GetComponent<GuideChallenge>();
				guide.setData(notify);
			}
		}
		else
		{
			GuideChallenge guide = _guideRoot.GetComponent<GuideChallenge>();
			if (guide != null)
			{
				guide.DestroyIt();
			}
		}
	}
	
	/// <summary>
	/// Same order as ActiveGuideChallenge: Excute first, then setData with the PvP notify; a later
	/// notify is dropped while a guide exists.
	/// </summary>
	public void ActiveLearn(bool active , PvpInviteNotify notify)
	{
		if (active)
		{
			if ( _guideRoot.GetComponent<GuideLearn>() == null)
			{
				_guideRoot.AddComponent<GuideLearn>().Excute();
				GuideLearn guide = _guideRoot.GetComponent<GuideLearn>();
				guide.setData(notify);
			}
		}
		else
		{
			GuideLearn guide = _guideRoot.GetComponent<GuideLearn>();
			if (guide != null)
			{
				guide.DestroyIt();
			}
		}
	}
	
	public void ActiveGuideVirtualJoystick()
	{
		if ( _guideRoot.GetComponent<GuideVirtualJoystick>() == null)
		{
			_guideRoot.AddComponent<GuideVirtualJoystick>().Excute();
		}
	}
	
	public void ActiveGuideMissionPathFinder()
	{
		if ( _guideRoot.GetComponent<GuideMissionPathFinder>() == null)
		{
			_guideRoot.AddComponent<GuideMissionPathFinder>().Excute();
		}
	}
	
	public void ActiveGuideNextCopyScene()
	{
		if ( _guideRoot.GetComponent<GuideNextCopyScene>() == null)
		{
			_guideRoot.AddComponent<GuideNextCopyScene>().Excute();
		}
	}
	
	public void ActiveGuideFindMonsterInCopy()
	{
		if ( _guideRoot.GetComponent<GuideFindMonsterInCopy>() == null)
		{
			_guideRoot.AddComponent<GuideFindMonsterInCopy>().Excute();
		}
	}
	
	public void ActiveGuideOpenPacket()
	{
		if ( _guideRoot.GetComponent<GuideOpenPacket>() == null)
		{
			_guideRoot.AddComponent<GuideOpenPacket>().Excute();
		}
	}
	
	/// <summary>
	/// Nothing happens below grade 35, or when GetGuidePetDto finds no target pet for the item. The
	/// item is set on the guide before Excute.
	/// </summary>
	public void ActiveGuideChangeNewEquip(PackItemDto newItemDto)
	{
		if (PlayerModel.Instance.GetPlayer().grade < 35)
		{
			return;
		}
		
		if ( _guideRoot.GetComponent<GuideChangeNewEquip>() == null)
		{
			com.obrevel.xy.modules.pet.dto.PetDto targetPetDto = GuideChangeNewEquip.GetGuidePetDto(newItemDto);
			if (targetPetDto != null)
			{
				GuideChangeNewEquip guide = _guideRoot.AddComponent<GuideChangeNewEquip>();
				guide.SetGuideEquip(newItemDto);
				guide.Excute();
			}
		}
	}
	
	/// <summary>
	/// Destroys the equip-change guide if present; no grade check applies here.
	/// </summary>
	public void DisActiveGuideChangeNewEquip()
	{
		if (_guideRoot.GetComponent<GuideChangeNewEquip>() != null)
		{
			_guideRoot.GetComponent<GuideChangeNewEquip>().DestroyIt();
		}
	}
	
	/// <summary>
	/// Mirrors the bool activators: true adds the mop-up guide once, false destroys it.
	/// </summary>
	public void ActiveGuideOpenMopUpView(bool b)
	{
		if (b == true)
		{
			if (_guideRoot.GetComponent<GuideOpenMopUp>() == null)
			{
				_guideRoot.AddComponent<GuideOpenMopUp>().Excute();
			}
		}
		else
		{
			if (_guideRoot.GetComponent<GuideOpenMopUp>() != null)
			{
				_guideRoot.GetComponent<GuideOpenMopUp>().DestroyIt();
			}
		}	
	}
	
	/// <summary>
	/// The guide anchor is shown on every call, even when the guide already exists and nothing is
	/// added.
	/// </summary>
	public void ActiveBattleGuideCatchPet()
	{
		UIManager.Instance.ShowOrHideGuideAnchor(true);
		if (_guideRoot.GetComponent<BattleGuideCatchPet>() == null)
		{
			_guideRoot.AddComponent<BattleGuideCatchPet>().Excute();
		}
	}
	
	public void ActiveBattleGuideStartBattle()
	{
		UIManager.Instance.ShowOrHideGuideAnchor(true);
		if (_guideRoot.GetComponent<BattleGuideStartBattle>() == null)
		{
			_guideRoot.AddComponent<BattleGuideStartBattle>().Excute();
		}
	}
	
	public void ActiveBattleGuideUseSkill()
	{
		UIManager.Instance.ShowOrHideGuideAnchor(true);
		if (_guideRoot.GetComponent<BattleGuideUseSkill>() == null)
		{
			_guideRoot.AddComponent<BattleGuideUseSkill>().Excute();
		}		
	}
	
	/// <summary>
	/// Only round 1 does anything; later rounds neither show the anchor nor add the guide.
	/// </summary>
	public void ActiveBattleGuideAutoBattle(int round)
	{
		if (round == 1)
		{
			UIManager.Instance.ShowOrHideGuideAnchor(true);
			if (_guideRoot.GetComponent<BattleGuideAutoBattle>() == null)
			{
				_guideRoot.AddComponent<BattleGuideAutoBattle>().Excute();
			}
		}	
	}
	
	///剧情战斗指引
	public void ActiveBattleGuideRound(int round)
	{
		if (WorldManager.GameStartPlotMode == true)
		{
			if (round == 1)
			{
				if (_guideRoot.GetComponent<BattleGuideRound1>() == null)
				{
					_guideRoot.AddComponent<BattleGuideRound1>().Excute();
				}
			}
			else if (round == 2)
			{
				if (_guideRoot.GetComponent<BattleGuideRound2>() == null)
				{
					_guideRoot.AddComponent<BattleGuideRound2>().Excute();
				}
			}
			else if (round == 3)
			{
				if (_guideRoot.GetComponent<BattleGuideRound3>() == null)
				{
					_guideRoot.AddComponent<BattleGuideRound3>().Excute();
				}			
			}
		}
	}
	
	/// <summary>
	/// Only rounds 1 and 2 have keep calls, and a round whose guide is absent is skipped.
	/// </summary>
	public void KeepActivePlotBattleGuideRound(int round)
	{
		if (WorldManager.GameStartPlotMode == true)
		{
			if (round == 1)
			{
				if (_guideRoot.GetComponent<BattleGuideRound1>() != null)
				{
					_guideRoot.GetComponent<BattleGuideRound1>().KeepGuide();
				}
			}
			else if(round == 2)
			{
				if (_guideRoot.GetComponent<BattleGuideRound2>() != null)
				{
					_guideRoot.GetComponent<BattleGuideRound2>().KeepGuide();
				}
			}
		}
	}
	
	/// <summary>
	/// In a normal battle, round 1 keeps the skill-use guide showing, if one exists.
	/// </summary>
	public void KeepActiveBattleGuideRound(int round)
	{
		if (round == 1)
		{
			if (_guideRoot.GetComponent<BattleGuideUseSkill>() != null)
			{
				_guideRoot.GetComponent<BattleGuideUseSkill>().KeepGuide();
			}
			
		}
		
	}
	
	public void KeepLingxibeidouGuide()
	{
		if (_guideRoot.GetComponent<GuideLingXiBeiDou>() != null)
		{
			_guideRoot.GetComponent<GuideLingXiBeiDou>().KeepGuide();
		}
	}
	
	public void KeepPetMixGuide()
	{
		if (_guideRoot.GetComponent<GuideOpenPetMix>() != null)
		{
			_guideRoot.GetComponent<GuideOpenPetMix>().KeepGuide();
		}
	}
	
	public void KeepChallengeGuide()
	{
		if (_guideRoot.GetComponent<GuideOpenChallenge>() != null)
		{
			_guideRoot.GetComponent<GuideOpenChallenge>().KeepGuide();
		}
	}
	
	public void KeepGodAltarModuleGuide()
	{
		if (_guideRoot.GetComponent<GuideGodAltarModule>() != null)
		{
			_guideRoot.GetComponent<GuideGodAltarModule>().KeepGuide();
		}
	}
	
	/// <summary>
	/// Lays the guide anchor's children out in a row, 60 units apart at z 10. For example, three
	/// icons sit at x 0, 60 and 120. The anchor is fetched again on each pass.
	/// </summary>
	public void UpdateGuideIconPosition()
	{
		int count = LayerManager.Instance.getGuideUIAnchor().transform.childCount;
		for(int i = 0; i < count; i++)
		{
			Transform transform = LayerManager.Instance.getGuideUIAnchor().transform.GetChild(i);
			transform.localPosition = new Vector3(i * 60, 0, 10);
		}
	}
	
	/// <summary>
	/// GetComponents returns components of derived types too, so every icon-tip guide on the root
	/// is destroyed, whatever its concrete type.
	/// </summary>
	public void CleanGuideIcon()
	{
		BaseGuideIconTipAction [] baseGuideIconTipActions = _guideRoot.GetComponents<BaseGuideIconTipAction>();
		foreach (BaseGuideIconTipAction baseGuideIconTipAction in baseGuideIconTipActions)
		{
			baseGuideIconTipAction.DestroyIt();
		}
	}
	
	/// <summary>
	/// Hides the pointer guide and stops any fade on the world camera's CameraController.
	/// </summary>
	public void HideGuide()
	{
		PointToGameObject.Instance.HideGuide();
		LayerManager.Instance.getWorldCamera().GetComponent<CameraController>().StopDoingFade(); 
	}
	
	public void CheckGuide()
	{
		PointToGameObject.Instance.CheckGuide();
	}

	///检查guideaction 是否需要replay
	public void CheckRemineGuide()
	{
		BaseGuideAction [] baseGuideActions = _guideRoot.GetComponents<BaseGuideAction>();
		foreach (BaseGuideAction action in baseGuideActions)
		{
			if (action.NeedReExcute == true)
			{
				action.Excute();
			}
		}
	}
	
	/// <summary>
	/// Only grades 10 through 15 reach the tip check from this handler.
	/// </summary>
	private void OnPlayerUpgrade(XYPlayerDto _dto)
	{
		if (_dto.grade > 9 && _dto.grade < 16)
		{
			JudgeToShowPetLearnSkillTip();
		}
	}
	
	/// <summary>
	/// The tip-only guide is shown for grades 10 to 15 while showTipMark is set, unless the tip or
	/// the full learn-skill guide already exists; in any other state an existing tip is destroyed.
	/// Both branches check _guideRoot, because GameObject.Find in Setup can return null.
	/// </summary>
	public void JudgeToShowPetLearnSkillTip()
	{
		if (PlayerModel.Instance.GetPlayer().grade < 16 && PlayerModel.Instance.GetPlayer().grade > 9 && PetLineupSkillUIInfoModel.Instance.showTipMark)
		{
			if (_guideRoot != null && _guideRoot.GetComponent<GuidePetLearnSkillOnlyTip>() == null &&  _guideRoot.GetComponent<GuidePetLearnSkill>() == null)
			{
				_guideRoot.AddComponent<GuidePetLearnSkillOnlyTip>().Excute();
			}
		}
		else
		{
			if (_guideRoot != null && _guideRoot.GetComponent<GuidePetLearnSkillOnlyTip>() != null)
			{
				_guideRoot.GetComponent<GuidePetLearnSkillOnlyTip>().DestroyIt();
			}
		}
	}

}
