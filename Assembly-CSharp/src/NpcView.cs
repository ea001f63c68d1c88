/*
 * Builds and tracks the NPC units of the current scene, keyed by npc id, from the scene DTO's
 * personal and common npc states and from the cached static npc data for this scene. Each unit's
 * visibility is worked out from plot and mission progress, and it is updated when plots finish or
 * missions are accepted or submitted. Tick runs the waiting, random-tollgate and story-zone
 * triggers and loads at most one queued unit GameObject per call. Start must run before any other
 * call. LoadNpcUnitGO marks the world as loaded, so units added after it are queued for loading
 * too. Destroy tears down the triggers and units and unsubscribes from plot events.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.scene.dto;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.game.dto;
using com.obrevel.xy.modules.mission;
using com.obrevel.xy.services;

public class NpcView
{
	/// <summary>
	/// Static, so it is shared by every NpcView. Tick does nothing while it is false. Play sets it
	/// to true and Stop sets it to false.
	/// </summary>
	public static bool EnableTrigger = true;
	private WorldModel _model;
	
    /// <summary>
    /// Holds at most one unit per npc id, because AddNpcUnit returns early for an id already
    /// present.
    /// </summary>
    private Dictionary<int, INpcUnit> _npcs;
    /// <summary>
    /// Units that Play shows again. Stop refills this list with the units that were visible and
    /// hides them. Mission accept and submit also add and remove entries.
    /// </summary>
    private List<INpcUnit> _activeNpcList = new List<INpcUnit>();
	
    /// <summary>
    /// A first-in, first-out queue. Tick takes one unit from the front per call and loads its
    /// GameObject.
    /// </summary>
    private List<INpcUnit> _loadNpcUnitPool;
	
	private GameObject _heroPlayer;

	private UnitWaitingTrigger _unitWaitingTrigger;
	private RandomTollgateTrigger _randomTollgteTrigger;
	private StoryZoneTrigger _storyZoneTrigger;
	/// <summary>
	/// Set by LoadNpcUnitGO. Until then, new units are not queued, because LoadNpcUnitGO queues
	/// every unit then in _npcs.
	/// </summary>
	private bool _worldSceneFinish;
	
	public void Start(WorldModel model, GameObject heroPlayer)
	{
		_model = model;
		_heroPlayer = heroPlayer;
        
        _npcs = new Dictionary<int, INpcUnit>();
        _loadNpcUnitPool = new List<INpcUnit>();
		
		_unitWaitingTrigger = new UnitWaitingTrigger();
		_unitWaitingTrigger.SetHeroPlayer(_heroPlayer);
		
        _randomTollgteTrigger = new RandomTollgateTrigger(_model.GetMapInfo().randomTollgateInfo);
		_randomTollgteTrigger.SetHeroPlayer(_heroPlayer);
		_storyZoneTrigger = new StoryZoneTrigger(_model.GetMapDataInfo().storys);
		_storyZoneTrigger.SetHeroPlayer(_heroPlayer);

		// Subscribed here and removed in Destroy.
		SceneStoryManager.Instance.OnPlotFinish += OnPlotFinish;
		
        // Mission marks are cleared before any unit is created, and InitMissionMark runs only
        // after both init passes have finished.
        MissionManager.Instance.GetNpcMissionMark().Clear();
        InitSceneNpc();
        InitOtherNpc();
		MissionManager.Instance.GetMinssionModel().InitMissionMark();
	}
	
	/// <summary>
	/// Adds units for DTO states that have no unit yet. Passing false leaves existing units
	/// unchanged. It then removes monster units whose id no longer appears in the DTO. Example: the
	/// DTO lists monsters 5 and 7, and _npcs holds monsters 5, 7 and 9 and a general NPC 2. Monster
	/// 9 is removed, and 2 stays because it is not a monster.
	/// </summary>
	public void UpdateSceneDto()
	{
		List<int> npcIds = new List<int>();
        if (_model.GetSceneDto().personalNpcStates != null)
        {
            foreach (NpcStateDto npcState in _model.GetSceneDto().personalNpcStates)
            {
                npcIds.Add(npcState.npcId);
                AddNpcUnit(npcState, false);
            }
        }

        if (_model.GetSceneDto().commonNpcStates != null)
        {
            foreach (NpcStateDto npcState in _model.GetSceneDto().commonNpcStates)
            {
                npcIds.Add(npcState.npcId);
                AddNpcUnit(npcState, false);
            }
        }

		// 删除怪物
		List<int> removeIds = new List<int>();
		foreach(INpcUnit unit in _npcs.Values)
		{
			if ((unit.GetNpc() is NpcMonster) 
			    && !npcIds.Contains(unit.GetNpc().id))
			{
				removeIds.Add(unit.GetNpc().id);
			}
		}
		
		foreach(int id in removeIds)
		{
			RemoveNPC(id);
		}
    }

	/// <summary>
	/// Only units whose appear or disappear plot equals the finished plot are re-evaluated.
	/// </summary>
	private void OnPlotFinish(int plotId)
	{
		foreach (INpcUnit npcUnit in _npcs.Values)
		{
			if (npcUnit.GetNpcConfigInfo().missionAppear == plotId || npcUnit.GetNpcConfigInfo().missionDisAppear == plotId)
			{
				CheckNpcPlotCondition(npcUnit);
			}
		}
	}
	
	/// <summary>
	/// Only newMissionAppear is compared here. The full set of visibility rules is applied in
	/// CheckNpcPlotCondition.
	/// </summary>
	public void OnMissionAccpet(int missionId)
	{
		foreach (INpcUnit npcUnit in _npcs.Values)
		{
			NpcConfigInfo npcConfigInfo = npcUnit.GetNpcConfigInfo();
			if (!npcUnit.isActiveUnit() && npcConfigInfo.newMissionAppear == missionId)
			{
				npcUnit.SetActiveUnit(true);
				_activeNpcList.Add(npcUnit);
			}
        }
	}
	
	public void OnMissionSubmit(int missionId)
	{
		foreach (INpcUnit npcUnit in _npcs.Values)
		{
			NpcConfigInfo npcConfigInfo = npcUnit.GetNpcConfigInfo();
			if (npcUnit.isActiveUnit() && npcConfigInfo.newMissionDisAppear == missionId)
			{
				npcUnit.SetActiveUnit(false);
				_activeNpcList.Remove(npcUnit);
			}
        }
	}
	
    /// <summary>
    /// Uses the default needUpdatePosition of true, so the DTO coordinates are copied into the npc.
    /// A map config entry for the same id then overrides them in AddNpcUnit(Npc).
    /// </summary>
    private void InitSceneNpc()
    {
        if (_model.GetSceneDto().personalNpcStates != null)
        {
            foreach (NpcStateDto npcState in _model.GetSceneDto().personalNpcStates)
            {
                AddNpcUnit(npcState);
            }
        }

        if (_model.GetSceneDto().commonNpcStates != null)
        {
            foreach (NpcStateDto npcState in _model.GetSceneDto().commonNpcStates)
            {
                AddNpcUnit(npcState);
            }
        }
    }
	
	/// <summary>
	/// Takes only the six listed npc kinds from static data for this scene. Other kinds enter
	/// through the scene DTO paths.
	/// </summary>
	private void InitOtherNpc()
	{
		List<Npc> npcs = DataCache.getArrayByCls<Npc>();
		foreach (Npc npc in npcs)
		{
			if (npc.sceneId == _model.GetSceneDto().id)
			{
				if (npc is NpcDoubleTeleport || npc is NpcSingleTeleport || npc is NpcOrnament || npc is NpcGeneral
				    || npc is NpcMaze || npc is NpcCycleMission)
				{
					AddNpcUnit(npc);
				}
			}
		}
	}
	
    /// <summary>
    ///增加场景NPC（两次构造加入场景NPC数据）
    /// </summary>
    /// <param name="npcStateDto"></param>
	public void AddNpcUnit(NpcStateDto npcStateDto, bool needUpdatePosition = true)
	{
        // A state without npc data is logged and skipped, so no unit is created for it.
        if (npcStateDto.npc == null)
        {
            Debug.LogError("npc data error,npc id = " + npcStateDto.npcId);
            return;
        }

		if (needUpdatePosition)
		{
	        // The DTO's 2D position (x, y) is stored as the npc's world x and z.
	        npcStateDto.npc.x = npcStateDto.x;//测试地图格 此处为格子
	        npcStateDto.npc.z = npcStateDto.y;
		}
		
		AddNpcUnit(npcStateDto.npc, needUpdatePosition);
		// The unit is looked up by npcId after the add. For ornaments no unit exists, so the
		// lookup gives null and none of the type branches run.
		INpcUnit npcUnit = GetNpcUnit(npcStateDto.npcId);
		// Applies per-type server state: the busy flag for monsters, and the state DTO for
		// resource and gate units. The `as` cast yields null when the DTO is not that subtype.
		if (npcUnit is MonsterUnit)
		{
			(npcUnit as MonsterUnit).UpdateBusy(npcStateDto.busy);
		}
		else if (npcUnit is ResourceCollectUnit)
		{
			(npcUnit as ResourceCollectUnit).SetStateDto(npcStateDto as ResourceNpcStateDto);
		}
		else if (npcUnit is GateUnit)
		{
			(npcUnit as GateUnit).SetStateDto(npcStateDto as GateNpcStateDto);
		}
	}
	
    /// <summary>
    ///增加场景NPC（启动本地数据配置）
    /// </summary>
    /// <param name="npc"></param>
    private void AddNpcUnit(Npc npc, bool needUpdatePosition = true)
    {
        // A mismatched scene id is logged and then overwritten with the current scene's id.
        if (npc.sceneId != _model.GetSceneDto().id)
        {
            GameDebuger.Log("!! " + npc.name + " at " + npc.sceneId, true);
            npc.sceneId = _model.GetSceneDto().id;
        }

        // For an existing id, the npc data is refreshed only when positions are to be updated.
        // Either way, no second unit is made.
        if (_npcs.ContainsKey(npc.id))
        {
            if (needUpdatePosition)
			{
                UpdateNPC(npc);
			}
            return;
        }

        NpcConfigInfo npcConfigInfo = null;
		if (_model.GetMapInfo() != null)
		{
	        // Finds the first map config entry with the same id by a linear search.
	        foreach (NpcConfigInfo ci in _model.GetMapInfo().npc)//地图配置表
	        {
	            if (ci.id == npc.id)
	            {
	                npcConfigInfo = ci;
	                break;
	            }
	        }
		}
		
        // The map config position wins over any position set earlier, including the one copied
        // from the DTO. Without a config entry, a new config carrying only the id is made, so
        // later code always has a config to read.
        if (npcConfigInfo != null)
        {
            npc.x = npcConfigInfo.x;
            npc.y = npcConfigInfo.y;
            npc.z = npcConfigInfo.z;
        }
        else
        {
            npcConfigInfo = new NpcConfigInfo();
            npcConfigInfo.id = npc.id;
        }
		
        INpcUnit npcUnit = null;
        // The first matching type wins. Single teleports also get a DoubleTeleportUnit. Ornaments
        // return without a unit. An npc type not listed leaves npcUnit null, so nothing is added.
        if (npc is NpcDoubleTeleport)
        {
            npcUnit = new DoubleTeleportUnit();
        }
        else if (npc is NpcMaze)
        {
            npcUnit = new NpcMazeUnit();    
        }
        else if (npc is NpcRandom)
        {
            npcUnit = new NpcRandomUnit();   
        }
        else if (npc is NpcSingleTeleport)
        {
            npcUnit = new DoubleTeleportUnit();
        }
        else if (npc is NpcOrnament)
        {
            return;
        }
        else if (npc is NpcGeneral)
        {
            npcUnit = new GeneralUnit();
        }
        else if (npc is NpcCycleMission)
        {
            npcUnit = new GeneralUnit();    
        }
        else if (npc is NpcMonster)
        {
            npcUnit = new MonsterUnit();
        }
        else if (npc is NpcCollection)
        {
            npcUnit = new CollectUnit();
        }
        else if (npc is NpcResourceCollect)
        {
			npcUnit = new ResourceCollectUnit();
        }
        else if (npc is NpcGate)
        {
			npcUnit = new GateUnit();
        }

        if (npcUnit != null)
        {
		  	// Trigger units are registered with the waiting trigger, and RemoveNPC unregisters
		  	// them.
		  	if (npcUnit is TriggerNpcUnit)	
			{
				_unitWaitingTrigger.AddTriggerUnit(npcUnit as TriggerNpcUnit);
			}
			
	        npcUnit.Show(npc, npcConfigInfo);
            _npcs.Add(npc.id, npcUnit);
			
			// Once the world is loaded, new units are queued here so Tick loads their GameObjects.
			if (_worldSceneFinish)
			{
				_loadNpcUnitPool.Add(npcUnit);
			}
            
			// Visibility is set as soon as the unit is created.
			CheckNpcPlotCondition(npcUnit);
        }
    }

	/// <summary>
	/// Starts from visible, and any rule that fails hides the unit. The rules are checked in this
	/// order: an appear plot that is set but not finished; a disappear plot that is set and
	/// finished; an appear mission that is missing or has status 0; a disappear mission with status
	/// 3. Example: missionAppear 12 is finished, but newMissionDisAppear 40 has status 3, so the
	/// unit is hidden. This method removes units from _activeNpcList but never adds them.
	/// </summary>
	private void CheckNpcPlotCondition(INpcUnit npcUnit)
	{
		NpcConfigInfo npcConfigInfo = npcUnit.GetNpcConfigInfo();
		
		bool activeUnit = true;
		if (npcConfigInfo.missionAppear > 0 && !SceneStoryManager.Instance.IsPlotFinish(npcConfigInfo.missionAppear))
		{
			activeUnit = false;
		}

		if (npcConfigInfo.missionDisAppear > 0 && SceneStoryManager.Instance.IsPlotFinish(npcConfigInfo.missionDisAppear))
		{
			activeUnit = false;
		}
		
		if (npcConfigInfo.newMissionAppear > 0)
		{
			PlayerMissionDto mission = MissionManager.Instance.GetMinssionModel().GetPlayerMissionDto(npcConfigInfo.newMissionAppear);
			if (mission == null || mission.status == 0)
			{
				activeUnit = false;
			}
		}
		
		if (npcConfigInfo.newMissionDisAppear > 0)
		{
			PlayerMissionDto mission = MissionManager.Instance.GetMinssionModel().GetPlayerMissionDto(npcConfigInfo.newMissionDisAppear);
			if (mission != null && mission.status == 3)
			{
				activeUnit = false;
			}
		}
		
		npcUnit.SetActiveUnit(activeUnit);
		
		if (!activeUnit && InActiveNpcList(npcUnit))
		{
			_activeNpcList.Remove(npcUnit);
		}
    }
	
	/// <summary>
	/// Matches by npc id rather than by unit reference.
	/// </summary>
	private bool InActiveNpcList(INpcUnit npcUnit)
	{
		foreach (INpcUnit npc in _activeNpcList)
		{
			if (npc.GetNpc().id == npcUnit.GetNpc().id)
			{
				return true;
			}
		}
		return false;
	}

    /// <summary>
    /// 根据id移除NPC
    /// </summary>
    /// <param name="npcId"></param>
	public void RemoveNPC(int npcId)
	{
		if (_npcs.ContainsKey(npcId))
		{
			INpcUnit npcUnit = _npcs[npcId];
			if (_activeNpcList.Contains(npcUnit))
			{
				_activeNpcList.Remove(npcUnit);
			}
			
			if (npcUnit is TriggerNpcUnit)
			{
				_unitWaitingTrigger.RemoveTriggerUnit(npcUnit as TriggerNpcUnit);
			}
			_npcs.Remove(npcId);
			npcUnit.Destroy();
		}
    }

    /// <summary>
    /// 更新NPC
    /// </summary>
    /// <param name="npc"></param>
    private void UpdateNPC(Npc npc)
    {
        // The indexer throws for an unknown id. The only caller has already checked ContainsKey.
        INpcUnit npcUnit = _npcs[npc.id];
        npcUnit.UpdateNpc(npc);
    }

	public void UpdateNpcBusy(NpcBusyNotify notify)
	{
		// An unknown id or a non-monster unit gives null and is ignored. The same busy flag drives
		// both pathfinding and the busy state.
		INpcUnit npcUnit = GetNpcUnit(notify.npcMonsterId);
		MonsterUnit monsterUnit = npcUnit as MonsterUnit;
		if (monsterUnit != null)
		{
			monsterUnit.SetFindPathEnabled(notify.busy);
			monsterUnit.UpdateBusy(notify.busy);
		}
	}
	
#region 引导相关
	public void ResetWaitingTrigger()
	{
		if (_unitWaitingTrigger != null)
		{
			_unitWaitingTrigger.Play();
		}
	}
#endregion
	
    /// <summary>
    /// Resumes all three triggers and shows again the units that Stop recorded.
    /// </summary>
    public void Play()
    {
		EnableTrigger = true;
		_unitWaitingTrigger.Play();
		_storyZoneTrigger.Play();
		_randomTollgteTrigger.Play();
		
		foreach (INpcUnit npcUnit in _activeNpcList)
		{
			npcUnit.SetActiveUnit(true);
		}
    }

    public void Stop()
    {
		// Clearing Waiting means a tollgate response that is still pending stores its battle video
		// in BattleManager instead of playing it.
		RandomTollgateTrigger.Waiting = false;
		EnableTrigger = false;
		_unitWaitingTrigger.Stop();
		_storyZoneTrigger.Stop();
		_randomTollgteTrigger.Stop();
		// The list is rebuilt from the GameObjects that are active right now, so Play restores
		// exactly what this call hides.
		_activeNpcList.Clear();
		foreach (KeyValuePair<int, INpcUnit> kvp in _npcs)
		{
			if (kvp.Value.GetUnitGO().activeSelf)
			{
				_activeNpcList.Add(kvp.Value);
				kvp.Value.GetUnitGO().SetActive(false);
			}
		}
    }
    /// <summary>
    /// Nothing runs while EnableTrigger is false, including GameObject loading. At most one queued
    /// unit is loaded per call.
    /// </summary>
    public void Tick()
    {
		if (EnableTrigger)
		{
			if (_unitWaitingTrigger != null)
			{
				_unitWaitingTrigger.Tick();
			}
			if (_randomTollgteTrigger != null)
			{
			    _randomTollgteTrigger.Tick();
			}
			if (_storyZoneTrigger != null)
			{
				_storyZoneTrigger.Tick();
			}
			if (_loadNpcUnitPool.Count > 0)
			{
				INpcUnit npcUnit = _loadNpcUnitPool[0];
				_loadNpcUnitPool.RemoveAt(0);
				npcUnit.LoadNpcGO();
			}
		}
    }

    public void Click(GameObject go)
    {
        // Matches the clicked object against a unit's collider GameObject, its npc unit GameObject
        // or its unit GameObject.
        INpcUnit npcUnit = GetNpcUnit(go);
        if (npcUnit != null)
        {
            npcUnit.Trigger();
        }
    }
	
    public INpcUnit GetNpcUnit(Npc npc)
    {
        return GetNpcUnit(npc.id);
    }
	
    public INpcUnit GetNpcUnit(int npcId)
    {
        INpcUnit npcUnit = null;
        _npcs.TryGetValue(npcId, out npcUnit);
        return npcUnit;
    }
	
    public INpcUnit GetNpcUnit(GameObject go)
    {
        // Linear scan that returns the first unit owning the object, or null.
        foreach (INpcUnit npcUnit in _npcs.Values)
        {
            if (npcUnit.GetNpcColliderGO() == go || npcUnit.GetNpcUnitGO() == go || npcUnit.GetUnitGO() == go)
            {
                return npcUnit;
            }
        }
        return null;
    }

    public List<T> GetNpcUnits<T>() where T : new()
    {
        List<T> list = new List<T>();
        foreach (INpcUnit npcUnit in _npcs.Values)
        {
            // Requires an exact runtime type match, so units of derived types are not returned.
            if (npcUnit.GetType() == typeof(T))
            {
                list.Add((T)npcUnit);
            }
        }
        return list;
    }

    public List<INpcUnit> GetNpcGatesByGroup(int groupId)
    {
        List<INpcUnit> list = new List<INpcUnit>();
        foreach (INpcUnit npcUnit in _npcs.Values)
        {
            if (npcUnit.GetNpc() is NpcGate && (npcUnit.GetNpc() as NpcGate).groupId == groupId)
            {
                list.Add(npcUnit);
            }
        }
        return list;
    }

    /// <summary>
    /// DoubleTeleportUnit also covers single teleports, because AddNpcUnit creates it for both.
    /// </summary>
    public void CheckTeleportTrigger()
    {
        foreach (INpcUnit npcUnit in _npcs.Values)
        {
            if (npcUnit is DoubleTeleportUnit)
            {
                (npcUnit as DoubleTeleportUnit).CheckTrigger();
            }
        }
    }

	/// <summary>
	/// Returns the live dictionary, not a copy, so any change made by a caller affects this view.
	/// </summary>
	public Dictionary<int, INpcUnit> GetNpcs()
	{
		return _npcs;	
	}
	
	/// <summary>
	/// Queues every current unit without removing duplicates, then marks the world as loaded.
	/// </summary>
	public void LoadNpcUnitGO()
	{
		foreach (INpcUnit npcUnit in _npcs.Values)
		{
			_loadNpcUnitPool.Add(npcUnit);
		}
		_worldSceneFinish = true;
	}
	
	public void AddToLoadPool(INpcUnit npcUnit)
	{
		// Ignored before the world is loaded. Skips units that are already queued.
		if (_worldSceneFinish && !_loadNpcUnitPool.Contains(npcUnit))
		{
			_loadNpcUnitPool.Add(npcUnit);
		}
	}
	
	/// <summary>
	/// Removes the unit GameObjects but keeps the units, so RestoreNpcAsset can queue them for
	/// loading again.
	/// </summary>
	public void CleanNpcAsset()
	{
		foreach (INpcUnit npcUnit in _npcs.Values)
		{
			npcUnit.RemoveNpcGO();
		}
	}
	
	public void RestoreNpcAsset()
	{
		foreach (INpcUnit npcUnit in _npcs.Values)
		{
			AddToLoadPool(npcUnit);
		}
	}
	
	public void Destroy()
	{
		RandomTollgateTrigger.Waiting = false;
		_unitWaitingTrigger.Destroy();
		// The trigger fields are set to null so that Tick's null checks skip them after teardown.
		_unitWaitingTrigger = null;
		_randomTollgteTrigger.Destroy();
		_randomTollgteTrigger = null;
		_storyZoneTrigger.Destroy();
		_storyZoneTrigger = null;
		
		foreach (INpcUnit npcUnit in _npcs.Values)
		{
			npcUnit.Destroy();
		}
		_npcs.Clear();

		SceneStoryManager.Instance.OnPlotFinish -= OnPlotFinish;
	}
}
