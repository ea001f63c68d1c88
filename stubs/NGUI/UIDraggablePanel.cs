// Small replacement for the NGUI library (UIDraggablePanel): a clipped panel whose content can be
// scrolled; scale says which axes move (x, y). The scroll bars' values scroll it (0: the top left
// of the content in view, 1: the bottom right). There is no pointer, so nothing drags it.
using UnityEngine;

public class UIDraggablePanel : MonoBehaviour
{
	public delegate void OnDragFinished();

	public Vector3 scale = new Vector3(1f, 1f, 0f);
	public float momentumAmount = 35f;
	public UIScrollBar horizontalScrollBar;
	public UIScrollBar verticalScrollBar;
	public OnDragFinished onDragFinished;

	public Vector3 currentMomentum = Vector3.zero;

	public UIPanel panel { get { return GetComponent<UIPanel>(); } }

	/// <summary>
	/// Bounds of the content in the panel's local space.
	/// </summary>
	public Bounds bounds { get { return NGUIMath.CalculateRelativeWidgetBounds(transform); } }

	void Start()
	{
		if (horizontalScrollBar != null) horizontalScrollBar.onChange += OnScrollBar;
		if (verticalScrollBar != null) verticalScrollBar.onChange += OnScrollBar;
	}

	void OnScrollBar(UIScrollBar sb)
	{
		SetDragAmount(horizontalScrollBar != null ? horizontalScrollBar.scrollValue : 0f,
			verticalScrollBar != null ? verticalScrollBar.scrollValue : 0f);
	}

	public void DisableSpring()
	{
		SpringPanel sp = GetComponent<SpringPanel>();
		if (sp != null) sp.enabled = false;
	}

	/// <summary>
	/// Moves the panel's object by relative and its clip area back by as much: the content scrolls.
	/// </summary>
	public void MoveRelative(Vector3 relative)
	{
		transform.localPosition += relative;
		UIPanel p = panel;
		if (p == null) return;
		Vector4 cr = p.clipRange;
		cr.x -= relative.x;
		cr.y -= relative.y;
		p.clipRange = cr;
	}

	/// <summary>
	/// Scrolls back to the top left of the content.
	/// </summary>
	public void ResetPosition()
	{
		SetDragAmount(0f, 0f);
	}

	void SetDragAmount(float x, float y)
	{
		UIPanel p = panel;
		if (p == null) return;
		DisableSpring();
		Bounds b = bounds;
		Vector4 cr = p.clipRange;
		float hw = cr.z * 0.5f;
		float hh = cr.w * 0.5f;
		float sx = p.clipping == UIDrawCall.Clipping.SoftClip ? p.clipSoftness.x : 0f;
		float sy = p.clipping == UIDrawCall.Clipping.SoftClip ? p.clipSoftness.y : 0f;
		Vector3 move = Vector3.zero;
		if (scale.x != 0f && b.size.x > 0f) move.x = cr.x - Mathf.Lerp(b.min.x + hw - sx, b.max.x - hw + sx, x);
		if (scale.y != 0f && b.size.y > 0f) move.y = cr.y - Mathf.Lerp(b.max.y - hh + sy, b.min.y + hh - sy, y);
		MoveRelative(move);
	}
}
