using ProtoBuf;

/// <summary>
/// A character leaves the story.
/// </summary>
[ProtoContract]
public class NpcDisappearInst : NpcStoryInst
{
	public const string TYPE = "NpcDisappear";

	public NpcDisappearInst()
	{
		type = TYPE;
	}
}
