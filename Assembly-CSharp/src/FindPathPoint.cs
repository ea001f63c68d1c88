/// <summary>
/// One point of an NPC's patrol route; the NPC waits stopTime seconds there.
/// </summary>
public class FindPathPoint
{
	public float x;
	public float y;
	public float z;
	public float stopTime;
}
