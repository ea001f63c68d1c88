/*
 * Builds the world scene from a WorldModel: player objects, the NPC view and the map camera, and
 * it keeps them in step with server notifications forwarded by the listener. Start wires the
 * camera controllers, then OnLoadMapFinish creates players (hero first), NPCs, the camera and the
 * click checker, and on first entry also runs the login-time requests. While inactive after Stop,
 * arriving players, position changes and appearing NPCs are buffered in three id-keyed
 * dictionaries. Play replays those buffers and clears them. The static camera ids and flags are
 * shared across instances, and destroy tears everything down.
 */
using System.Collections.Generic;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.services;
using UnityEngine;
public class WorldView
{
	/// <summary>
	/// Set by UpdateCamera only when the scene's loginSceneId is 0, and passed to VerifyWalk in
	/// InitMap.
	/// </summary>
	public static int CurrentCameraId;

	/// <summary>
	/// Overwritten by every UpdateCamera call, whatever the scene.
	/// </summary>
	public static int CurrentHeroCameraId;

	private WorldModel _model;

	/// <summary>
	/// Camera id that InitMap prefers over the map's init camera. InitMap resets it to -1, so a
	/// value set here affects one map load only.
	/// </summary>
	public int toCameraId = -1;

	private CameraController _cameraController;

	private MapCameraTriggerController _cameraTriggerController;

	private NpcView _npcView;

	/// <summary>
	/// Player id to scene object. Holds the hero too, which CheckPlayerShowOrHide and destroy rely
	/// on.
	/// </summary>
	private System.Collections.Generic.Dictionary<string, GameObject> _players;

	private GameObject _heroPlayer;

	public WorldNotifyListener listener;

	/// <summary>
	/// When false, AddPlayer, PlanWalkPoint, ResetPlayerPoint, ChangePlayerPosition and NpcAppear
	/// store their input for Play instead of acting on it.
	/// </summary>
	public bool active;

	/// <summary>
	/// Players that arrived while inactive, one entry per id, with later arrivals overwriting
	/// earlier ones.
	/// </summary>
	private System.Collections.Generic.Dictionary<string, SimpleXYPlayerDto> _waitingPlayers;

	/// <summary>
	/// Latest pending position per player. A shotId of -1 means no camera change.
	/// </summary>
	private System.Collections.Generic.Dictionary<string, PointChangeNotify> _changePositionPlayers;

	private System.Collections.Generic.Dictionary<int, NpcStateDto> _waitingNpcs;

	public WorldView(WorldModel model)
	{
		_model = model;
	}

	/// <summary>
	/// AddPlayer checks this before adding, using &gt;. With 25, the add at count 25 still succeeds
	/// and the next one is refused.
	/// </summary>
	public static int MAX_PLAYER_COUNT       = 25;
	public static int MAX_PLAYER_COUNT_LOW   = 10;
	public static int MAX_PLAYER_COUNT_HIGH  = 25;

	/// <summary>
	/// Stays true through the first OnLoadMapFinish, including its InitMap call, and becomes false
	/// at its end.
	/// </summary>
	public static bool FirstEnter = true;

	/// <summary>
	/// Other players are visible only when both this and SystemSetting.ShowPlayer are true.
	/// </summary>
	public static bool ShowOtherPlayer = true;

	public void Start()
	{
		// Set first, so that AddPlayer during InitPlayers creates objects instead of buffering
		// them.
		active = true;
		_cameraController = LayerManager.Instance.getWorldCamera().GetComponent<CameraController>();
		_cameraTriggerController = new MapCameraTriggerController();
		_cameraTriggerController.setScene(LayerManager.Instance.getWorldLayer());
		OnLoadMapFinish();
	}

	public void UpdateSceneDto()
	{
		if (_npcView != null)
		{
            _npcView.UpdateSceneDto();
		}
	}

