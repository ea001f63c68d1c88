namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// Short summary of a player for lists and invitations.
    /// </summary>
    public class ShortXYPlayerDto
    {
        public string id;
        public string nickname;
        public int grade;
        public int gender;
        public int iconId;
    }
}
