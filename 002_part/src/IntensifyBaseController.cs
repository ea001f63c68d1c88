public class IntensifyBaseController
{
}
