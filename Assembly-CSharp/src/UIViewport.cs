/*
 * Each LateUpdate, projects the two corner transforms through sourceCamera to screen points and
 * sets this camera's normalized viewport rect to the area between them. It then sets the
 * orthographic size to fullSize times that rect's height.
 */
using UnityEngine;

/// <summary>
/// Similar to UIStretch, but ensures that the aspect ratio of the viewport with objects to be pinned remains the same.
/// </summary>

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
	public Transform topLeft;
	public Transform bottomRight;
        public float fullSize = 1.0f;

	Camera mCam;

	void Start ()
	{
		mCam = camera;
		if (sourceCamera == null) sourceCamera = Camera.main;
	}

	void LateUpdate ()
	{
		if (topLeft != null && bottomRight != null)
		{
			Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
			Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);

			// Rect is in normalized 0–1 viewport units, with y taken from br because screen y
			// grows upward; e.g. tl (100,500) and br (300,200) on a 1000x1000 screen give (0.1,
			// 0.2, 0.2, 0.3).
			Rect rect = new Rect(tl.x / Screen.width, br.y / Screen.height,
				(br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);
                        float targetSize = fullSize * rect.height;
                        if (rect != mCam.rect)
                        {
                                mCam.rect = rect;
                        }
                        if (mCam.orthographicSize != targetSize)
                        {
                                mCam.orthographicSize = targetSize;
                        }
		}
	}
}
