public class PlayerTitleContent
{
}
