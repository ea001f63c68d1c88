using UnityEngine;

/// <summary>
/// Letterboxes or pillarboxes one camera so its view keeps the aspect ratio in targetAspect.
/// </summary>
public class AutoCameraRatio : MonoBehaviour
{
	public Camera RatioCamera;

	private void Start()
	{
		changeAspect();
	}

	private void Update()
	{
	}

	private void changeAspect()
	{
		float targetAspect = 1.77916675f;
		float screenAspect = Screen.width * 1f / (Screen.height * 1f);
		// Ratio of screen aspect to target; for example a 4:3 screen gives 1.333 / 1.779 ≈ 0.75.
		float ratio = screenAspect / targetAspect;
		GameDebuger.Log(ratio);
		Rect rect = RatioCamera.rect;
		// Screen narrower than the target: full width, reduced height centred vertically; 0.75
		// gives y = 0.125.
		if (ratio < 1f)
		{
			rect.width = 1f;
			rect.height = ratio;
			rect.x = 0f;
			rect.y = (1f - ratio) / 2f;
			RatioCamera.rect = rect;
			return;
		}
		// Screen wider than the target: full height, width shrunk by the inverse and centred
		// horizontally.
		float widthShare = 1f / ratio;
		rect.width = widthShare;
		rect.height = 1f;
		rect.x = (1f - widthShare) / 2f;
		rect.y = 0f;
		RatioCamera.rect = rect;
	}
}
