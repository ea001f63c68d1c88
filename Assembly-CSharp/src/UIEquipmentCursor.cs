/*
 * Makes a cursor object follow the mouse and lets any code set or clear what it shows through
 * static methods. The latest Awake takes the static instance, and OnDestroy clears it. Each static
 * call does nothing without an instance and otherwise forwards to the child UIEquipmentCursorItem
 * found in Start.
 */
using UnityEngine;

public class UIEquipmentCursor : MonoBehaviour
{
    private static UIEquipmentCursor mInstance = null;

    public Camera uiCamera;
    
    private Transform mTrans = null;
    private UIEquipmentCursorItem mCursorItem = null;
    
	void  Awake ()
	{
        mInstance = this;
	}

    void OnDestroy()
    {
        mInstance = null;
    }

	// Use this for initialization
	void Start () {
        mTrans = this.transform;
        mCursorItem = GetComponentInChildren<UIEquipmentCursorItem>();
        
        if (uiCamera == null)
        {
            uiCamera = LayerManager.Instance.getUICamera();
        }
	}
	
	// Update is called once per frame
	void Update () {
        Vector3 mousePos = Input.mousePosition;
        if (uiCamera != null)
        {
		    Vector3 tempPos = uiCamera.ScreenToWorldPoint(mousePos);
	        Vector3 temp = mTrans.position;
	        // Only x and y follow the mouse; the cursor keeps its own depth.
	        temp.x = tempPos.x;
	        temp.y = tempPos.y;
	        mTrans.position = temp;
	    
		    if (uiCamera.isOrthoGraphic)
		    {
			    mTrans.localPosition = NGUIMath.ApplyHalfPixelOffset(mTrans.localPosition, mTrans.localScale);
		    }
		}
		else
		{
		    // Without a camera, the screen position is moved to a centred origin: on a 1280×720
		    // screen, the mouse at (640, 360) becomes (0, 0).
		    mousePos.x -= Screen.width * 0.5f;
		    mousePos.y -= Screen.height * 0.5f;
		    mTrans.localPosition = NGUIMath.ApplyHalfPixelOffset(mousePos, mTrans.localScale);
		}
	}
	
	public static void Clear()
	{
	    if (UIEquipmentCursor.mInstance != null)
	    {
	        UIEquipmentCursor.mInstance.mCursorItem.Clear();
	    }
	}
	
	public static void Set(UIAtlas iconAtlas, string iconSpriteName, int count, int quality)
	{
		if (UIEquipmentCursor.mInstance != null)
		{
    	    UIEquipmentCursor.mInstance.mCursorItem.Set(iconAtlas, iconSpriteName, count, quality);
    	}
	}

    public static void UpdateCount(int count)
    {
        if (UIEquipmentCursor.mInstance != null)
        {
            UIEquipmentCursor.mInstance.mCursorItem.SetCount(count);
        }
    }
}
