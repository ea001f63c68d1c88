using UnityEngine;
using com.obrevel.xy.modules.scene.dto;

/// <summary>
/// The change between two scenes: the screen fades to black with the new scene's name while its
/// map loads (by sceneMap.sceneResId when positive, else by the scene id), then fades in again.
/// start runs before the load begins, finish once the map is loaded.
/// </summary>
public static class SceneChangeEffect
{
	public delegate void StartLoadMapDelegate();

	public delegate void FinishEffectDelegate(bool allFinish, bool isAutoHangUp);

	private const float FADE_TIME = 0.5f;

	public static void Show(SceneDto dto, StartLoadMapDelegate start, FinishEffectDelegate finish, bool isAutoHangUp)
	{
		AppUtils.FadeOut(null, dto.name, FADE_TIME);
		if (start != null)
		{
			start();
		}
		int resId = dto.sceneMap.sceneResId > 0 ? dto.sceneMap.sceneResId : dto.id;
		WorldMapLoader loader = LayerManager.Instance.getWorldLayer().GetComponent<WorldMapLoader>();
		loader.loadMapFinish = delegate(bool allFinish)
		{
			if (!allFinish)
			{
				return;
			}
			loader.loadMapFinish = null;
			if (finish != null)
			{
				finish(true, isAutoHangUp);
			}
			AppUtils.FadeIn(null, FADE_TIME);
		};
		loader.LoadMap(resId);
	}
}
