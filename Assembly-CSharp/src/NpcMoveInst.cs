using ProtoBuf;

/// <summary>
/// A character walks (or runs, moveActionType 0, or only turns, 2) to its place at moveSpeed units a second.
/// </summary>
[ProtoContract]
public class NpcMoveInst : NpcLocateInst
{
	public const string TYPE = "NpcMove";
	[ProtoMember(1)]
	public int moveActionType;
	[ProtoMember(2)]
	public float moveSpeed;
	[ProtoMember(3)]
	public bool isCloseToTerrain;

	public NpcMoveInst()
	{
		type = TYPE;
	}
}
