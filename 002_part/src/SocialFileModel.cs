public class SocialFileModel
{
}
