using ProtoBuf;

/// <summary>
/// The camera shakes with intensity for delay milliseconds.
/// </summary>
[ProtoContract]
public class ScreenShakeInst : BaseStoryInst
{
	public const string TYPE = "ScreenShake";
	[ProtoMember(1)]
	public int delay;
	[ProtoMember(2)]
	public float intensity;

	public ScreenShakeInst()
	{
		type = TYPE;
	}
}