	/// <summary>
	/// Order matters. The buffers exist before the listener starts. Players come before NPCs
	/// because NpcView.Start takes the hero. InitMap reads the hero's position, and the click
	/// checker needs both the NPC view and the hero.
	/// </summary>
	private void OnLoadMapFinish()
	{
		_waitingPlayers = new System.Collections.Generic.Dictionary<string, SimpleXYPlayerDto>();
		_changePositionPlayers = new System.Collections.Generic.Dictionary<string, PointChangeNotify>();
		_waitingNpcs = new System.Collections.Generic.Dictionary<int, NpcStateDto>();
		listener.Start(this);
		InitPlayers();
		InitNpcs();
		_cameraController.heroGO = _heroPlayer;
		InitMap();
		InitClickChecker();
        UIManager.Instance.StartWorldTrigger();
		// Becomes true only on first entry, when CheckLastPlot reports a plot. Otherwise the
		// enter-scene story is triggered below.
		bool startPlot = false;
		if (FirstEnter)
		{
			ServiceRequestAction.requestServer(PlayerService.logon());
            TowerModel.Instance.SetTowerService(true);
            ProxyOperatingActivitiesModule.SignInShowing = !AppManager.NewPlayerMode;
            ProxyOperatingActivitiesModule.OpenNotice();
            PlayerModel.Instance.upDateActivity();
            PlayerModel.Instance.upDateNewGuy();
            PlayerModel.Instance.UpdateCornucopia();
			// UpdateDongtianFd runs only when not in stand-alone mode.
			if (StandAloneModel.getCurrMode()){
			}else{
                PlayerModel.Instance.UpdateDongtianFd();
			}

            GuildBattleModel.Instance.SetUpGuildBattleInfo();
            UIManager.Instance.ShowChatView();
            GuideAssistantManager.Instance.Setup();
            PlayerGoodsModel.Instance.GetList();
            BossModel.Instance.Setup();
            ActivityTipsModel.Instance.UpdateActivityTipsItemView();
			AppManager.NewPlayerMode = false;
			startPlot = SceneStoryManager.Instance.CheckLastPlot();
            ProxyOfflineExpModule.Open(-23);
			ProxySignBoardModule.Open(false);
		}
		if (!startPlot)
		{
			SceneStoryManager.Instance.TriggerStory(TSTriggerEventType.ENTER_SCENE, _model.GetSceneDto().id);
		}
		// A stashed battle video is played once, then cleared so the next map load does not replay
		// it.
		if (BattleManager.Instance.tempGameVideo != null)
		{
			BattleManager.Instance.ForcePlayBattle(BattleManager.Instance.tempGameVideo);
			BattleManager.Instance.tempGameVideo = null;
		}
        // Runs again now that _npcView exists. The earlier call inside AddPlayer had no NPCs, so
        // it could only use the map rotation.
        AdjustPlayerRotation(_heroPlayer);
		FirstEnter = false;
	}

	public void CallFinishAllMap()
	{
		_npcView.LoadNpcUnitGO();
	}

	/// <summary>
	/// Every camera gets movieFrameTime 0 and all of its triggers registered. A camera whose id
	/// equals toCameraId wins; otherwise the last camera flagged init wins. Example: on a
	/// non-new-player first entry with loginSceneId 0 and a saved shotId of 7, camera 7 is shown if
	/// the map has one.
	/// </summary>
	private void InitMap()
	{
		CameraConfigInfo mapCam = null;
		CameraConfigInfo showCam = null;
		if (!AppManager.NewPlayerMode && FirstEnter)
		{
			if (_model.GetSceneDto().sceneMap.loginSceneId == 0)
			{
			    toCameraId = PlayerModel.Instance.GetPlayer().shotId;
                GameDebuger.Log("LastMapCameraId=" + toCameraId);
			}
		}
		if (_model.GetMapDataInfo() != null)
		{
			foreach (CameraConfigInfo info in _model.GetMapDataInfo().cameras)
			{
				info.movieFrameTime = 0;
				foreach (CameraTriggerInfo triggerInfo in info.cameraTriggerList)
				{
					_cameraTriggerController.addCameraTrigger(info, triggerInfo);
				}
				if (info.id == toCameraId)
				{
					showCam = info;
				}
				if (info.init)
				{
					mapCam = info;
				}
			}
			if (showCam != null)
			{
				UpdateCamera(showCam);
			}
			else if (mapCam != null)
			{
				UpdateCamera(mapCam);
			}
		}
		toCameraId = -1;
		if (_heroPlayer != null)
		{
			// The hero's map plane is x and z, so the transform's z is passed as the second
			// coordinate.
			WorldManager.Instance.PlanWalk(_heroPlayer.transform.position.x, _heroPlayer.transform.position.z);
			WorldManager.Instance.VerifyWalk(_heroPlayer.transform.position.x, _heroPlayer.transform.position.z, WorldView.CurrentCameraId);
		}
	}

