namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// A chat message that shows a pet.
    /// </summary>
    public class ChannelShowPet
    {
        public int fighting;
        public int petId;
        public ChannelTalk ct;
        public string playerPetId;
        public int petGrade;
        public int cultivationId;
    }
}
