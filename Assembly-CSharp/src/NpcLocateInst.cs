using ProtoBuf;

/// <summary>
/// A character's place in the world: position and the turn around Y.
/// </summary>
[ProtoContract]
[ProtoInclude(10, typeof(NpcAppearInst))]
[ProtoInclude(11, typeof(NpcMoveInst))]
public class NpcLocateInst : NpcStoryInst
{
	[ProtoMember(1)]
	public float x;
	[ProtoMember(2)]
	public float y;
	[ProtoMember(3)]
	public float z;
	[ProtoMember(4)]
	public float rotateY;
}
