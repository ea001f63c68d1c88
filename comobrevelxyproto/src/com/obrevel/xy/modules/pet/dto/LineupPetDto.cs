namespace com.obrevel.xy.modules.pet.dto
{
    /// <summary>
    /// A pet in the player's lineup: the pet, its place and the battle AI it uses; first (set by a
    /// PetAddNotify) tells whether the server put it in the first row or on the bench.
    /// </summary>
    public class LineupPetDto
    {
        public PetDto petDto;
        public int position;
        public int aiId;
        public bool first;
    }
}
