public class PackItemUtils
{
}
