public class TestWinController
{
}
