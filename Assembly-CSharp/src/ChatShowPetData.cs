/// <summary>
/// A pet that a player shows in a channel.
/// </summary>
public class ChatShowPetData : ChatData
{
    public int petId;
    public string playerPetId;
    public int fighting;
    public int petGrade;
    public int cultivationId;

    public override int ChatType { get { return SHOW_PET; } }
}
