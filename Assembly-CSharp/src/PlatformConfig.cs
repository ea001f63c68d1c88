/// <summary>
/// Platform-wide constants shared by the channel providers.
/// </summary>
public class PlatformConfig
{
	/// <summary>
	/// The account a player signs in with on a channel that offers more than one.
	/// </summary>
	public enum LoginMode
	{
		Melmelin = 0,
		Facebook = 1
	}
}
