/*
 * Holds only public int fields and no behaviour, so every value is set and read directly. The
 * current values hp and mp sit beside maxHp and maxMp.
 */
namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// The battle properties of a fighter.
    /// </summary>
    public class BattlePropertiesDto
    {
        /// <summary>
        /// Nothing here keeps hp at or below maxHp, so any such bound rests with whoever sets these
        /// fields.
        /// </summary>
        public int hp;
        public int maxHp;
        public int mp;
        public int maxMp;
        public int weapon;
        public int phyAttack;
        public int phyDefense;
        public int phyCritRate;
        public int phyHitRate;
        public int phyDodgeRate;
        public int magicAttack;
        public int magicDefense;
        public int magicCritRate;
        public int magicHitRate;
        public int magicDodgeRate;
        /// <summary>
        /// batterRate and batter further down are separate fields.
        /// </summary>
        public int batterRate;
        public int treatment;
        public int blockRate;
        public int parryRate;
        public int actionSpeed;
        public int squelchRate;
        public int squelchStrengthen;
        public int reoundPercent;
        public int absorbPercent;
        /// <summary>
        /// Each of ice, fire, thunder and toxin has three fields in the same order: the base value,
        /// then Deepen, then Defense.
        /// </summary>
        public int ice;
        public int iceDeepen;
        public int iceDefense;
        public int fire;
        public int fireDeepen;
        public int fireDefense;
        public int thunder;
        public int thunderDeepen;
        public int thunderDefense;
        public int toxin;
        public int toxinDeepen;
        public int toxinDefense;
        public int phy;
        public int chaos;
        public int lethargy;
        public int frantic;
        public int petrifaction;
        public int demon;
        public int batter;
    }
}
