/*
 * Static monster row of plain public fields; its pet property looks up petId in the Pet cache on
 * every read rather than holding the Pet.
 */
using System.Collections.Generic;
using com.obrevel.xy.modules.pet.data;

namespace com.obrevel.xy.modules.player.data
{
    public class Monster
    {
        public int id;
        public int grade;
        public string name;
        public int missionTargetId;
        public int gameAiId;
        public int petId;
        public int nature;
        public int moodId;
        public List<int> trickId;
        public int skillPoint;
        public List<int> skillSeriesId;
        public int batter;
        public int seat;
        public int tollgateId;
        public int fallItemId;
        public int missionFallItemId;
        public int missionId;
        public int fallPetId;
        public int fallPetRate;
        public int combatType;
        public bool additionable;
        public int monsterGradeId;
        public int catchRate;

        public Pet pet
        {
            // Nothing is kept here, so a change to petId shows up on the next read.
            get { return DataCache.getDtoByCls<Pet>(petId); }
        }
    }
}
