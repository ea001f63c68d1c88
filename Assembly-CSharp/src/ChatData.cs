/// <summary>
/// One piece of a chat line. ChatType tells the label how to show it; GENERAL (1) is plain text,
/// which the chat input merges when the user types on.
/// </summary>
public abstract class ChatData
{
    public const int GENERAL = 1;
    public const int EMOJI = 2;
    public const int EQUIPMENT = 3;
    public const int PLAYER = 4;
    public const int LINK = 5;
    public const int SHOW_PET = 6;
    public const int SHOW_PROP = 7;
    public const int SHOW_EQUIPMENT = 8;
    public const int SYSTEM_PET = 9;
    public const int SYSTEM_EQUIPMENT = 10;
    public const int SYSTEM_CULTIVATION = 11;

    /// <summary>
    /// True when the line was said by the local player.
    /// </summary>
    public bool messageFromMe;

    public abstract int ChatType { get; }
}
