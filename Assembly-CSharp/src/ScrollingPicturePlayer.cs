/*
 * Passes a scrolling-picture command to the story player's ShowScrollingScreen, and skips when no
 * command is set.
 */
using UnityEngine;

public class ScrollingPicturePlayer : BaseInstPlayer
{
	public ScrollingPicturePlayer()
	{
	}
	
	public override void Play()
	{
		if (_storyInst == null)
			return;
		
		ScrollingPictureInst inst = _storyInst as ScrollingPictureInst;
		_storyPlayer.ShowScrollingScreen( inst );
	}
}
