using ProtoBuf;

/// <summary>
/// Plays sound as music (soundType 0) or as a sound effect, with the fades and stay of AudioOption.
/// </summary>
[ProtoContract]
public class SoundInst : BaseStoryInst
{
	public const string TYPE = "Sound";
	[ProtoMember(1)]
	public string sound;
	[ProtoMember(2)]
	public int soundType;
	[ProtoMember(3)]
	public float fadeInTime;
	[ProtoMember(4)]
	public float fadeOutTime;
	[ProtoMember(5)]
	public float stayTime;
	[ProtoMember(6)]
	public bool isLoop;

	public SoundInst()
	{
		type = TYPE;
	}
}
