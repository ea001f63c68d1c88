/*
 * Lets the mouse drag the object in world space while the left button is held. The object keeps
 * its screen depth and the offset from the point where it was grabbed.
 */
using UnityEngine;
using System.Collections;

[AddComponentMenu( "Scripts/DragTransform" )]
public class DragTransform : MonoBehaviour {

    public DragTransform () {
    }

    protected IEnumerator OnMouseDown () {
        Vector3 screenSpace = Camera.main.WorldToScreenPoint (this.transform.position);
        // The offset keeps the grabbed point under the cursor instead of snapping the object's
        // origin onto it.
        Vector3 offset = this.transform.position - Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenSpace.z));
        while (Input.GetMouseButton (0)) {
            Vector3 curScreenSpace = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenSpace.z);
            Vector3 curPosition = Camera.main.ScreenToWorldPoint (curScreenSpace) + offset;
            this.transform.position = curPosition;
           // Yielding resumes the loop on the next frame, until the button is released.
           yield return 1;
        }
    }
}
