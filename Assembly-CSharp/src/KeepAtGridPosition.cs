using UnityEngine;

/// <summary>
/// Snaps the draggable panel so its centre lands midway between two adjacent grid children after a
/// drag.
/// </summary>
public class KeepAtGridPosition : MonoBehaviour
{
    public SpringPanel.OnFinished onFinished;
    UIDraggablePanel mDrag;
    public float springStrength=8.0f;

	public int itemsPerPage = 4;
	
	void OnEnable()
    {
        Recenter();
	}

    void OnDragFinished()
    {
        if (enabled) Recenter();
   	}
    public void Recenter()
    {
        if (mDrag == null)
        {
            // Looked up lazily once; without a parent UIDraggablePanel the component disables
            // itself.
            mDrag = NGUITools.FindInParents<UIDraggablePanel>(gameObject);

            if (mDrag == null)
            {
                Debug.LogWarning(GetType() + " requires " + typeof(UIDraggablePanel) + " on a parent object in order to work", this);
                enabled = false;
                return;
            }
            else
            {
                // Automatically listen to the drag events
                mDrag.onDragFinished = OnDragFinished;

                // Automatically listen to the scroll bar events if they were not listened to already
                if (mDrag.horizontalScrollBar != null)  mDrag.horizontalScrollBar.onDragFinished = OnDragFinished;
                if (mDrag.verticalScrollBar   != null)  mDrag.verticalScrollBar.onDragFinished   = OnDragFinished;
            }
        }
        
        if (mDrag.panel == null)
        {
            return;
        }

        var pnlTrans = mDrag.panel.cachedTransform;
        Vector3 scPanelPn = pnlTrans.localPosition;
        Vector4 cr = mDrag.panel.clipRange;
        // Adds the clip offset so the point is the visible centre rather than the panel origin.
        scPanelPn.x += cr.x; 
        scPanelPn.y += cr.y;
		
		scPanelPn = pnlTrans.parent.TransformPoint(scPanelPn);
		
        // Where the panel is at this moment in time (takes momentum into account)
        Vector3 futurePos = scPanelPn - mDrag.currentMomentum * ( mDrag.momentumAmount * 0.1f );
        
        // Stop movement, it will do nothing good, in my usage at least..
        mDrag.currentMomentum = Vector3.zero;
        
        float sqMin = float.MaxValue;
        Vector3 springDestination = scPanelPn;
        
        var gridTrans = transform;
        
        // no items? abort. Must have at least 5 ( for just four items, you don't need this script )
		if (gridTrans.childCount < 5)
			return;

		// With itemsPerPage 4 the loop runs from child 1 to childCount-3, pairing each child with
		// the next, so the first and last half page are never chosen as centres.
		for (int i = itemsPerPage/2 - 1, imax = gridTrans.childCount - itemsPerPage/2; i < imax; ++i )
        {
            var left = gridTrans.GetChild(i);
            var right = gridTrans.GetChild(i + 1);
            float sqDistLeftToRight = Vector3.SqrMagnitude(((right.position + left.position)/2) - futurePos);
            
            if (sqDistLeftToRight<sqMin)
            {
                sqMin = sqDistLeftToRight;
                springDestination = (right.position + left.position)/2;
            }
        }

        // Found transform and we're not on top of it? 
        if (springDestination != scPanelPn)
        { // This is the minimum position to spring to
            var localLoc = pnlTrans.InverseTransformPoint(springDestination);
            var localPnlLoc = pnlTrans.InverseTransformPoint(scPanelPn);

            // Any axis the drag scale locks is zeroed, so the spring moves only along allowed
            // axes.
            var localDiff = localLoc - localPnlLoc;
            
                // Constrain on movement as specified.
            if (mDrag.scale.x == 0f) localDiff.x = 0f;
            if (mDrag.scale.y == 0f) localDiff.y = 0f;
            if (mDrag.scale.z == 0f) localDiff.z = 0f;

            // Create a spring at the new position
            SpringPanel.Begin(mDrag.gameObject, pnlTrans.localPosition - localDiff, springStrength).onFinished = onFinished;
        }
    }

	
}
