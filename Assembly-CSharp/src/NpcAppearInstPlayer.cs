/// <summary>
/// Adds the NPC described by an appear command to the story player, when both the command and the
/// player are set.
/// </summary>
public class NpcAppearInstPlayer : BaseInstPlayer
{
	public NpcAppearInstPlayer()
	{
	}
	
	public override void Play()
	{
		if (_storyInst != null && _storyPlayer != null)
		{
			_storyPlayer.AddNpc(_storyInst as NpcAppearInst);
		}
	}
}
