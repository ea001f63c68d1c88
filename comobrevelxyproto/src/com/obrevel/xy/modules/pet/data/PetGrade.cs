/*
 * A static row for each pet grade. It holds the exp needed as longs, the skill points, the base
 * grow exp and the equipment parts that are opened.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.pet.data
{
    public class PetGrade
    {
        public int id;
        public List<long> needExp;
        public List<int> skillPoint;
        public int petGrowBaseExp;
        public List<int> openEquipmentPart;
    }
}
