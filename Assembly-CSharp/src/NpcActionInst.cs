using ProtoBuf;

/// <summary>
/// A character plays the animation action.
/// </summary>
[ProtoContract]
public class NpcActionInst : NpcStoryInst
{
	public const string TYPE = "NpcAction";
	[ProtoMember(1)]
	public string action;

	public NpcActionInst()
	{
		type = TYPE;
	}
}
