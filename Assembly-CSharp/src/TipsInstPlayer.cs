/// <summary>
/// Passes a tips command to the story player's PlayTips when both the command and the player are
/// set.
/// </summary>
public class TipsInstPlayer : BaseInstPlayer
{
	public TipsInstPlayer()
	{
	}
	
	public override void Play()
	{
		if (_storyInst != null  && _storyPlayer != null)
		{
			_storyPlayer.PlayTips(_storyInst as TipsInst);
		}
	}
}
