/*
 * A static row for one pet-calling platform. It holds the default free and maximum call times, the
 * restore interval and amount, the refresh cycle, a prop and a VIP id, rate lists, and the pet ids
 * and goods ids that it can give.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.pet.data
{
    public class PetCallPlatform
    {
        public int id;
        public string name;
        public int type;
        public int param;
        public int defaultFreeTimes;
        public int maxTimes;
        public int restoreInterval;
        public int restorePerTimes;
        public int refreshCycle;
        public string memo;
        public List<int> rates;
        public int logicId;
        public int propId;
        public List<int> petIds;
        public int goodsDropRates;
        public List<int> goodsRates;
        public List<int> goodsIds;
        public int VIPId;
    }
}
