/// <summary>
/// The chat channels, as numbered by the server; the system channel carries only the game's own
/// messages.
/// </summary>
public enum ChannelType
{
	SYSTEM_CHANNEL = 0,
	WORLD_CHANNEL = 1,
	CORPS_CHANNEL = 3,
	PRIVATE_CHANNEL = 5
}
