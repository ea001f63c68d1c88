using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static row for a piece of pet equipment: its slot, main properties, the shapes it fits, its
    /// holes, suit, growth factors and the races, pets and skills it favours.
    /// </summary>
    public class Equipment : XYItem
    {
        public int partType;
        public int extraCount;
        public int suitId;
        public List<int> mainPropertyId;
        public List<int> mainPropertyEffect;
        public List<int> shapeType;
        public int fallItemId;
        public List<double> factor1;
        public List<int> factor2;
        public List<double> factor3;
        public int minQualityHole;
        public int maxQualityHole;
        public int minPartHole;
        public int maxPartHole;
        public int type;
        public List<int> ignoreStarId;
        public List<string> raceCollection;
        public List<string> petCollection;
        public List<string> skillCollection;
        public List<int> increaseGrade;
        public int rankType;
        public int maxNimbus;
        public string collectionRace;
        public string collectionPet;
        public int power;
        public int agility;
        public int intelligence;
        public int endurance;
        public int spirit;
    }
}
