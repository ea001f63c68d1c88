using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static equipment suit row; the lists name the member equipment and the bonus per piece
    /// count.
    /// </summary>
    public class Suit
    {
        public List<int> equipmentId;
        public int id;
        public string name;
        public List<int> needCount;
        public List<int> propertyId;
        public List<int> propertyEffect;
    }
}
