using ProtoBuf;

/// <summary>
/// Plays the effect name (effType 1 scene, 2 battle, 3 battle dummy) at x, y, z (target 1) or on the bone bindNpcBipName of a story character.
/// </summary>
[ProtoContract]
public class EffectInst : BaseStoryInst
{
	public const string TYPE = "Effect";
	[ProtoMember(1)]
	public string name;
	[ProtoMember(2)]
	public int effType;
	[ProtoMember(3)]
	public int target;
	[ProtoMember(4)]
	public float x;
	[ProtoMember(5)]
	public float y;
	[ProtoMember(6)]
	public float z;
	[ProtoMember(7)]
	public int bindNpcID;
	[ProtoMember(8)]
	public int bindNpcExtendID;
	[ProtoMember(9)]
	public string bindNpcBipName;
	[ProtoMember(10)]
	public float rotX;
	[ProtoMember(11)]
	public float rotY;
	[ProtoMember(12)]
	public float rotZ;
	[ProtoMember(13)]
	public float scale;
	[ProtoMember(14)]
	public bool loop;
	[ProtoMember(15)]
	public int loopCount;
	[ProtoMember(16)]
	public float delayTime;

	public EffectInst()
	{
		type = TYPE;
	}
}
