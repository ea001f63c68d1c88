using ProtoBuf;

/// <summary>
/// A character comes into the story at its place, playing defaultAnimatioin at the given scale; isCloseTerrain puts it on the ground.
/// </summary>
[ProtoContract]
public class NpcAppearInst : NpcLocateInst
{
	public const string TYPE = "NpcAppear";
	[ProtoMember(1)]
	public string defaultAnimatioin;
	[ProtoMember(2)]
	public float scale;
	[ProtoMember(3)]
	public bool isCloseTerrain;

	public NpcAppearInst()
	{
		type = TYPE;
	}
}
