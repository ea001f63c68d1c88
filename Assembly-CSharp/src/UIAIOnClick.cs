/*
 * Toggles the AI selection panel. The first click fills an empty AIPanel from
 * UILeftButtonPanel._gameAiList. Later clicks alternately hide and show its children, together
 * with its gameobjectToHide list.
 */
using UnityEngine;

using System.Collections.Generic;
using com.obrevel.xy.modules.game.data;

public class UIAIOnClick : MonoBehaviour {
	private List<GameAi> _aiList;
	private bool isShow;
	
	// Use this for initialization
	void Start () {
		isShow = true;
	}
	
	public void StopAnimation()
	{
		this.StopAllCoroutines();
	}
	public void OnClick()
	{
	
		GameObject btnList = GameObject.Find("Anchor-Left_Center");
		if(btnList != null)
		{
			UILeftButtonPanel uiLeftButtonPanel = btnList.GetComponent<UILeftButtonPanel>();
			if(uiLeftButtonPanel != null)
			{
				// If the left panel is not found, _aiList keeps the list from an earlier click, or
				// null on the first.
				_aiList = uiLeftButtonPanel._gameAiList;
			}
		}
		GameObject AIPanel  = GameObject.Find("AIPanel");
		Transform aiPanelTransform = AIPanel != null ? AIPanel.transform : null;
		if(AIPanel != null)
		{
			if(aiPanelTransform.childCount == 0)
			{
				AIPanel.GetComponent<UISelectAIPanel>().Init(_aiList);
			}
			else
			{
				// isShow starts true in Start, so the first click after the panel is filled hides
				// it.
				if(isShow)
				{
					for(int i=0;i<aiPanelTransform.childCount;i++)
					{
						aiPanelTransform.GetChild(i).gameObject.SetActive(false);
					}
					foreach(GameObject obj in AIPanel.GetComponent<UISelectAIPanel>().gameobjectToHide)
					{
						obj.SetActive(false);
					}
					isShow = false;
				}
				else
				{
					for(int i=0;i<aiPanelTransform.childCount;i++)
					{
						aiPanelTransform.GetChild(i).gameObject.SetActive(true);
					}
					foreach(GameObject obj in AIPanel.GetComponent<UISelectAIPanel>().gameobjectToHide)
					{
						obj.SetActive(true);
					}
					isShow = true;
				}
			}
			
		}
	}
}
