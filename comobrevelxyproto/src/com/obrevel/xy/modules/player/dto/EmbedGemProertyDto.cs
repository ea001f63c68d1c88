namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// A gem embedded at a position of a piece of equipment.
    /// </summary>
    public class EmbedGemProertyDto
    {
        public ExtraPropertyDto extraProperty;
        public int position;
        public int gemId;
    }
}
