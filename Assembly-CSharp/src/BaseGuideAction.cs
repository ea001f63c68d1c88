/*
 * Base for guide steps. Excute starts DelayExcute, which waits two end-of-frame yields and then
 * calls the subclass's DoExcute. Finish stops that coroutine and destroys this component.
 * Subclasses can call AddGuideTip to put a clickable tip under the guide UI anchor that sends a
 * named message back to this GameObject.
 */
using UnityEngine;
using System.Collections;

public class BaseGuideAction : MonoBehaviour, IGuideAction {
	protected UIButtonMessage _guideButtonMessage;
	protected UISprite _guideSprite;
	
	public bool NeedReExcute = false;
	
	protected void AddGuideTip(string prefab, string functionName, bool needTween = true)
	{
		//获得children数量
		int childrenCount = LayerManager.Instance.getGuideUIAnchor().transform.childCount;
		
		// The offset passed grows by 60 for each child already under the anchor; with two tips
		// present the new one gets 120.
		GameObject tip = Utility.AddChild(LayerManager.Instance.getGuideUIAnchor(), (GameObject)ResourcePoolManager.Instance.SpawnUIPrefab(prefab), childrenCount * 60, 0, 10);
		//tip回移
		if(needTween)
			iTween.MoveFrom(tip, iTween.Hash("x", Mathf.Abs(LayerManager.Instance.getGuideUIAnchor().transform.localPosition.x), "y", 0, "z", 10, "time", 0.7f, "easetype", "easeOutSine", "isLocal", true, "delay", 1.5f)); 
		_guideButtonMessage = tip.AddComponent<UIButtonMessage>();
		_guideButtonMessage.target = gameObject;
		_guideButtonMessage.functionName = functionName;
		UISprite[] childrenSprite = tip.GetComponents<UISprite>();
		Transform spriteTransform = tip.transform.Find("IconSprite");
		// Requires the prefab to have a child named IconSprite that carries a UISprite.
		_guideSprite = spriteTransform.GetComponent<UISprite>();
	}
	
	public string GetActiveType()
	{
		return string.Empty;
	}
	
	public string GetActiveParam()
	{
		return string.Empty;
	}
	
	public void Excute()
	{
		// The coroutine is started by name so that Finish can stop it with StopCoroutine(string).
		StartCoroutine("DelayExcute");
	}
	
	IEnumerator DelayExcute()
	{
		//等待1帧以让pointto加入好友按钮到layerManager的_guideUIAnchor上，确保guide层时在其他ui界面之上的
		yield return new WaitForEndOfFrame();
		//等待1帧让pointto里的findbutton函数，在update中执行
		yield return new WaitForEndOfFrame();
		DoExcute();
	}
	
	protected virtual void DoExcute()
	{
		
	}
	
	public virtual void Finish()
	{
		// Uses Unity's overloaded null check, under which a destroyed component compares equal to
		// null.
		if(this != null)
			StopCoroutine("DelayExcute");
		// Removes only this component, not its GameObject.
		DestroyImmediate(this);
	}
}
