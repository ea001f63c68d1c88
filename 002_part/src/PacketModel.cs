public class PacketModel
{
    private static readonly PacketModel instance = new PacketModel();

    public static PacketModel Instance
    {
        get { return instance; }
    }
}
