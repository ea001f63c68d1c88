/// <summary>
/// A cultivation level named by a system notice.
/// </summary>
public class ChatSystemCultivationData : ChatData
{
    public int cultivationId;

    public override int ChatType { get { return SYSTEM_CULTIVATION; } }
}
