/*
 * A static table row that describes one pet kind. It covers the pet's look, race, nature, growth
 * rates and min/max ranges for five attributes, composing costs and rates, riding values, a scene
 * with coordinates, and its span of cultivation ids. The three properties at the end turn stored
 * ids into rows. Each of them calls DataCache every time it is read, and the object holds no
 * reference to the result.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.pet.data
{
    public class Pet
    {
        public int id;
        public string name;
        public int intimate;
        public int grade;
        public string style;
        public int raceId;
        public int nature;
        public int variety;
        public int scale;
        public int population;
        public int level;
        public int moodId;
        public List<int> skillSeriesId;
        public List<int> trickId;
        public int degree;
        public int materialValue;
        public int resultValue;
        public int composeMateridlId;
        public int composeMaterialNum;
        public int powerGrowing;
        public int agilityGrowing;
        public int intelligenceGrowing;
        public int enduranceGrowing;
        public int spiritGrowing;
        public int gameAiId;
        public int batter;
        public int shapeType;
        public List<int> equipmentIds;
        public int composeDeSilver;
        public int guideOrder;
        public List<string> effects;
        /// <summary>
        /// These min/max pairs cover the same five attributes as the growth fields above: power,
        /// agility, intelligence, endurance and spirit.
        /// </summary>
        public int minPower;
        public int maxPower;
        public int minAgility;
        public int maxAgility;
        public int minIntelligence;
        public int maxIntelligence;
        public int minEndurance;
        public int maxEndurance;
        public int minSpirit;
        public int maxSpirit;
        public int type;
        public int composeRate;
        public int returnFallItemId;
        public string description;
        public string howToGet;
        public int composeIntimate;
        public int followScale;
        public int keepRun;
        public int callOfPropId;
        public int callOfPropCount;
        public int unlockGrade;
        public int rideAction;
        public int ridePrice;
        public int rideSpeed;
        public float rideScale;
        public int pact;
        public int sceneId;
        /// <summary>
        /// x and y are a position that goes with sceneId.
        /// </summary>
        public float x;
        public float y;
        public int initSpiritualPower;
        /// <summary>
        /// initCultivationId and maxCultivationId are the ids that the initCultivation and
        /// maxCultivation lookups below use.
        /// </summary>
        public int initCultivationId;
        public int maxCultivationId;
        public List<int> trickGrade;
        public string battleMp;
        public int silverAmount;
        public int goldAmount;

        /// <summary>
        /// There is no backing field. Each get passes maxCultivationId to DataCache again.
        /// </summary>
        public Cultivation maxCultivation
        {
            get { return DataCache.getDtoByCls<Cultivation>(maxCultivationId); }
        }

        /// <summary>
        /// Looks up the Race row for raceId through DataCache on every access.
        /// </summary>
        public Race race
        {
            get { return DataCache.getDtoByCls<Race>(raceId); }
        }

        /// <summary>
        /// Looks up the Cultivation row for initCultivationId through DataCache on every read.
        /// </summary>
        public Cultivation initCultivation
        {
            get { return DataCache.getDtoByCls<Cultivation>(initCultivationId); }
        }
    }
}
