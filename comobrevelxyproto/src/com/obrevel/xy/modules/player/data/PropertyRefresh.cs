using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static row for the extra properties an equipment refresh gives within a grade range:
    /// minEffect and maxEffect go in step with propertyId.
    /// </summary>
    public class PropertyRefresh
    {
        public int id;
        public int gradeLowerLimit;
        public int gradeUpperLimit;
        public List<int> minEffect;
        public List<int> maxEffect;
        public List<int> propertyId;
        public List<int> identityMaxEffect;
        public int seat;
        public List<double> factor1;
        public List<double> factor2;
        public List<int> formula;
    }
}
