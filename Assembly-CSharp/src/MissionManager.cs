/*
 * Drives missions between client and server: accept, submit and drop requests go out through
 * ServiceRequestAction, and the reply handlers update the MissionModel, play sounds, show tips,
 * trigger stories and guides, and refresh NPC marks. Each handler reads the mission stored in a
 * field when its request was sent, so a second request of the same kind before the reply replaces
 * what the first reply uses. A successful submit runs SubmitMissionSuccessed, SubmitMissionFinish,
 * StartGuide and AcceptNextMisson in turn; the last two may wait for a plot end or a guide window
 * close, and AcceptNextMisson clears the submit state. SetUp builds NPC lookup tables from
 * DataCache.
 */
using com.obrevel.xy.modules.mission.data;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.services;
using UnityEngine;
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.scene.dto;
using Object = UnityEngine.Object;

/**
 * 任务管理器
 *
 */
public class MissionManager
{

    /// <summary>
    /// Maps an NPC id to every mission that NPC accepts or submits; a mission whose accept and
    /// submit NPC are the same appears once in that NPC's list.
    /// </summary>
    private Dictionary<int, System.Collections.Generic.List<Mission>> _npcDict;
    private MissionModel _model;

    /// <summary>
    /// NPC id to scene id. For a repeated NPC id, the first entry is kept and the repeat is logged.
    /// </summary>
    private Dictionary<int, int> _npcFromScreenMap; 
    //存任务提交者和他的任务地图的Dic

	//放弃任务后CallBack
	private CallBackGiveUpMission _callBackGiveUpMission;

	//任务点击后CallBack 主要用来更新Npc状态
	public CallBackDomeWayOperation _callbackDomeWayOperation;
	/// <summary>
	/// Mission being dropped, held from GiveMission until the success reply, which reads its name
	/// and id and then clears it.
	/// </summary>
	private PlayerMissionDto _giveMission;

    //////////////////////////////////
    private bool _plotMission;          // 剧情任务
    /// <summary>
    /// Mission passed to the accept request, or null when accepting by id. AccetMissionSuccessed
    /// reads it and clears it at the end.
    /// </summary>
    private PlayerMissionDto acceptMission;
    private PlayerMissionDto submitMission;
    /// <summary>
    /// Mission whose submit succeeded. It is set in SubmitMissionSuccessed, read by StartGuide and
    /// AcceptNextMisson, and cleared at the end of AcceptNextMisson, so it must stay set until that
    /// chain finishes.
    /// </summary>
    public PlayerMissionDto _SubmitSuccessMission;

    /// <summary>
    /// 提交任务后，可以直接接受的任务
    /// </summary>
    private PlayerMissionDto _acceptMissionAfterSubmitSuccess;

    /// <summary>
    /// 当前剧情Id
    /// </summary>
    private int currPlotId = -1;

    //NPC身上对应的任务标志(放置NPC身上的接取任务标记)
    private Dictionary<int, GameObject> npcObjDic = new Dictionary<int, GameObject>();
    //NPC身上对应的任务标志(放置NPC身上的接取任务标记)
    private Dictionary<int, GameObject> npcMissionMarkDic = new Dictionary<int, GameObject>();
    /// <summary>
    /// Labels are appended on every call, with no duplicate check.
    /// </summary>
    private List<GameObject> npcNameLblList = new List<GameObject>();
    //NPC对话气泡
    private Dictionary<int, GameObject> npcDialogueBubbleDic = new Dictionary<int, GameObject>();

	//////////////////////////////////
	public delegate void CallBackDomeWayOperation(PlayerMissionDto missionDto);
    public delegate void CallBackGiveUpMission();

	/// <summary>
	/// Guide window components found in StartGuide. Each one gets AcceptNextMisson added to its
	/// close event, and AcceptNextMisson removes it again.
	/// </summary>
	private GuideOffLine guideoffline;

    private ProxyGuideOffLineModule _guideoffline; 

    /////////////////////////////////
    public MissionManager()
    {
        _model = new MissionModel();
    }

