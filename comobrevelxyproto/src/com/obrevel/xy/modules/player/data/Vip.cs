/*
 * Plain static data read field by field; apart from cornucopia every field holds a single int,
 * bool or string value.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static VIP tier row with the limits and extras that the tier grants.
    /// </summary>
    public class Vip
    {
        public int id;
        public string name;
        public int gold;
        public int appendPlayerPoint;
        public int buyCopyChallengeTime;
        public int buyPointTime;
        public int buyAddPoint;
        public int buyTowerChallengeTime;
        public int challengeCd;
        public int pvePlayerExpRate;
        public int pvePetExpRate;
        public int freeTransmitTimes;
        public int gameOnHookTime;
        public int gameOverTime;
        public string description;
        public int towerChallengeTime;
        public int catchPetRate;
        public int gemMixRate;
        /// <summary>
        /// openVipHole, openVipMall, openTowerGlod and ingoreStair are the bool switches; the other
        /// single values are ints apart from name and description.
        /// </summary>
        public bool openVipHole;
        public int pact;
        public int extraRewardTaskCount;
        /// <summary>
        /// The only list field, holding one bool per entry; its length comes from the data, not
        /// from this class.
        /// </summary>
        public List<bool> cornucopia;
        public bool openVipMall;
        public bool openTowerGlod;
        public bool ingoreStair;
        public int refineCritRate;
        public int maxStarId;
        public int maxRefineCount;
        public int maxWaterCount;
        public int restoreWaterCount;
        public int saleCount;
    }
}
