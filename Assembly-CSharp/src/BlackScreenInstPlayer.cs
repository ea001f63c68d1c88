/// <summary>
/// Plays a black-screen story command by passing it to StoryBlackScreen.Show with no callback; it
/// does nothing when no command is set.
/// </summary>
public class BlackScreenInstPlayer : BaseInstPlayer
{
	public BlackScreenInstPlayer()
	{
	}
	
	public override void Play()
	{
		if (_storyInst == null)
			return;
		
		BlackScreenInst inst = _storyInst as BlackScreenInst;
		
		StoryBlackScreen.Show(inst, null); 
	}
}
