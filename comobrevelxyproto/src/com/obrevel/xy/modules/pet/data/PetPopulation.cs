/*
 * A static population row. It holds a skill limit, big, middle and small compose ratios, and a
 * list of parts.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.pet.data
{
    public class PetPopulation
    {
        public int id;
        public int skillLimit;
        public int cmpBigRatio;
        public int cmpMiddleRatio;
        public int cmpSmallRatio;
        public List<int> parts;
    }
}
