/*
 * Holds one pet a player owns: its identity, grade and exp, current and initial attributes,
 * equipment, skills, cultivation and spiritual power. Four properties turn the int ids into static
 * rows through DataCache. Pet, cultivation and petGrade return a value set by the caller if there
 * is one, while race always looks its row up.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.pet.dto
{
    public class PetDto : GeneralResponse
    {
        /// <summary>
        /// id is a string, apart from petId, which keys the static Pet lookup.
        /// </summary>
        public string id;
        public int petId;
        public string name;
        public int grade;
        public long exp;
        public int moodId;
        public int level;
        public int degree;
        public BattlePropertiesDto bpDto;
        public PetSkillDto petSkillDto;
        public List<EquipmentDto> equipmentDtos;
        public int variety;
        public int skillPoint;
        public int raceId;
        public int nature;
        public int intimate;
        public int power;
        public int agility;
        public int intelligence;
        public int endurance;
        public int spirit;
        public int type;
        public int initPower;
        public int initAgility;
        public int initIntelligence;
        public int initEndurance;
        public int initSpirit;
        public int aiId;
        public List<int> parentPetId;
        public int cultivationId;
        public long spiritualPower;
        public long spiritualPowerUpper;

        private Pet _pet;
        // Set by the caller, or else looked up by petId on each read.
        public Pet pet
        {
            // Once a non-null Pet is set, petId is no longer read; setting null brings back the
            // lookup.
            get { return _pet ?? DataCache.getDtoByCls<Pet>(petId); }
            set { _pet = value; }
        }

        public Race race
        {
            // With no setter, every read goes to DataCache with the current raceId.
            get { return DataCache.getDtoByCls<Race>(raceId); }
        }

        private Cultivation _cultivation;
        // Set by the caller, or else looked up by cultivationId on each read.
        public Cultivation cultivation
        {
            get { return _cultivation ?? DataCache.getDtoByCls<Cultivation>(cultivationId); }
            set { _cultivation = value; }
        }

        private PetGrade _petGrade;
        // Set by the caller, or else looked up by grade on each read.
        public PetGrade petGrade
        {
            // The grade field also serves as the PetGrade key.
            get { return _petGrade ?? DataCache.getDtoByCls<PetGrade>(grade); }
            set { _petGrade = value; }
        }
    }
}
