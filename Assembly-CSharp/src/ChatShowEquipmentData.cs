using com.obrevel.xy.modules.player.dto;

/// <summary>
/// A piece of equipment that a player shows in a channel.
/// </summary>
public class ChatShowEquipmentData : ChatData
{
    public EquipmentDto equipmentDto;

    public override int ChatType { get { return SHOW_EQUIPMENT; } }
}
