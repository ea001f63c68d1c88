namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// A chat message that shows a piece of equipment.
    /// </summary>
    public class ChannelShowEquipment
    {
        public EquipmentDto equipmentDto;
        public ChannelTalk channelTalk;
    }
}
