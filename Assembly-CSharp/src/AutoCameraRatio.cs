using UnityEngine;

/// <summary>
/// Letterboxes or pillarboxes one camera so its view keeps the aspect ratio in num.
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
		float num = 1.77916675f;
		float num2 = (float)Screen.width * 1f / ((float)Screen.height * 1f);
		// Ratio of screen aspect to target; for example a 4:3 screen gives 1.333 / 1.779 ≈ 0.75.
		float num3 = num2 / num;
		GameDebuger.Log(num3);
		Rect rect = RatioCamera.rect;
		// Screen narrower than the target: full width, reduced height centred vertically; 0.75
		// gives y = 0.125.
		if (num3 < 1f)
		{
			rect.width = 1f;
			rect.height = num3;
			rect.x = 0f;
			rect.y = (1f - num3) / 2f;
			RatioCamera.rect = rect;
			return;
		}
		// Screen wider than the target: full height, width shrunk by the inverse and centred
		// horizontally.
		float num4 = 1f / num3;
		rect.width = num4;
		rect.height = 1f;
		rect.x = (1f - num4) / 2f;
		rect.y = 0f;
		RatioCamera.rect = rect;
	}
}
