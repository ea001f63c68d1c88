namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// The player has paid in; newDepositTotal is the player's deposit total now (the XYPlayerDto
    /// field of that name).
    /// </summary>
    public class DepositNotify
    {
        public int newDepositTotal;
    }
}
