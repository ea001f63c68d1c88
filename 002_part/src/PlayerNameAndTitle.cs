public class PlayerNameAndTitle
{
}
