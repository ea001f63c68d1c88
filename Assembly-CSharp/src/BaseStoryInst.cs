using ProtoBuf;

/// <summary>
/// One instruction of a scene story: type names the player that InstPlayerFactory makes for it, startTime the story
/// tick at which SceneStoryPlayer plays it. Stories are read by TSGameStorySerializer, so each kind is included here.
/// </summary>
[ProtoContract]
[ProtoInclude(10, typeof(NpcStoryInst))]
[ProtoInclude(11, typeof(CameraInst))]
[ProtoInclude(12, typeof(BlackScreenInst))]
[ProtoInclude(13, typeof(ScreenShakeInst))]
[ProtoInclude(14, typeof(ScrollingPictureInst))]
[ProtoInclude(15, typeof(SoundInst))]
[ProtoInclude(16, typeof(TipsInst))]
[ProtoInclude(17, typeof(EffectInst))]
public class BaseStoryInst
{
	[ProtoMember(1)]
	public string type;
	[ProtoMember(2)]
	public int startTime;
}
