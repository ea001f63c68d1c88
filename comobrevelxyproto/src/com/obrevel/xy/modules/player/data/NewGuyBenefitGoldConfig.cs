namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static gold amount of the new player benefit.
    /// </summary>
    public class NewGuyBenefitGoldConfig
    {
        public int id;
        public int gold;
    }
}
