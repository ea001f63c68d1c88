/*
 * Makes a story NPC show a talk message after passing the message through
 * SceneStoryPlayer.HandlerTalkMsg, and logs an error when the NPC is not found.
 */
using UnityEngine;

public class NpcTalkInstPlayer : BaseInstPlayer
{
	public NpcTalkInstPlayer()
	{
	}
	
	public override void Play()
	{
		if (_storyInst != null && _storyPlayer != null)
		{
			NpcTalkInst inst = _storyInst as NpcTalkInst;
			
			StoryNPCInstance npc = _storyPlayer.GetNpc(inst.npcId, inst.npcExtendID);
			if(npc != null)
			{
				npc.Talk(SceneStoryPlayer.HandlerTalkMsg(inst.msg));
			}
			else
			{
				Debug.LogError("Command : NpcTalkInst , Time : " + inst.startTime + " ---- Can not get Npc : " + inst.npcId);
				return;
			}
		}
	}
}
