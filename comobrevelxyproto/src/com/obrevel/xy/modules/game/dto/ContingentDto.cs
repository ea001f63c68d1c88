namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// One side of a battle replay: the player it belongs to, how that player looks, and its first
    /// row of fighters.
    /// </summary>
    public class ContingentDto
    {
        public string playerId;
        public string style;
        public string nickname;
        public int grade;
        public int gender;
        public int score;
        public int stairId;
        public int iconId;
        public RoundSoldierDto first;
    }
}
