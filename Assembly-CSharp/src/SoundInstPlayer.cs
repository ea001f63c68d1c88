/*
 * Plays a story sound with its fade-in, fade-out, stay and loop settings copied into an
 * AudioOption.
 */
using UnityEngine;

public class SoundInstPlayer : BaseInstPlayer
{
	public SoundInstPlayer()
	{
	}
	
	public override void Play()
	{
		if (_storyInst == null)
			return;
		
		SoundInst inst = _storyInst as SoundInst;
		AudioOption opt = new AudioOption();
		opt.fadeInTime = inst.fadeInTime;
		opt.fadeOutTime = inst.fadeOutTime;
		opt.stayTime = inst.stayTime;
		opt.isLoop = inst.isLoop;
		// soundType 0 goes to PlayMusic, and any other value goes to PlaySound.
		if (inst.soundType == 0)
			AudioManager.Instance.PlayMusic(inst.sound, opt);
		else
			AudioManager.Instance.PlaySound ( inst.sound, opt );
	}
}
