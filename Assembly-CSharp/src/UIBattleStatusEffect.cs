/*
 * Floats a status-effect sprite above a battle unit: each LateUpdate places this object at the
 * target's screen spot in UI space, while iTween raises the child sprite 50 local units over two
 * seconds and then destroys the object.
 */
using UnityEngine;

public class UIBattleStatusEffect : MonoBehaviour
{
	private UISprite effectSprite = null;
	
	private Transform myTransform = null;
	private Transform targetTransform = null;
	private Camera cam = null;
    void Awake()
    {
        effectSprite = GetComponentInChildren<UISprite>();
		if(effectSprite == null)
		{
			GameDebuger.Log("Can't Find Effect Sprite");
			return;
		}
        myTransform = transform;
    }

    public void ShowStatusEffect(Camera battleCam, GameObject parent, GameObject target)
    {
        if (target == null)
            return;

        if (parent == null)
            return;

		if(battleCam == null)
			return;
		
		if(effectSprite == null)
			return;
		
		effectSprite.MakePixelPerfect();
		
		targetTransform = target.transform;
		cam = battleCam;
		myTransform.localScale = new Vector3(myTransform.localScale.x, myTransform.localScale.y, 1.0f);
		
		iTween.MoveTo(effectSprite.gameObject, 
                      iTween.Hash("y", myTransform.localPosition.y + 50.0f, 
									"time", 2.0f,
                                    "oncompletetarget", gameObject, "oncomplete", "DestroyMe",
									"isLocal", true));
    }
	
	void LateUpdate()
	{
		if(targetTransform == null)
			return;
		
		if(cam == null)
			return;
		
		if(effectSprite == null)
			return;
		
		// Battle-camera viewport coordinates are mapped into the UI camera's world; running in
		// LateUpdate follows the target after it has moved this frame.
		Vector3 targetCamPos = cam.WorldToViewportPoint(targetTransform.position);
		Vector3 targetUIPos = UICamera.currentCamera.ViewportToWorldPoint(targetCamPos);
		
		// Z is flattened to 0 so the sprite stays on the UI plane.
		targetUIPos.z = 0.0f;
		
		myTransform.position = targetUIPos;
	}

    private void DestroyMe()
    {
        Destroy(gameObject);
    }
}
