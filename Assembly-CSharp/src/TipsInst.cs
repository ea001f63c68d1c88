using ProtoBuf;

/// <summary>
/// A tip window with title and msg; the story waits until it is closed.
/// </summary>
[ProtoContract]
public class TipsInst : BaseStoryInst
{
	public const string TYPE = "Tips";
	[ProtoMember(1)]
	public string title;
	[ProtoMember(2)]
	public string msg;

	public TipsInst()
	{
		type = TYPE;
	}
}
