/*
 * Holds a story id, a mission id, a position that starts at zero and a radius that starts at 1.
 */
using UnityEngine;

public class StoryConfigInfo
{
	public int storyId;
	public Vector3 position = new Vector3();
	public int missionID;	//提交任务
	public float radius = 1;
}
