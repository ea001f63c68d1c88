public class PlayerBuffControl
{
    private static readonly PlayerBuffControl instance = new PlayerBuffControl();

    public static PlayerBuffControl Instance
    {
        get { return instance; }
    }
}
