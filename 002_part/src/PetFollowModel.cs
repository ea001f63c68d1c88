public class PetFollowModel
{
    private static readonly PetFollowModel instance = new PetFollowModel();

    public static PetFollowModel Instance
    {
        get { return instance; }
    }
}
