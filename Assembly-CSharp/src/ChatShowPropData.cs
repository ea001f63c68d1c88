/// <summary>
/// An item shown in a channel or named by a system notice.
/// </summary>
public class ChatShowPropData : ChatData
{
    public int propId;

    public override int ChatType { get { return SHOW_PROP; } }
}
