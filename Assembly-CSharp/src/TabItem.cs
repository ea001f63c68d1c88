/*
 * Tints a tab to show whether it is checked. OnActivate recolours every child UISprite, full white
 * when checked and grey when not, and then passes _type and the new state to OnTabItemSelected.
 */
using UnityEngine;

public class TabItem : MonoBehaviour
{
	public delegate void TabItemSelected(string type_, bool selected_);
	
    public string _type;
    
    public TabItemSelected OnTabItemSelected;
    
    private void OnActivate( bool checked_ )
    {
		SetChecked(checked_);
		
        if (OnTabItemSelected != null)
        {
            OnTabItemSelected(_type, checked_);
        }
    }
    
    private void SetChecked( bool checked_)
    { 
    	if (checked_)
   		{
   			UISprite[] sprites = gameObject.GetComponentsInChildren<UISprite>();
   			for (int i = 0,count = sprites.Length; i< count; ++ i)
   			{
   				sprites[i].color = new Color(1.0f,1.0f,1.0f,1.0f);
   			}
   		}
   		else
   		{
   			UISprite[] sprites = gameObject.GetComponentsInChildren<UISprite>();
   			// 100/255 is about 0.39, so unchecked sprites drop to roughly 39% brightness while
   			// staying opaque.
   			float sc = 100.0f/255.0f;
   			for (int i = 0,count = sprites.Length; i< count; ++ i)
   			{
                sprites[i].color = new Color(sc, sc, sc, 1f);
   			}
   		}
    }
}
