using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// An extra property on a piece of equipment; property is the static row for id, or null when
    /// the table has none.
    /// </summary>
    public class ExtraPropertyDto
    {
        public int id;
        public int effect;

        public XYProperty property
        {
            get { return DataCache.getDtoByCls<XYProperty>(id); }
        }
    }
}
