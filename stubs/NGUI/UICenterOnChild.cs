// Small replacement for the NGUI library (UICenterOnChild): springs the draggable panel above it so
// the child nearest to the middle of the view is centred (when enabled and after each drag), then
// calls onFinished.
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
	public SpringPanel.OnFinished onFinished;

	GameObject mCenteredObject;

	public GameObject centeredObject { get { return mCenteredObject; } }

	void OnEnable()
	{
		Recenter();
	}

	void Recenter()
	{
		UIDraggablePanel drag = NGUITools.FindInParents<UIDraggablePanel>(gameObject);
		if (drag == null) return;
		drag.onDragFinished = Recenter;
		UIPanel panel = drag.panel;
		if (panel == null) return;
		Transform pt = panel.transform;
		Vector3 middle = pt.TransformPoint(new Vector3(panel.clipRange.x, panel.clipRange.y, 0f));
		Transform closest = null;
		float min = float.MaxValue;
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform t = transform.GetChild(i);
			if (!t.gameObject.activeSelf) continue;
			float d = (t.position - middle).sqrMagnitude;
			if (d < min)
			{
				min = d;
				closest = t;
			}
		}
		if (closest == null) return;
		mCenteredObject = closest.gameObject;
		Vector3 offset = pt.InverseTransformPoint(closest.position) - pt.InverseTransformPoint(middle);
		if (drag.scale.x == 0f) offset.x = 0f;
		if (drag.scale.y == 0f) offset.y = 0f;
		offset.z = 0f;
		SpringPanel.Begin(drag.gameObject, pt.localPosition - offset, 8f).onFinished = onFinished;
	}
}
