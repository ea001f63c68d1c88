public class BuyAndSellController
{
}
