using System.Collections.Generic;

/// <summary>
/// A map's _info file: NPC placements, random tollgate zones, grid data, and the default stand
/// point and facing.
/// </summary>
public class MapInfo
{
	public int id;
	public List<NpcConfigInfo> npc = new List<NpcConfigInfo>();
	public List<RandomTollgateInfo> randomTollgateInfo = new List<RandomTollgateInfo>();
	public string grids;
	public float x;
	public float y;
	public float rotationY;
	public float radius;
}
