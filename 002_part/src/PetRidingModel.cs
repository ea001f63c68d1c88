public class PetRidingModel
{
    private static readonly PetRidingModel instance = new PetRidingModel();

    public static PetRidingModel Instance
    {
        get { return instance; }
    }
}
