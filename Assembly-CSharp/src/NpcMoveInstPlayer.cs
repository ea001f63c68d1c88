/*
 * Starts a story NPC's move by passing the move command to NpcMoveTo, and keeps the NPC so that it
 * can later be set back to idle.
 */
using UnityEngine;

public class NpcMoveInstPlayer : BaseInstPlayer
{
	/// <summary>
	/// The NPC found by the last Play, or null if none was found.
	/// </summary>
	private StoryNPCInstance _npcInstance;
	
	public NpcMoveInstPlayer()
	{
	}
	
	public override void Play()
	{
		if (_storyInst != null  && _storyPlayer != null)
		{
			NpcMoveInst inst = _storyInst as NpcMoveInst;
			
			_npcInstance = _storyPlayer.GetNpc(inst.npcId, inst.npcExtendID);
			if(_npcInstance != null)
			{
				_npcInstance.NpcMoveTo(inst);
			}
			else
			{
				Debug.LogError("Command : NpcMoveInst , Time : " + inst.startTime + " ---- Can not get Npc : " + inst.npcId);
				return;
			}
		}
	}
	
	/// <summary>
	/// Sets the stored NPC to the idle animation; it does nothing until Play has found an NPC.
	/// </summary>
	private void OnReachDestination()
	{
		if(_npcInstance != null)
			_npcInstance.DoAction(AnimationType.ANIM_IDLE);
	}
}
