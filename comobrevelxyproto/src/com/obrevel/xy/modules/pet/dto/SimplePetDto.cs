/*
 * A snapshot of a player's pet: its string id, grade, exp as a long, five attribute values, battle
 * properties, cultivation id and spiritual power as a long.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.pet.dto
{
    public class SimplePetDto
    {
        public string id;
        public int grade;
        public long exp;
        public int power;
        public int agility;
        public int intelligence;
        public int endurance;
        public int spirit;
        public BattlePropertiesDto bpDto;
        public int cultivationId;
        public long spiritualPower;
    }
}
