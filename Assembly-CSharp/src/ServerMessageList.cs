/// <summary>
/// Server list message; ServerListController reads the list from ServerConfig instead.
/// </summary>
public class ServerMessageList
{
}
