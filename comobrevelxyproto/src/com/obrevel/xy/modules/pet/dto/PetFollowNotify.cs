namespace com.obrevel.xy.modules.pet.dto
{
    /// <summary>
    /// Tells which pet follows a player.
    /// </summary>
    public class PetFollowNotify
    {
        public string playerId;
        public int petId;
    }
}
