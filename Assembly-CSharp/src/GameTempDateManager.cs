/*
 * A single shared holder of three flags recording how gold is being spent. They are set and read
 * elsewhere.
 */
using UnityEngine;

public class GameTempDateManager
{
	/// <summary>
	/// Private, so the static instance is the only one.
	/// </summary>
	private GameTempDateManager()
	{}
	
	private static readonly GameTempDateManager instance = new GameTempDateManager();
	//单例。
	public static GameTempDateManager Instance
	{
		get{
			return instance;
		}
	}
	
	//是否用Gold去下一层
	public bool _IsUseGoldToNextMazeScene
	{
		get;set;
	}
	//是使用黄金立刻完成任务
	public bool _IsUseGoldForImmedFinishMission
	{
		get;set;
	}
	//是使用黄金 刷新任务
	public bool _IsUseGoldForRefreshMission
	{
		get;set;
	}
	
	
	
}
