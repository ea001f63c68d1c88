using ProtoBuf;

/// <summary>
/// An instruction for one story character: npcId is the Npc (1 the hero), npcExtendID tells apart two copies of it.
/// </summary>
[ProtoContract]
[ProtoInclude(10, typeof(NpcLocateInst))]
[ProtoInclude(11, typeof(NpcTalkInst))]
[ProtoInclude(12, typeof(NpcDialogueInst))]
[ProtoInclude(13, typeof(NpcActionInst))]
[ProtoInclude(14, typeof(NpcDisappearInst))]
public class NpcStoryInst : BaseStoryInst
{
	[ProtoMember(1)]
	public int npcId;
	[ProtoMember(2)]
	public int npcExtendID;
}