	private static readonly MissionManager instance = new MissionManager();

	public static MissionManager Instance
	{
		get
		{
			return instance;
		}
	}

	/// <summary>
	/// The lookup tables are built only on the first call, while _model.Start() runs on every call.
	/// GetNpcMissionList and GetMissionFromScene need this to have run first.
	/// </summary>
	public void SetUp()
    {
        if (_npcDict == null)
        {
            _npcDict = new Dictionary<int, System.Collections.Generic.List<Mission>>();
            System.Collections.Generic.List<Mission> missionList = DataCache.getArrayByCls<Mission>();
            for (int i = 0, n = missionList.Count; i < n; i++)
            {
                Mission mission = missionList[i];
                System.Collections.Generic.List<Mission> npcMissionList = null;
                if (_npcDict.ContainsKey(mission.acceptNpcId))
                {
                    npcMissionList = _npcDict[mission.acceptNpcId];
                }else{
                    npcMissionList = new  System.Collections.Generic.List<Mission>();
                    _npcDict.Add(mission.acceptNpcId, npcMissionList);
                }
                // The Contains checks stop a duplicate when acceptNpcId equals submitNpcId. For
                // example, a mission whose accept and submit NPC are both 12 is added to list 12
                // once.
                if(!npcMissionList.Contains(mission))
                    npcMissionList.Add(mission);
                npcMissionList = null;

                if (_npcDict.ContainsKey(mission.submitNpcId))
                {
                    npcMissionList = _npcDict[mission.submitNpcId];
                }
                else
                {
                    npcMissionList = new System.Collections.Generic.List<Mission>();
                    _npcDict.Add(mission.submitNpcId, npcMissionList);
                }
                if (!npcMissionList.Contains(mission))
                    npcMissionList.Add(mission);
                npcMissionList = null;
            }

			_npcFromScreenMap = new Dictionary<int,int>();
			List<Npc> npcList = DataCache.getArrayByCls<Npc>();
			for(int i = 0,n = npcList.Count; i < n; i++)
			{
				Npc npc = npcList[i];
				if(_npcFromScreenMap.ContainsKey(npc.id))
				{
					Debug.LogError(string.Format("npc id is repeated , the id is {0}",npc.id));
					continue;
				}
				_npcFromScreenMap.Add(npc.id, npc.sceneId);
			}
        }

        _model.Start();
    }

    /// <summary>
    /// Returns null for an NPC that has no missions.
    /// </summary>
    public System.Collections.Generic.List<Mission> GetNpcMissionList(Npc npc)
    {
        System.Collections.Generic.List<Mission> resList = null;
        _npcDict.TryGetValue(npc.id, out resList);
        return resList;
    }

    public MissionModel GetMinssionModel()
    {
        return _model;
    }

    public SceneMap GetMissionFromScene(int npcId)
    {
        // The indexer throws KeyNotFoundException for an NPC id that is absent from DataCache's
        // Npc list.
        int sceneId = _npcFromScreenMap[npcId];
        return DataCache.getDtoByCls<SceneMap>(sceneId);
    }

	public void GiveMission(PlayerMissionDto missionDto , CallBackGiveUpMission _backForGivUp = null)
	{
		// The give-up callback is replaced on every call, so only the latest caller's callback
		// runs.
		_callBackGiveUpMission = _backForGivUp;
		_giveMission = missionDto;
		ServiceRequestAction.requestServer(MissionService.drop(_giveMission.missionId), string.Empty, this.GiveMissionSuccessed, GiveMissionError);
	}

	private void GiveMissionError(ErrorResponse e)
	{
        if (_callbackDomeWayOperation != null)
        {
            _callbackDomeWayOperation(acceptMission);
        }
	}

