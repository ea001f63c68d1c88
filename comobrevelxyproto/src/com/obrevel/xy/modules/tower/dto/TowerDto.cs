/*
 * Tower state response: remaining and bought challenges, difficulty, the historyTop records, the
 * remaining-time values and the towerState code.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.tower.dto
{
    public class TowerDto : GeneralResponse
    {
        public int remainCount;
        public int difficultyType;
        public int towerId;
        public List<int> historyTop;
        public int remainTime;
        public int boughtChallengeTime;
        public int autoGameRemainms;
        public int towerState;
    }
}
