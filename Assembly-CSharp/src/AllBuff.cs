/// <summary>
/// Buff ids that the code names (PlayerBuffNotify.buffId).
/// </summary>
public enum AllBuff
{
	ESCORT = 1001,
}
