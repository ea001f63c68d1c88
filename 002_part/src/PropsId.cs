public class PropsId
{
}
