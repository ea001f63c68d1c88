public class BuySilverController
{
}
