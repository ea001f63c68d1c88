using ProtoBuf;

/// <summary>
/// A line in the dialogue box: the portrait on avatarPos (DIALOGUE_FACE_POS) with the face of expression; time 0 waits for a click, else the box closes after time seconds.
/// </summary>
[ProtoContract]
public class NpcDialogueInst : NpcStoryInst
{
	public const string TYPE = "NpcDialogue";
	[ProtoMember(1)]
	public string msg;
	[ProtoMember(2)]
	public int avatarPos;
	[ProtoMember(3)]
	public int expression;
	[ProtoMember(4)]
	public float time;

	public NpcDialogueInst()
	{
		type = TYPE;
	}
}
