using ProtoBuf;

/// <summary>
/// The picture at picturePath scrolls over the screen for duration seconds.
/// </summary>
[ProtoContract]
public class ScrollingPictureInst : BaseStoryInst
{
	public const string TYPE = "ScrollingPicture";
	[ProtoMember(1)]
	public string picturePath;
	[ProtoMember(2)]
	public float duration;

	public ScrollingPictureInst()
	{
		type = TYPE;
	}
}
