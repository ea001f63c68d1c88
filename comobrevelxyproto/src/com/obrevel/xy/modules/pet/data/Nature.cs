namespace com.obrevel.xy.modules.pet.data
{
    /// <summary>
    /// Static pet nature row with its property modifiers.
    /// </summary>
    public class Nature
    {
        public int id;
        public int phyAttack;
        public int phyDefense;
        public int magicAttack;
        public int magicDefense;
        public int treat;
        public int hp;
        public int speed;
    }
}
