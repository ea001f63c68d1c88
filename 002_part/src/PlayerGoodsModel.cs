public class PlayerGoodsModel
{
    private static readonly PlayerGoodsModel instance = new PlayerGoodsModel();

    public static PlayerGoodsModel Instance
    {
        get { return instance; }
    }
}
