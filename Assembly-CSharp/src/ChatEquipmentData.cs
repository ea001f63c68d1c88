/// <summary>
/// An equipment link typed by a player (id and name from the message JSON).
/// </summary>
public class ChatEquipmentData : ChatData
{
    public string EquipmentId;
    public string EquipmentName;

    public override int ChatType { get { return EQUIPMENT; } }
}
