public class GodAltarController
{
}
