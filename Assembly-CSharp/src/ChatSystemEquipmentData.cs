using com.obrevel.xy.modules.player.dto;

/// <summary>
/// A piece of equipment named by a system notice.
/// </summary>
public class ChatSystemEquipmentData : ChatData
{
    public EquipmentDto equipmentDto;

    public override int ChatType { get { return SYSTEM_EQUIPMENT; } }
}
