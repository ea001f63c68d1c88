/*
 * Shows a tip window with a title and message, and calls the caller's finish delegate once when
 * the window is closed.
 */
using UnityEngine;

public class StoryTipWindow : MonoBehaviour {
	
	public UILabel titleLabel;
	
	public UILabel contentLabel;
	
	public UIScrollBar scrollBar;
	
	public delegate void DialogueFinishFunc();
	
	private DialogueFinishFunc _dialogueFinishFunc;
	
	private static string NAME = "Prefabs/window/StoryTipWindow";
	
	public static void ShowTip(TipsInst inst, DialogueFinishFunc dialogueFinishFunc)
	{
		GameObject go = ModuleManager.Instance.OpenModule(NAME, ModuleBelongLayerConst.GUIDE);
		StoryTipWindow tipWindow = go.GetComponentInChildren<StoryTipWindow>();
		
		tipWindow.Show(inst, dialogueFinishFunc);
	}
	
	public void Show(TipsInst inst, DialogueFinishFunc dialogueFinishFunc)
	{
		titleLabel.text = inst.title;
		contentLabel.text = SceneStoryPlayer.HandlerTalkMsg(inst.msg);
		// After a 0.01-second delay, the scroll bar is set back to value 0 once the new content is
		// assigned.
		Invoke("ResetScrollBar", 0.01f); //修正滚动条位置
		_dialogueFinishFunc = dialogueFinishFunc;
	}
	
	private void ResetScrollBar()
	{
        scrollBar.scrollValue = 0f;
	}
	
	public void OnCloseButton()
	{
		ModuleManager.Instance.CloseModule(NAME);
		// The delegate is cleared after its call, so a second close does not run it again.
		if(_dialogueFinishFunc != null)
		{
			_dialogueFinishFunc();
			_dialogueFinishFunc = null;
		}
	}
}
