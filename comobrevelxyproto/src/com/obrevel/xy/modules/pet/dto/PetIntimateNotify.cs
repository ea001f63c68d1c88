namespace com.obrevel.xy.modules.pet.dto
{
    /// <summary>
    /// Tells a pet's new intimacy.
    /// </summary>
    public class PetIntimateNotify
    {
        public string playerPetId;
        public int intimate;
    }
}
