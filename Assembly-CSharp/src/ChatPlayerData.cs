/// <summary>
/// A clickable player name.
/// </summary>
public class ChatPlayerData : ChatData
{
    public string playerId;
    public string playerName;

    public override int ChatType { get { return PLAYER; } }
}
