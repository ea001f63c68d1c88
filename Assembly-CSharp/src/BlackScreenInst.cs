using ProtoBuf;

/// <summary>
/// The screen fades to color (0xRRGGBB) up to alpha over inTime seconds, shows msg for stayTime and fades back over outTIme.
/// </summary>
[ProtoContract]
public class BlackScreenInst : BaseStoryInst
{
	public const string TYPE = "BlackScreen";
	[ProtoMember(1)]
	public uint color;
	[ProtoMember(2)]
	public float alpha;
	[ProtoMember(3)]
	public int inTime;
	[ProtoMember(4)]
	public int stayTime;
	[ProtoMember(5)]
	public int outTIme;
	[ProtoMember(6)]
	public string msg;

	public BlackScreenInst()
	{
		type = TYPE;
	}
}
