using System.Collections.Generic;

/// <summary>
/// One NPC's placement in a map's _info file: position, facing, collider, teleport target, the
/// plots and missions that show or hide it, its speech bubble and its patrol. A condition of 0 is
/// off.
/// </summary>
public class NpcConfigInfo
{
	public int id;
	public float x;
	public float y;
	public float z;
	public float rotateY;
	public float scale;
	public float colliderSize_x;
	public float colliderSize_y;
	public float colliderSize_z;
	public int toSceneId;
	public float toX;
	public float toY;
	public float toRadius;
	public int toSceneCameraID;
	public List<TeleportInfo> mazeTeleportInfoList;
	public int missionAppear;
	public int missionDisAppear;
	public int newMissionAppear;
	public int newMissionDisAppear;
	public string popoMsg;
	public float popoStayTime;
	public float popoDelay;
	public int findPathType;
	public float randomFindPathRadius;
	public float randomFindPathRunbackDelay;
	public float randomFindPathAIDelay;
	public List<FindPathPoint> findPathPoints;
	public int assignRunBackType;
	public float assignFindPathAIDelay;
	public string defaultAnim;
}
