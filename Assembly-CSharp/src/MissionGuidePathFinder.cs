using UnityEngine;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.scene.dto;

/// <summary>
/// Walks the hero to an NPC, entering the NPC's scene first when it is elsewhere, and talks to it
/// on arrival. Also keeps the mission the player chose to follow (saved between runs) and the marks
/// over the hero's head: "findPath" while walking to an NPC, "escort" on an escort run, and
/// "autoHangUp".
/// </summary>
public class MissionGuidePathFinder
{
	public delegate void ChangeMissionGuideDelegate(PlayerMissionDto dto);

	public const string MARK_FIND_PATH = "findPath";
	public const string MARK_ESCORT = "escort";

	private const string CHOSE_MISSION_KEY = "ChoseMissionId";
	private const string HERO_MARK_PATH = "Prefabs/NpcUI/HeroTopSprite";
	private const string HERO_MARK_NAME = "HeroTopSprite";
	/// <summary>
	/// The hero stops this far from the NPC and talks to it from there.
	/// </summary>
	private const float TALK_DISTANCE = 2f;

	private static readonly MissionGuidePathFinder _instance = new MissionGuidePathFinder();

	public static MissionGuidePathFinder Instance
	{
		get { return _instance; }
	}

	public ChangeMissionGuideDelegate changeMissionGuide;

	/// <summary>
	/// The hero is walking a mission's way.
	/// </summary>
	public bool InMissionMark;

	/// <summary>
	/// The player is on an escort run.
	/// </summary>
	public bool InEscortMark;

	/// <summary>
	/// The escort run is walking to its NPC.
	/// </summary>
	public bool InMovingEscort;

	private Npc _targetNpc;

	private MissionGuidePathFinder()
	{
		WorldManager.Instance.OnSceneChanged += OnSceneChanged;
	}

	public void FindNpcWithId(int npcId)
	{
		FindNpc(DataCache.getDtoByCls<Npc>(npcId), true);
	}

	/// <summary>
	/// An acceptable mission leads to its accept NPC, any other to its submit NPC.
	/// </summary>
	public void FindMissionDtoNpc(PlayerMissionDto dto)
	{
		if (dto == null || dto.mission == null)
		{
			return;
		}
		int npcId = dto.status == PlayerMissionStatusConst.ACCEPTABLE ? dto.mission.acceptNpcId : dto.mission.submitNpcId;
		FindNpc(DataCache.getDtoByCls<Npc>(npcId), true);
	}

	/// <summary>
	/// A mission under way leads to its scene; one to accept or submit leads to its NPC.
	/// </summary>
	public void FindPath(PlayerMissionDto dto)
	{
		if (dto == null || dto.mission == null)
		{
			return;
		}
		if (dto.status != PlayerMissionStatusConst.IN_PROGRESS)
		{
			FindMissionDtoNpc(dto);
			return;
		}
		ClearNpcPath();
		SceneDto scene = WorldManager.Instance.getWorldModel() == null ? null : WorldManager.Instance.getWorldModel().GetSceneDto();
		if (dto.mission.sceneId > 0 && scene != null && scene.id != dto.mission.sceneId)
		{
			WorldManager.Instance.Enter(dto.mission.sceneId);
		}
	}

	public void FindNpc(Npc npc, bool showMark = false)
	{
		if (npc == null)
		{
			return;
		}
		_targetNpc = npc;
		ShowHeroMark(showMark, MARK_FIND_PATH);
		SceneDto scene = WorldManager.Instance.getWorldModel() == null ? null : WorldManager.Instance.getWorldModel().GetSceneDto();
		if (scene != null && scene.id != npc.sceneId)
		{
			WorldManager.Instance.Enter(npc.sceneId);
			return;
		}
		GotoNextNpc();
	}

	/// <summary>
	/// Walks on to the NPC being looked for, when it is in this scene.
	/// </summary>
	public void GotoNextNpc()
	{
		GameObject hero = WorldManager.Instance.GetHeroView();
		if (_targetNpc == null || hero == null || WorldManager.Instance.GetNpcView() == null)
		{
			return;
		}
		INpcUnit unit = WorldManager.Instance.GetNpcView().GetNpcUnit(_targetNpc.id);
		if (unit == null)
		{
			return;
		}
		Vector3 npcPosition = unit.GetUnitGO().transform.position;
		Vector3 heroPosition = hero.transform.position;
		if (Vector3.Distance(heroPosition, npcPosition) <= TALK_DISTANCE)
		{
			OnHeroArrive();
			return;
		}
		Vector3 stand = npcPosition + (heroPosition - npcPosition).normalized * (TALK_DISTANCE * 0.9f);
		hero.GetComponent<PlayerView>().WalkToPoint(stand);
		WorldManager.Instance.PlanWalk(stand.x, stand.z);
	}

