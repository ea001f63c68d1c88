using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.scene.dto;

/// <summary>
/// The copy's top-right panel: how many monsters are left in the copy, and the button that leaves
/// it, keeping the copy's progress (CopyService.pauseCopy), for the scene a login would land in
/// (sceneMap.loginSceneId).
/// </summary>
public class CopyLeaveEvent : MonoBehaviour
{
	private const string REMAIN_LABEL = "Remainder/RemainPetCountLbl";

	private SceneDto _dto;

	public void SetPetCount(SceneDto dto)
	{
		_dto = dto;
		int count = CountMonsters(dto.personalNpcStates) + CountMonsters(dto.commonNpcStates);
		Transform label = transform.Find(REMAIN_LABEL);
		if (label != null)
		{
			label.GetComponent<UILabel>().text = count.ToString();
		}
	}

	private static int CountMonsters(System.Collections.Generic.List<NpcStateDto> states)
	{
		int count = 0;
		if (states != null)
		{
			foreach (NpcStateDto state in states)
			{
				if (state.npc is NpcMonster)
				{
					count++;
				}
			}
		}
		return count;
	}

	void OnLeaveBtn()
	{
		if (_dto == null || _dto.sceneMap.loginSceneId <= 0)
		{
			return;
		}
		int sceneId = _dto.sceneMap.loginSceneId;
		WindowManager.openConfirmWindow(I18nMessagesManager.gettext("提示"), I18nMessagesManager.gettext("确定离开副本吗？"),
			() => { ServiceRequestAction.requestServer(CopyService.pauseCopy(), string.Empty, delegate(GeneralResponse e) { WorldManager.Instance.Enter(sceneId); }); });
	}
}
