using UnityEngine;
using com.obrevel.xy.modules.scene.data;

/// <summary>
/// A teleport: the hero walking in enters the target scene. A double teleport takes the map's
/// camera shot for the target when the map places it; a single teleport goes to its first target
/// by the deliver request. A target above the player's grade is refused with a tip.
/// </summary>
public class DoubleTeleportUnit : TriggerNpcUnit
{
	public override void Trigger()
	{
		int grade = PlayerModel.Instance.GetPlayer().grade;
		if (_npc is NpcDoubleTeleport)
		{
			NpcDoubleTeleport teleport = _npc as NpcDoubleTeleport;
			if (teleport.grade > grade)
			{
				TipManager.AddRedTip(string.Format(I18nMessagesManager.gettext("{0}级才能进入"), teleport.grade));
				return;
			}
			int cameraId = _npcConfigInfo.toSceneId > 0 ? _npcConfigInfo.toSceneCameraID : -1;
			WorldManager.Instance.Enter(teleport.toSceneId, cameraId, false);
		}
		else if (_npc is NpcSingleTeleport)
		{
			NpcSingleTeleport teleport = _npc as NpcSingleTeleport;
			if (teleport.toSceneId == null || teleport.toSceneId.Count == 0)
			{
				return;
			}
			if (teleport.grade != null && teleport.grade.Count > 0 && teleport.grade[0] > grade)
			{
				TipManager.AddRedTip(string.Format(I18nMessagesManager.gettext("{0}级才能进入"), teleport.grade[0]));
				return;
			}
			WorldManager.Instance.Enter(teleport.toSceneId[0], -1, true);
		}
	}

	/// <summary>
	/// Teleports now when the hero already stands in it.
	/// </summary>
	public void CheckTrigger()
	{
		if (IsHeroIn(WorldManager.Instance.GetHeroView()))
		{
			Trigger();
		}
	}
}