	/// <summary>
	/// Cycle progress for the mission's type is cleared and the mission is removed from the model
	/// before the caller's callback runs, so the callback sees the updated model.
	/// </summary>
	private void GiveMissionSuccessed(GeneralResponse e)
	{
		TipManager.AddYellowTip(I18nMessagesManager.gettext("放弃任务 ") + _giveMission.mission.name);

        AudioManager.Instance.PlaySound("sound_character/sound_task_03");

		if(_giveMission.mission is CycleMission)
		{
		    Instance.GetMinssionModel().CleanCycleProgress((_giveMission.mission as CycleMission).cycleMissionTypeId);
		}

		 _model.RemoveMission(_giveMission.missionId);

	    MissionGuidePathFinder.Instance.ClearPlayerChoseMissionDto(_giveMission);
		_giveMission = null;
        if (_callBackGiveUpMission != null)
        {
            _callBackGiveUpMission();
        }
	}

    /// <summary>
    /// 接受任务
    /// </summary>
    /// <param name="mission"></param>
    public void AcceptMission(PlayerMissionDto mission, bool plotMission = false)
    {
        if (mission == null)
        {
            GameDebuger.Log("MissionManger.cs:Line 123, mission == null");
            return;
        }

        // Stored for the reply: when plotMission is true, a successful accept also tells
        // SceneStoryManager that the plot mission is finished.
        this._plotMission = plotMission;
        this.acceptMission = mission;

        ServiceRequestAction.requestServer(MissionService.accept(mission.missionId), I18nMessagesManager.gettext("接受任务"), OnAcceptMissionSuccess, MissionError);
    }

    /// <summary>
    /// 根据任务Id接受任务
    /// </summary>
    /// <param name="missionId"></param>
    public void AcceptMission(int missionId,bool plotMission = false)
    {
        this._plotMission = plotMission;
        // With no local object, AccetMissionSuccessed falls back to the server's dto as the
        // mission.
        this.acceptMission = null;

        ServiceRequestAction.requestServer(MissionService.accept(missionId), I18nMessagesManager.gettext("接受任务"), OnAcceptMissionSuccess, MissionError);
    }

    private void OnAcceptMissionSuccess(GeneralResponse e)
    {
        AccetMissionSuccessed(acceptMission, e as PlayerMissionDto);
    }


