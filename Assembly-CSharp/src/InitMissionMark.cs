/*
 * Keeps NPC name labels and dialogue bubbles facing the camera by copying the world camera's
 * rotation onto each of them in every LateUpdate, after Update has run for the frame. Both
 * collections come from MissionManager; a null collection is skipped and null entries are passed
 * over. The four constants give the player mission states the numeric codes 0 to 3.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.mission.data;

/// <summary>
/// Init mission mark.
/// </summary>
public class InitMissionMark : MonoBehaviour {
	
	#region 静态成员
	
	public const int PlayerMissionStatus_Acceptable = 0;// 未完成
	
	public const int PlayerMissionStatus_Progress = 1;// 进行中
	
	public const int PlayerMissionStatus_Submitable = 2;// 完成，未提交
	
	public const int PlayerMissionStatus_Over = 3;// 已完成
	
	#endregion
	
	#region 成员字段
	
	/// <summary>
	/// 显示任务导航的Npc字典
	/// </summary>
	private Dictionary<int, List<PlayerMissionDto>> npcMissionDict;
	
	public float headToMark = 0.1f;
	
	#endregion
		
	#region MonoBehaviour
	void Awake(){
		
	}
	
	void Start()
	{

	}
	
	void OnDestroy()
	{
		
	}
	
	void LateUpdate()
	{

		if (MissionManager.Instance.GetNpcNameLblList() != null)
		{
			foreach (GameObject npcDisplayNameLblGameObject in MissionManager.Instance.GetNpcNameLblList())
			{
				if (npcDisplayNameLblGameObject != null)
				{
					npcDisplayNameLblGameObject.transform.rotation = LayerManager.Instance.getWorldCamera().transform.rotation;
				}
			}
		}


		if (MissionManager.Instance.GetNpcDialogueBubbleDic() != null)
		{

			foreach (GameObject go in MissionManager.Instance.GetNpcDialogueBubbleDic().Values)
			{
				if (go == null)
				{
				}
				else
				{
					go.transform.rotation = LayerManager.Instance.getWorldCamera().transform.rotation;
				}
			}
		}
	}

	#endregion
}
