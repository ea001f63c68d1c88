/// <summary>
/// The connection settings the game uses.
/// </summary>
public class HaConfigurationImpl : HaConfiguration
{
    public int getConnectTimeout()
    {
        return 10000;
    }
}
