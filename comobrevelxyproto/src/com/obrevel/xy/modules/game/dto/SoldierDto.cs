using System.Collections.Generic;
using com.obrevel.xy.modules.buff.dto;
using com.obrevel.xy.modules.pet.data;

namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// One fighter of a battle replay: its id in the battle, its pet and its state when the replay
    /// starts (hp, mp, buffs, dead).
    /// </summary>
    public class SoldierDto
    {
        public string id;
        public int mp;
        public int hp;
        public int phyAttack;
        public int phyDefense;
        public int magicAttack;
        public int magicDefense;
        public int actionSpeed;
        public string name;
        public bool dead;
        public int maxHp;
        public int petId;
        public int skillPoint;
        public int maxMp;
        public List<int> skillSeriesIds;
        public List<int> trickIds;
        public int gameAiId;
        public List<RoundBuffState> buffStates;
        public int grade;
        public int monsterId;
        public int cultivationId;

        public Pet pet
        {
            get { return DataCache.getDtoByCls<Pet>(petId); }
        }
    }
}
