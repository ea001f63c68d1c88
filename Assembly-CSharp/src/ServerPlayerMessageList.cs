using System.Collections.Generic;

/// <summary>
/// The account's players on the listed servers.
/// </summary>
public class ServerPlayerMessageList
{
    public List<ServerPlayerMessage> players = new List<ServerPlayerMessage>();
}