	private void UpdateCamera(CameraConfigInfo config)
	{
		GameDebuger.Log("UpdateCamera=" + config.id);
		if (WorldManager.Instance.getWorldModel().GetSceneDto().sceneMap.loginSceneId == 0)
		{
			CurrentCameraId = config.id;
		}
		CurrentHeroCameraId = config.id;
		_cameraController.setCamera(LayerManager.Instance.getWorldCameraObj(), config, null);

	}

	private void InitNpcs()
	{
		_npcView = new NpcView();
		_npcView.Start(_model, _heroPlayer);
	}

	/// <summary>
	/// Two passes. The first finds and adds only the local hero, so _heroPlayer is set and the hero
	/// takes a slot before the player cap is reached. The second adds everyone else in model order.
	/// </summary>
	private void InitPlayers()
	{
	    _players = new System.Collections.Generic.Dictionary<string, GameObject>();
        SimpleXYPlayerDto heroPlayer = null;
        int count = _model.GetPlayers().Count;
        for (int i = 0; i < count; ++i)
        {
            SimpleXYPlayerDto player = _model.GetPlayers()[i];
            if (player.id == PlayerModel.Instance.GetPlayer().id)
            {
                heroPlayer = player;
                AddPlayer(heroPlayer);
                break;
            }
        }
        
            for (int i5 = 0; i5 < count; i5++)
            {
                SimpleXYPlayerDto player2 = _model.GetPlayers()[i5];
                if (player2.id != PlayerModel.Instance.GetPlayer().id)
                {
                    AddPlayer(player2);
                }
            }
    }
    
