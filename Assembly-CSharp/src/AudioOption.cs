/// <summary>
/// How a story sound plays: seconds to fade in and out, seconds to play before it fades out (0:
/// to its end) and whether it repeats.
/// </summary>
public class AudioOption
{
	public float fadeInTime;
	public float fadeOutTime;
	public float stayTime;
	public bool isLoop;
}
