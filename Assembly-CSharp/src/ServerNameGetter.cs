/// <summary>
/// The name a server is shown under in the server list and as the chosen server.
/// </summary>
public class ServerNameGetter
{
    public static string GetServerName(ServerInfo info)
    {
        return info.name;
    }

    public static string GetSelectServerName(ServerInfo info)
    {
        return info.name;
    }
}
