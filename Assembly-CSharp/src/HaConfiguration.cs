/// <summary>
/// Settings of the connection to the game server (HaApplicationContext.getConfiguration).
/// </summary>
public interface HaConfiguration
{
    /// <summary>
    /// How long a connect may take, in milliseconds.
    /// </summary>
    int getConnectTimeout();
}