	/// <summary>
	/// The hero stopped: next to the NPC looked for, the search ends and the hero talks to it.
	/// </summary>
	public void OnHeroArrive()
	{
		GameObject hero = WorldManager.Instance.GetHeroView();
		if (_targetNpc == null || hero == null || WorldManager.Instance.GetNpcView() == null)
		{
			return;
		}
		INpcUnit unit = WorldManager.Instance.GetNpcView().GetNpcUnit(_targetNpc.id);
		if (unit == null || Vector3.Distance(hero.transform.position, unit.GetUnitGO().transform.position) > TALK_DISTANCE)
		{
			return;
		}
		ClearNpcPath();
		unit.Trigger();
	}

	public void ClearNpcPath()
	{
		_targetNpc = null;
		ShowHeroMark(false, MARK_FIND_PATH);
	}

	public int GetPlayerPrefabInt()
	{
		return PlayerPrefs.GetInt(CHOSE_MISSION_KEY, 0);
	}

	/// <summary>
	/// Follows this mission from now on.
	/// </summary>
	public void UpdateMissioGuide(PlayerMissionDto dto)
	{
		if (dto == null)
		{
			return;
		}
		PlayerPrefs.SetInt(CHOSE_MISSION_KEY, dto.missionId);
		if (changeMissionGuide != null)
		{
			changeMissionGuide(dto);
		}
	}

	/// <summary>
	/// Stops following the mission when it is the one chosen (it was given up or handed in).
	/// </summary>
	public void ClearPlayerChoseMissionDto(PlayerMissionDto dto)
	{
		if (dto != null && GetPlayerPrefabInt() == dto.missionId)
		{
			PlayerPrefs.SetInt(CHOSE_MISSION_KEY, 0);
		}
	}

	/// <summary>
	/// On an escort run that is under way the escort mark shows instead of the path mark.
	/// </summary>
	public void JudgeMissionOrEscort(bool show)
	{
		bool escort = InEscortMark && InMovingEscort;
		ShowOrHideEscortMark(show && escort, true);
		if (escort)
		{
			ShowHeroMark(false, MARK_FIND_PATH);
		}
	}

	public void ShowOrHideEscortMark(bool show, bool hidePathMark)
	{
		ShowHeroMark(show, MARK_ESCORT);
		if (show && hidePathMark)
		{
			ShowHeroMark(false, MARK_FIND_PATH);
		}
	}

	public void HideAllGuildMark()
	{
		Transform marks = GetHeroMarks(false);
		if (marks == null)
		{
			return;
		}
		foreach (Transform mark in marks)
		{
			mark.gameObject.SetActive(false);
		}
	}

	public void ShowHeroMark(bool show, string markName)
	{
		Transform marks = GetHeroMarks(show);
		if (marks == null)
		{
			return;
		}
		Transform mark = marks.Find(markName);
		if (mark != null)
		{
			mark.gameObject.SetActive(show);
		}
	}

	// The marks over the hero's head, made on first use when create is set.
	private Transform GetHeroMarks(bool create)
	{
		GameObject hero = WorldManager.Instance.GetHeroView();
		if (hero == null)
		{
			return null;
		}
		Transform marks = hero.transform.Find(HERO_MARK_NAME);
		if (marks == null && create)
		{
			GameObject go = Utility.AddChild(hero, ResourcePoolManager.Instance.SpawnUIPrefab(HERO_MARK_PATH), 0, 2.5f, 0);
			go.name = HERO_MARK_NAME;
			foreach (Transform mark in go.transform)
			{
				mark.gameObject.SetActive(false);
			}
			marks = go.transform;
		}
		return marks;
	}

	private void OnSceneChanged(SceneDto dto)
	{
		if (_targetNpc != null && _targetNpc.sceneId == dto.id)
		{
			GotoNextNpc();
		}
	}
}