    /// <summary>
    /// The guards run in order. A player from another scene is logged and dropped, a known id is
    /// ignored, and the cap is checked. Only after passing all three is a player either built or,
    /// while inactive, buffered.
    /// </summary>
    public void AddPlayer(SimpleXYPlayerDto dto)
	{
		if (dto.sceneId != _model.GetSceneDto().id)
		{
			GameDebuger.Log("AddPlayer Error uid=" + dto.id + " form " + dto.sceneId + " to " + _model.GetSceneDto().id);
			return;
		}
		if (_players.ContainsKey(dto.id))
		{
			return;
		}
		if (_players.Count > MAX_PLAYER_COUNT)
		    return;
		if (active)
		{
			// Registered in _players before its view loads, so the duplicate check above already
			// covers it.
			GameObject player = new GameObject();
			_players.Add(dto.id, player);
			PlayerView playerView;
			if (dto.id == PlayerModel.Instance.GetPlayer().id)
			{
				playerView = player.AddComponent<HeroView>();
			}
			else
			{
				playerView = player.AddComponent<PlayerView>();
			}

			player.transform.parent = LayerManager.Instance.getWorldLayer().transform;
			if (dto.id == PlayerModel.Instance.GetPlayer().id)
			{
				GameObject lookAtNpc = Utility.AddChild(player, ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/NpcUI/HeroLookAtNpcPrefab") as GameObject);
				_heroPlayer = player;

				// Capsule centred at 0.75 with height 2, so it spans y -0.25 to 1.75 relative to
				// the hero.
				var characterController = player.AddComponent<CharacterController>();
				characterController.center = new Vector3(0, 0.75F, 0);
				characterController.radius = 0.4F;
				characterController.height = 2F;
				player.name = "hero";
				player.AddComponent<JoystickTigger>();
                player.AddComponent<PlayerUpgradeEffect>();
                player.AddComponent<PlayerAutoFighting>();
			}
			else
			{
				player.name = "player_" + dto.id;
				player.SetActive(SystemSetting.ShowPlayer && ShowOtherPlayer);
			}

			if (_model.GetMapInfo() != null)
			{
				// The DTO's y is the map's depth axis and becomes world z. The object's position
				// is set only when map info is loaded.
				Vector3 position = AppUtils.GetSceneStandPosition(new Vector3(dto.x, 10, dto.y), Vector3.zero);
				player.transform.position = position;

			}

			AdjustPlayerRotation(player);
			playerView.LoadPlayerObject(dto);
		}
		else
		{
			_waitingPlayers[dto.id] = dto;
		}
	}

	/// <summary>
	/// Without an NPC view, the map's rotationY is used. Otherwise the nearest DoubleTeleportUnit
	/// is found by straight-line distance, and the player is turned to face directly away from it.
	/// </summary>
	private void AdjustPlayerRotation(GameObject player)
	{
        if (_npcView == null)
        {
            if (_model.GetMapInfo() != null)
            {
                player.transform.rotation = new Quaternion(0, _model.GetMapInfo().rotationY, 0, 1);
            }
            return;
        }
	   List<DoubleTeleportUnit> transportUnits = _npcView.GetNpcUnits<DoubleTeleportUnit>();
		if (transportUnits != null && transportUnits.Count > 0)
		{
			float nearDis = 0;
            GameObject tUnit = null;
            foreach (DoubleTeleportUnit unit in transportUnits)
            {
                if (tUnit == null)
                {
                    tUnit = unit.GetUnitGO();
                    nearDis = Vector3.Distance(player.transform.position, tUnit.transform.position);
                }
                else
                {
                    float dis = Vector3.Distance(player.transform.position, unit.GetUnitGO().transform.position);
                    if (dis < nearDis)
                    {
                        nearDis = dis;
                        tUnit = unit.GetUnitGO();
                    }
                }
            }
            // Player minus unit points from the unit to the player, so the look direction is away
            // from the teleport.
            player.transform.rotation = Quaternion.LookRotation(player.transform.position - tUnit.transform.position);
		}
        else if (_model.GetMapInfo() != null)
        {
            player.transform.rotation = new Quaternion(0, _model.GetMapInfo().rotationY, 0, 1);
        }
	}

	/// <summary>
	/// Reuses the world layer's WorldClickChecker or adds one, then hands it the current NPC view
	/// and hero.
	/// </summary>
	private void InitClickChecker()
	{
		WorldClickChecker clickChecker = LayerManager.Instance.getWorldLayer().GetComponent<WorldClickChecker>();
		if (clickChecker == null)
		{
			LayerManager.Instance.getWorldLayer().AddComponent<WorldClickChecker>();
			clickChecker = LayerManager.Instance.getWorldLayer().GetComponent<WorldClickChecker>();
		}
		clickChecker.npcView = _npcView;
		clickChecker.heroGO = _heroPlayer;
	}

	/// <summary>
	/// Recorded in the model first, even if AddPlayer then drops or buffers it.
	/// </summary>
	public void AddNewPlayer(SimpleXYPlayerDto dto)
	{
		_model.AddPlayer(dto);
		AddPlayer(dto);
	}

	public void KickoutPlayer(ShortXYPlayerDto dto)
	{
		LeavePlayer(dto);
	}

	/// <summary>
	/// Destroys the scene object if one exists, discards any buffered arrival, and always removes
	/// the player from the model.
	/// </summary>
	public void LeavePlayer(ShortXYPlayerDto dto)
	{
		GameObject player = null;
		_players.TryGetValue(dto.id, out player);
		if (player != null)
		{
			player.GetComponent<PlayerView>().DestroyMe();
			_players.Remove(dto.id);
		}
		if (_waitingPlayers.ContainsKey(dto.id))
		{
			_waitingPlayers.Remove(dto.id);
		}
		_model.RemovePlayer(dto.id);
	}

	public void PlanWalkPoint(PlanWalkPointNotifyInfo notify)
	{
		// While inactive, a planned walk is stored as a final position, so Play snaps the player
		// there instead of walking.
		if (!active)
		{
			MarkChangePosition(notify.playerId, notify.x, notify.y);
			return;
		}
		GameObject player = null;
		_players.TryGetValue(notify.playerId, out player);
		if (player != null)
		{
		   
			Vector3 position = AppUtils.GetSceneStandPosition(new Vector3(notify.x, 0, notify.y), Vector3.zero);
			player.GetComponent<PlayerView>().WalkToPoint(position);
		}

	}

	public void ResetPlayerPoint(PointResetNotify notify)
	{
		// The inactive check comes before the scene check, so notifications for another scene are
		// still recorded while inactive.
		if (!active)
		{
			MarkChangePosition(notify.playerId, notify.x, notify.y);
			return;
		}
		if (notify.sceneId != _model.GetSceneDto().id)
		{
			GameDebuger.Log("ResetPlayerPoint not the same scene");
			return;
		}
		GameObject player = null;
		_players.TryGetValue(notify.playerId, out player);
		if (player != null)
		{
			Vector3 position = AppUtils.GetSceneStandPosition(new Vector3(notify.x, 0, notify.y), Vector3.zero);
			player.GetComponent<PlayerView>().StopWalk(position);
			// Runs for any tracked player that is reset, not only the hero.
			MissionGuidePathFinder.Instance.GotoNextNpc();
		}
	}



	/// <summary>
	/// For the local player, picks the camera matching notify.shotId and falls back to the init
	/// camera. This choice is made even when inactive, but it is only used on the active path.
	/// </summary>
	public void ChangePlayerPosition(PointChangeNotify notify)
	{
		CameraConfigInfo mapCam = null;
		CameraConfigInfo showCam = null;
		if (notify.playerId == PlayerModel.Instance.GetPlayerId())
		{
			foreach (CameraConfigInfo info in _model.GetMapDataInfo().cameras)
			{
				info.movieFrameTime = 0;
				if (info.id == notify.shotId)
				{
					showCam = info;
				}
				if (info.init)
				{
					mapCam = info;
				}
			}
			if (showCam == null)
			{
				showCam = mapCam;

			}

		}
		if (active)
		{
			if (notify.playerId == PlayerModel.Instance.GetPlayerId())
			{
				// The trigger carries the player's new stand position into setCamera. Pets
				// following this player are moved to the same point.
				CameraTriggerInfo triggerInfo = new CameraTriggerInfo();
				triggerInfo.initPersonPoint = AppUtils.GetSceneStandPosition(new Vector3(notify.x, 0, notify.y), Vector3.zero);
			    PetFollowModel.Instance.ResetFolloPetPosition(triggerInfo.initPersonPoint, notify.playerId);
                _cameraController.CleanCamera();

				_cameraController.setCamera(LayerManager.Instance.getWorldCameraObj(), showCam, triggerInfo, false);
			}
			else
			{
				GameObject player = null;
				_players.TryGetValue(notify.playerId, out player);
				if (player != null)
				{
					Vector3 position = AppUtils.GetSceneStandPosition(new Vector3(notify.x, 0, notify.y), Vector3.zero);
					player.GetComponent<PlayerView>().StopWalk(position);
                    PetFollowModel.Instance.ResetFolloPetPosition(position, notify.playerId);
				}
			}
		}
		else
		{
			MarkChangePosition(notify.playerId, notify.x, notify.y, notify.shotId);
		}
	}

	/// <summary>
	/// Keeps one pending entry per player, with later calls replacing earlier ones. It also writes
	/// x and y into the model's DTO for that player, if the model has one.
	/// </summary>
	private void MarkChangePosition(string playerId, float x, float y, int shotId=-1)
	{
		PointChangeNotify notify = new PointChangeNotify();
		notify.x = x;
		notify.y = y;
		notify.playerId = playerId;
		notify.shotId = shotId;
		_changePositionPlayers[playerId] = notify;
		SimpleXYPlayerDto player = _model.GetSimpleXYPlayerDto(playerId);
		if (player != null)
		{
			player.x = x;
			player.y = y;
		}
	}

	public void NpcAppear(NpcStateDto dto)
	{
		if (active)
		{
			_npcView.AddNpcUnit(dto);
		}
		else
		{
			// A later appearance of the same NPC replaces the buffered state.
			_waitingNpcs[dto.npcId] = dto;
		}
	}

	/// <summary>
	/// Removal goes to the NPC view immediately, even while inactive, and drops any buffered
	/// appearance.
	/// </summary>
	public void NpcDisapear(int npcId)
	{
		_npcView.RemoveNPC(npcId);
		if (_waitingNpcs.ContainsKey(npcId))
		{
			_waitingNpcs.Remove(npcId);
		}
	}

	public void ChangeSceneWeather(SceneWeatherNotify notify)
	{
		_model.GetSceneDto().weatherId = notify.weatherId;
		_model.GetSceneDto().weather = notify.weather;
		// Additions go through NpcAppear, so they are buffered while inactive. Removals are
		// applied after additions.
		foreach (NpcStateDto dto in notify.addNpcStates)
		{
			NpcAppear(dto);
		}
		foreach (int npcId in notify.removeNpcStates)
		{
			NpcDisapear(npcId);
		}
	}

	/// <summary>
	/// Replays in a fixed order: buffered players are created first, so the position pass can find
	/// them, then positions, then NPCs.
	/// </summary>
	public void Play()
	{
		if (active)
		{
			return;
		}
		active = true;
		listener.StartNotifyListener();

		_npcView.Play();
		foreach (SimpleXYPlayerDto dto in _waitingPlayers.Values)
		{
			AddPlayer(dto);
		}
		_waitingPlayers.Clear();
		foreach (PointChangeNotify notify in _changePositionPlayers.Values)
		{
			if (notify != null)
			{
				GameObject player = null;
				_players.TryGetValue(notify.playerId, out player);
				if (player != null)
				{
					Vector3 position = AppUtils.GetSceneStandPosition(new Vector3(notify.x, 0, notify.y), Vector3.zero);
					player.GetComponent<PlayerView>().StopWalk(position);
					PetFollowModel.Instance.ResetFolloPetPosition(position, notify.playerId);
                    // Only ChangePlayerPosition records a shot id. Entries from walks or resets
                    // stop here after snapping.
                    if (notify.shotId == -1) continue;
                    CameraConfigInfo mapCam = null;
                    CameraConfigInfo showCam = null;
                    if (notify.playerId == PlayerModel.Instance.GetPlayerId()){ 
                        foreach (CameraConfigInfo info in _model.GetMapDataInfo().cameras)
                        {
                            info.movieFrameTime = 0;
                            if (info.id == notify.shotId)
                            {
                                showCam = info;
                            }
                            if (info.init)
                            {
                                mapCam = info;
                            }
                        }
                        if (showCam == null)
                        {
                            showCam = mapCam;
                        }
                        if (showCam != null)
                        {
                            showCam.id = notify.shotId; 
                            _cameraController.CleanCamera();
                            BattleManager.Instance.ClearnOrigCameraConfigInfo();
                            _cameraController.setCamera(LayerManager.Instance.getWorldCameraObj(), showCam, null);
                        }
                    }
				}
			}
		}
		_changePositionPlayers.Clear();

		foreach (NpcStateDto dto in _waitingNpcs.Values)
		{
			_npcView.AddNpcUnit(dto);
		}
		_waitingNpcs.Clear();
	}

	/// <summary>
	/// Only marks the view inactive and stops NPCs. Existing player objects stay in the scene.
	/// </summary>
	public void Stop()
	{
		if (!active)
		{
			return;
		}
		active = false;
	    if (_npcView != null)
	    {
            _npcView.Stop();
        }
	}

    /// <summary>
    /// Reapplies the visibility flags to every tracked player except the hero.
    /// </summary>
    public void CheckPlayerShowOrHide()
    {
        foreach (GameObject other in _players.Values)
        {
            if (other == _heroPlayer)
            {
                continue;
            }
            other.SetActive(SystemSetting.ShowPlayer && ShowOtherPlayer);
        }
    }

	public GameObject GetHeroView()
	{
		return _heroPlayer;
	}

	public NpcView GetNpcView()
	{
		return _npcView;
	}

	/// <summary>
	/// Destroys every player view including the hero's, and the hero's auto-fighting component,
	/// then the NPC view. The world layer is activated if hidden before its children are removed.
	/// </summary>
	public void destroy()
	{
		active = false;
		_cameraController.heroGO = null;
		foreach (GameObject value in _players.Values)
		{
			value.GetComponent<PlayerView>().DestroyMe();
		}
		if (_heroPlayer != null)
	        _heroPlayer.GetComponent<PlayerAutoFighting>().DestroyMe();
	    _players.Clear();
		_npcView.Destroy();
		if (!LayerManager.Instance.getWorldLayer().activeSelf)
		{
			LayerManager.Instance.getWorldLayer().SetActive(true);
		}
		Utility.removeGameObjectChildren(LayerManager.Instance.getWorldLayer());
    }

	public System.Collections.Generic.Dictionary<string, GameObject> GetCurrentPlayersObjDic()
	{
		return _players;
	}

	/// <summary>
	/// Returns null both before InitPlayers has created the dictionary and for unknown ids.
	/// </summary>
	public GameObject GetPlayerObject(string playerId)
	{
		if (_players != null)
		{
			if (_players.ContainsKey(playerId))
			{
				return _players[playerId];
			}
			return null;
		}
		return null;
	}
}
