public class PetDrawExUIInfoModel
{
    private static readonly PetDrawExUIInfoModel instance = new PetDrawExUIInfoModel();

    public static PetDrawExUIInfoModel Instance
    {
        get { return instance; }
    }
}
