using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static row for an outfit piece: the sex it is for, the part it covers, its look and the
    /// properties it adds (mainPropertyValue, factor1 and factor2 in the same order as
    /// mainPropertyId).
    /// </summary>
    public class Dress
    {
        public int id;
        public int sex;
        public int part;
        public string model;
        public string texture;
        public List<int> mainPropertyId;
        public List<int> mainPropertyValue;
        public List<float> factor1;
        public List<float> factor2;
        public List<int> formula;
    }
}
