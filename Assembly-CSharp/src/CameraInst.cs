using ProtoBuf;

/// <summary>
/// The camera looks at x, y, z from panAngle, tiltAngle and distance, moving there over movieFrameTime.
/// </summary>
[ProtoContract]
public class CameraInst : BaseStoryInst
{
	public const string TYPE = "Camera";
	[ProtoMember(1)]
	public float x;
	[ProtoMember(2)]
	public float y;
	[ProtoMember(3)]
	public float z;
	[ProtoMember(4)]
	public float panAngle;
	[ProtoMember(5)]
	public float tiltAngle;
	[ProtoMember(6)]
	public float distance;
	[ProtoMember(7)]
	public int movieFrameTime;

	public CameraInst()
	{
		type = TYPE;
	}
}
