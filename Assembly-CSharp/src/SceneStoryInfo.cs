using System.Collections.Generic;
using ProtoBuf;

/// <summary>
/// A scene story as its file holds it (ConfigFiles/Story/&lt;plot id&gt;.story): the plot id, the scene it plays in,
/// its length in ticks and its instructions.
/// </summary>
[ProtoContract]
public class SceneStoryInfo
{
	[ProtoMember(1)]
	public int id;
	[ProtoMember(2)]
	public int sceneId;
	[ProtoMember(3)]
	public int totalTime;
	[ProtoMember(4)]
	public bool movieMode;
	[ProtoMember(5)]
	public bool isOverPassWeather;
	[ProtoMember(6)]
	public List<BaseStoryInst> insts = new List<BaseStoryInst>();
}
