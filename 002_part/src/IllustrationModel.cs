public class IllustrationModel
{
}
