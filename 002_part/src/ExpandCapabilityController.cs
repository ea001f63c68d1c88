public class ExpandCapabilityController
{
}
