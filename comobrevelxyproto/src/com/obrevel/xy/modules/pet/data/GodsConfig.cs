namespace com.obrevel.xy.modules.pet.data
{
    /// <summary>
    /// Static row for a god pet at one cultivation (id = petId * 100 + cultivationId): its
    /// spiritual power and the range and growth of each of its five attributes.
    /// </summary>
    public class GodsConfig
    {
        public int id;
        public int petId;
        public string name;
        public int cultivationId;
        public int upgradeSpiritualPower;
        public int initSpiritualPower;
        public int minPower;
        public int maxPower;
        public int powerGrowing;
        public int minAgility;
        public int maxAgility;
        public int agilityGrowing;
        public int minIntelligence;
        public int maxIntelligence;
        public int intelligenceGrowing;
        public int minEndurance;
        public int maxEndurance;
        public int enduranceGrowing;
        public int minSpirit;
        public int maxSpirit;
        public int spiritGrowing;
    }
}
