/*
 * On start, this gives the object a BoxCollider sized to the whole screen in UI units, then
 * removes itself so the sizing runs only once.
 */
using UnityEngine;

public class FullScreenCollider : MonoBehaviour 
{
	public FullScreenCollider()
	{

	}

	void Start()
	{
		GameObject gameObject = base.gameObject;
		BoxCollider component = gameObject.GetComponent<BoxCollider>();
		if(component == null)
		{
			component = gameObject.AddComponent<BoxCollider>();
		}
	
		if ( component != null )
		{
			// Screen pixels times this factor give UI units; 1920 pixels at 0.5 gives 960.
			float num = UIRoot.GetPixelSizeAdjustment(gameObject);
			float x = (float)Screen.width * num;
			float y = (float)Screen.height * num;
			Vector3 size = component.size;
			size.x = x;
			size.y = y;
			component.size = size;
		}

		Destroy(this);
	}
}
