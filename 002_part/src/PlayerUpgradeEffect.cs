public class PlayerUpgradeEffect
{
}
