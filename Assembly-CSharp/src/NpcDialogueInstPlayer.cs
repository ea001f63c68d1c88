/*
 * Passes a dialogue command to the story player's PlayNpcDialogue when both the command and the
 * player are set.
 */
using UnityEngine;

public class NpcDialogueInstPlayer : BaseInstPlayer
{
	public NpcDialogueInstPlayer()
	{
	}
	
	public override void Play()
	{
		if (_storyInst != null  && _storyPlayer != null)
		{
			_storyPlayer.PlayNpcDialogue(_storyInst as NpcDialogueInst);
		}
	}
}
