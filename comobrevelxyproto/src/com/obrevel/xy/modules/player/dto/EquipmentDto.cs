using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// A piece of equipment the player owns; equipment is the static row for equipmentId, or null
    /// when the table has none.
    /// </summary>
    public class EquipmentDto : GeneralResponse
    {
        public string uniqueId;
        public EquipmentExtraDto equipmentExtraDto;
        public int equipmentId;
        public int bindType;

        public Equipment equipment
        {
            get { return DataCache.getDtoByCls<Equipment>(equipmentId); }
        }
    }
}
