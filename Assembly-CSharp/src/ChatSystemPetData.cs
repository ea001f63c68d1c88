/// <summary>
/// A pet named by a system notice.
/// </summary>
public class ChatSystemPetData : ChatData
{
    public int petId;

    public override int ChatType { get { return SYSTEM_PET; } }
}
