/*
 * Data holders for random tollgate entries and their missions, filled field by field by
 * JsonMapInfoParser. The constructor that takes missionID also creates an empty monster id list.
 */
using System.Collections.Generic;

public class RandomTollgateInfo
{
	public float x;
	public float y;
	public float radius;
	public int radmonTollgateId;
	public int rate;
	public int addRate;
	public float distance;
	public int interval;
	public List<RandomTollgateMissionInfo> randomTollgateMissionInfoList;
}

public class RandomTollgateMissionInfo
{
	public int missionID;
	public List<int> monsterIDList;

	public RandomTollgateMissionInfo ()
	{
	}

	public RandomTollgateMissionInfo (int missionID)
	{
		this.missionID = missionID;
		this.monsterIDList = new List<int>();
	}
}