    /// <summary>
    /// 接受任务服务器端回调
    /// </summary>
    /// <param name="response"></param>
    public void AccetMissionSuccessed(PlayerMissionDto mission, PlayerMissionDto dto)
    {
        // This method is public so AcceptNextMisson can apply an acceptance that came back with a
        // submit. mission is the local copy and dto is the server's; when both exist, the local
        // copy is updated and used for everything that follows.
        if (_callbackDomeWayOperation != null)
        {
            _callbackDomeWayOperation(dto);
        }

        //友盟统计任务领取
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("接受任务"), dto.mission.name);
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("领取任务_") + dto.mission.id);

        AudioManager.Instance.PlaySound("sound_character/sound_task_01");

        if (_plotMission)
        {
            SceneStoryManager.Instance.FinishPlotMission();
        }

        if (mission == null)
        {
            mission = dto; 
        }
        else
        {
			//代码检索可以发现此处只是在修改mission对象状态
            mission.status = dto.status;
            // Submit conditions are always taken from the server for cycle missions. Other
            // missions take them only when the local condition list is empty; for example, a
            // normal mission with two local conditions keeps them and only its status changes.
            if (mission.mission is CycleMission)
            {
                mission.mission.submitConditions.submitConditionArray = dto.completions.submitConditionArray;
                mission.completions = dto.completions;
            }
            else if (mission.mission.submitConditions.submitConditionArray.Count == 0)
            {
                mission.mission.submitConditions.submitConditionArray = dto.completions.submitConditionArray;
                mission.completions = dto.completions;
            }
        }

        instance.GetMinssionModel().JudgeForgeMissionDto(mission);

        Instance.GetMinssionModel().UpdateMission(mission);

        // 接受任务提示
        ProxyQuestionModule.MissionAcceptTips(mission.mission.name);

        _model.JudgeForgeMissionDto(mission);
        
		SceneStoryManager.Instance.TriggerStory(2, mission.missionId);

        GuideManager.Instance.ActiveGuide(GuideManager.ActiveType_AcceptMission, mission.missionId.ToString());

        //接受任务后进行NPC任务标志的刷新
        WorldManager.Instance.GetNpcView().OnMissionAccpet(mission.missionId);

        // Path guidance runs for type 3 missions only when acceptMission was set through the
        // object overload of AcceptMission.
        if (acceptMission != null
            && acceptMission.mission != null
            && acceptMission.mission.type == 3)
        {
            MissionGuidePathFinder.Instance.FindMissionDtoNpc(this.acceptMission);
            MissionGuidePathFinder.Instance.UpdateMissioGuide(this.acceptMission);
        }

        // Cleared so the next reply does not see this mission.
        this.acceptMission = null;
    }

    /// <summary>
    /// Shared by accept and submit. The operation callback receives null, the model is told, the
    /// server message is shown in red, and story mode is checked for exit.
    /// </summary>
    private void MissionError(cn.gecko.broadcast.ErrorResponse e)
    {
        if (_callbackDomeWayOperation != null)
        {
            _callbackDomeWayOperation(null);
        }

        Instance.GetMinssionModel().MissionError();

        TipManager.AddRedTip(e.message);

		//服务器返回处理操作后强制跳出剧情
		SceneStoryManager.Instance.CheckExitStoryMode();
    }

    /// <summary>
    /// 提交任务
    /// </summary>
    /// <param name="mission"></param>
    public void SubmitMission(PlayerMissionDto mission, bool plotMission = false)
    {
        if (mission == null)
        {
            return;
        }

        this._plotMission = plotMission;
        this.submitMission = mission;

        ServiceRequestAction.requestServer(MissionService.submit(mission.missionId), I18nMessagesManager.gettext("提交任务"), OnSubmitMissionSuccessed, MissionError);
    }
	
	private void OnSubmitMissionSuccessed(GeneralResponse e)
	{
		// For a type 3 mission whose accept NPC is an NpcCycleMission, a talk request is sent to
		// that NPC, with no error handler, and the first acceptable mission in its reply is
		// accepted. Other types accept the story's follow-up mission when its id is nonzero.
		if(submitMission.mission.type == 3)
		{
			Npc npc = submitMission.mission.acceptNpc;
			if(npc is NpcCycleMission)
			{
				ServiceRequestAction.requestServer(SceneService.talk(npc.id),string.Empty,(response)=>{
					NpcTalkDto tempDto = response as NpcTalkDto;
					if (tempDto.acceptables != null
						&& tempDto.acceptables.Count > 0)
					{
						// 系统推荐的下一个任务PlayerMissionDto，Id和任务Id相同
						PlayerMissionDto tempAcceptableMissionDto = tempDto.acceptables[0];
						this.AcceptMission(tempAcceptableMissionDto);
					}
				}, null);
			}
		}else{
			int storyMissionId = SceneStoryManager.Instance.GetStoryAcceptMission(submitMission.missionId);
			if (storyMissionId != 0)
			{
				AcceptMission(storyMissionId);
			}
		}
        // e is read as SubmitRewards for the reward and pet steps.
        this.SubmitMissionSuccessed(submitMission, e as SubmitRewards);
	}

    public void SubmitMissionSuccessed(PlayerMissionDto mission , SubmitRewards dto, PlayerMissionDto acceptMissionAfterSubmitSuccess = null)
    {
        //友盟统计完成任务
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("完成任务"), mission.mission.name);
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("提交任务_") + mission.mission.id);

        // Kept for AcceptNextMisson, which accepts this mission in place of the configured next
        // mission.
        this._acceptMissionAfterSubmitSuccess = acceptMissionAfterSubmitSuccess;
		AudioManager.Instance.PlaySound("sound_character/sound_task_02");

        this._SubmitSuccessMission = mission;

        if (this._plotMission)
        {
            SceneStoryManager.Instance.FinishPlotMission();
        }

        if (mission.mission is CycleMission)
        {
            Instance.GetMinssionModel().AddCycleProgress((mission.mission as CycleMission).cycleMissionTypeId);
        }
		
		// The status is set locally before the model update and the operation callback, so both
		// see the new value.
		mission.status = 3;

        MissionGuidePathFinder.Instance.ClearPlayerChoseMissionDto(mission);
        Instance.GetMinssionModel().UpdateMission(mission);

		if( _callbackDomeWayOperation != null)
		{
			_callbackDomeWayOperation(mission);
		}

		// 添加虚拟任务
		Instance.GetMinssionModel().VirtualAndGetTrunkMissionDto();

        // 奖励只是为了写tips,所以没有null对象也写一个奖励提示
        ProxyQuestionModule.MissionCompletesTips(mission.mission.name);

        // Reward items follow the player's gender: MALE uses maleRewardArray, and any other gender
        // uses rewardArray.
        if (PlayerModel.Instance.GetPlayer().gender == Gender.MALE)
        {
            AppUtils.GetItemDtos(dto.maleRewardArray);
        }
        else
        {
            AppUtils.GetItemDtos(dto.rewardArray);
        }

        // With a pet reward, the finish step waits for the pet window's callback; otherwise it
        // runs now.
        if (dto.pet != null)
        {
            ProxyPetGetModule.OpenAndStart(dto.pet, () =>
            {
                SubmitMissionFinish();
            });
        }
        else
        {
            SubmitMissionFinish();
        }
    }

    // 接受任务才会触发,从服务器拿回来的只有ID和status，没有任务名称
    private void CheckTrunkMissionWhenAcceptMission(PlayerMissionDto missionDto_)
    {
        if (missionDto_.mission.type == 1)
        {
            _model.UpdatePlayerTrunkMissionDto(missionDto_);
        }
    }

    /// <summary>
    /// 提交任务成功，完成任务提交流程
    /// </summary>
    private void SubmitMissionFinish()
    {
        // StartGuide is subscribed before the story is triggered, so a plot ending calls it with
        // the plot id. If no story starts, it is called directly with -1. AcceptNextMisson
        // unsubscribes it.
        SceneStoryManager.Instance.OnPlotFinish += StartGuide;

        // This flag is consumed once by ToCheckChangeSceneAfterPlot.
        SceneStoryManager.Instance.toCheckChangeScene = true;

        if (!SceneStoryManager.Instance.TriggerStory(3, _SubmitSuccessMission.missionId))
        {
            StartGuide(-1);
        }
    }

    private void StartGuide(int i)
    {
        currPlotId = i;

        GuideManager.Instance.ActiveGuide(GuideManager.ActiveType_SubmitMission, _SubmitSuccessMission.missionId.ToString());

        //提交任务后进行NPC任务标志的刷新
        WorldManager.Instance.GetNpcView().OnMissionSubmit(_SubmitSuccessMission.missionId);

        #region 引导弹出窗时暂停游戏
        // Guide windows are found by their instance names. Each one present delays
        // AcceptNextMisson until it closes.
        GameObject giuDe= GameObject.Find("GuideMain(Clone)");

        if (giuDe != null)
        {
            guideoffline = giuDe.GetComponent<GuideOffLine>();
            guideoffline.CloseCallBack += this.AcceptNextMisson;
        }

        GameObject giuDeoffline = GameObject.Find("GuideOffine(Clone)");
        if (giuDeoffline != null )
        {
            _guideoffline = giuDeoffline.GetComponent<ProxyGuideOffLineModule>();
            _guideoffline.OnCloseCallBack += AcceptNextMisson;
          
        }

        #endregion

        // 如果没有介绍被打开则接后续任务
        if (giuDe == null && _guideoffline ==null)
        {
            // With no guide window open, the next mission is accepted at once.
            AcceptNextMisson();
        }
    }
    private void AcceptNextMisson()
    {
        // 当有剧情触发的时候需要继续检车任务，位置任务之前加
        if (currPlotId > 0)
        {
            // The scene change is checked only after a real plot, whose id is positive; the -1
            // passed on the no-story path skips it.
            ToCheckChangeSceneAfterPlot(currPlotId); 
            currPlotId = -1;
        }

        if (this._acceptMissionAfterSubmitSuccess != null)
        {
            //接受_acceptMissionAfterSubmitSuccess任务Id对应的任务
            PlayerMissionDto newAcceptedMissionDto = Instance.GetMinssionModel().GetPlayerMissionDto(this._acceptMissionAfterSubmitSuccess.missionId);
            // If the model already holds this mission, the local copy is merged with the given
            // dto; otherwise the dto itself is applied.
            if (newAcceptedMissionDto == null) 
	        {
                Instance.AccetMissionSuccessed(null, this._acceptMissionAfterSubmitSuccess);
	        }else{
                Instance.AccetMissionSuccessed(newAcceptedMissionDto, this._acceptMissionAfterSubmitSuccess);
	        }
            this._acceptMissionAfterSubmitSuccess = null;
        }
        else if(_SubmitSuccessMission.mission.nextMissionId > 0)
        {
            // 找到下一个任务，如果接受下一个任务要求的最低等级没有达到则不接受
            Mission tempMission = _SubmitSuccessMission.mission.nextMission;
            // Example: a next mission that needs grade 25 is not accepted at grade 24 but is
            // accepted at grade 25.
            int needMinLevel = MissionModel.GetAcceptMissionMinGrade(tempMission);
            if (PlayerModel.Instance.GetPlayer().grade >= needMinLevel)
            {
                this.AcceptMission(_SubmitSuccessMission.mission.nextMissionId);
            }
        }
        #region 引导弹出窗时暂停游戏

        // The handlers are removed so a later window close does not rerun this step for a finished
        // submit.
        if (guideoffline != null)
        {
            guideoffline.CloseCallBack -= this.AcceptNextMisson; 
        }
        if (_guideoffline != null)
        {
            _guideoffline.OnCloseCallBack -=AcceptNextMisson; 
        }       

        #endregion
        _SubmitSuccessMission = null;
        this.submitMission = null;
        // Unsubscribed so a later plot end does not call StartGuide for this submit.
        SceneStoryManager.Instance.OnPlotFinish -= StartGuide;
    }

    private void ToCheckChangeSceneAfterPlot(int plotId)
    {
        if (SceneStoryManager.Instance.toCheckChangeScene)
        {
            // The flag is reset before the check so the scene check runs only once per submit.
            SceneStoryManager.Instance.toCheckChangeScene = false;

            SceneStoryManager.Instance.CheckToChangeScene(plotId);
        }
    }

    public void SetNpcMissionMark(int id, GameObject go)
    {
        // The first object stored for an id is kept, and later ones for that id are ignored.
        if (!npcMissionMarkDic.ContainsKey(id))
        {
            npcMissionMarkDic.Add(id, go);
        }
    }
    public Dictionary<int, GameObject> GetNpcMissionMark()
    {
        return npcMissionMarkDic;
    }
    public void SetNpcNameLblList(GameObject nameLblObj)
    {
        // Labels created while NPC dialogue mode is on start out hidden.
        if (NPCDialogue.IsNpcDialogueMode)
        {
            nameLblObj.SetActive(false);
        }

        npcNameLblList.Add(nameLblObj);
    }
    public List<GameObject> GetNpcNameLblList()
    {
        return npcNameLblList;
    }
    public void SetNpcDialogueBubbleDic(int npcId, GameObject npcDialogueBubble)
    {
        // The first bubble stored for an NPC id is kept, and later ones are ignored.
        if (!npcDialogueBubbleDic.ContainsKey(npcId))
        {
            npcDialogueBubbleDic.Add(npcId, npcDialogueBubble);
        }
    }
    public Dictionary<int, GameObject> GetNpcDialogueBubbleDic()
    {
        return npcDialogueBubbleDic;
    }
}
