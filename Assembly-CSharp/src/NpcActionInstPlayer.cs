/*
 * Plays an animation action on a story NPC found by id and extend id, and logs when the NPC is
 * missing.
 */
using UnityEngine;

public class NpcActionInstPlayer : BaseInstPlayer
{
	public NpcActionInstPlayer()
	{
	}
	
	public override void Play()
	{
		if (_storyInst != null && _storyPlayer != null)
		{
			NpcActionInst inst = _storyInst as NpcActionInst;
			
			StoryNPCInstance npc = _storyPlayer.GetNpc(inst.npcId, inst.npcExtendID);
			if(npc != null)
			{
				// While the NPC has no scene object yet, the action goes to PreDoAction instead of
				// DoAction.
				if(npc.npcObj != null)
					npc.DoAction(inst.action);
				else
					npc.PreDoAction(inst.action);
			}
			else
			{
				GameDebuger.Log("Command : NpcActionInst , Time : " + inst.startTime + " ---- Can not get Npc : " + inst.npcId, true);
				return;
			}
		}
		
	}
}
