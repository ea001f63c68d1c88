namespace com.obrevel.xy.modules.pet.dto
{
    /// <summary>
    /// A pet in the player's lineup: the pet, its place and the battle AI it uses.
    /// </summary>
    public class LineupPetDto
    {
        public PetDto petDto;
        public int position;
        public int aiId;
    }
}
