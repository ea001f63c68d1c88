using ProtoBuf;

/// <summary>
/// A character says msg in a bubble over its head.
/// </summary>
[ProtoContract]
public class NpcTalkInst : NpcStoryInst
{
	public const string TYPE = "NpcTalk";
	[ProtoMember(1)]
	public string msg;

	public NpcTalkInst()
	{
		type = TYPE;
	}
}
