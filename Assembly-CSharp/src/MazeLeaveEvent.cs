using UnityEngine;
using com.obrevel.xy.modules.scene.dto;

/// <summary>
/// The maze's top-right panel: the maze's name, and the button that leaves it for the scene a
/// login would land in (sceneMap.loginSceneId).
/// </summary>
public class MazeLeaveEvent : MonoBehaviour
{
	public UILabel nameLabel;

	private SceneDto _dto;

	public void SetData(SceneDto dto)
	{
		_dto = dto;
		if (nameLabel != null)
		{
			nameLabel.text = dto.name;
		}
	}

	void OnLeaveBtn()
	{
		if (_dto == null || _dto.sceneMap.loginSceneId <= 0)
		{
			return;
		}
		int sceneId = _dto.sceneMap.loginSceneId;
		WindowManager.openConfirmWindow(I18nMessagesManager.gettext("提示"), I18nMessagesManager.gettext("确定离开迷宫吗？"),
			() => { WorldManager.Instance.Enter(sceneId); });
	}
}
