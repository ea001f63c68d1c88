/*
 * The talent icon is added with OnGuideTalent as its handler. That handler removes the icon,
 * refreshes icon positions and opens the talent screen, but does not call Finish; DestoryIt both
 * removes the icon and finishes.
 */
using UnityEngine;

/// <summary>
/// Icon-tip guide: DoExcute shows the tip icon; the tip button's handler drives it.
/// </summary>
public class GuideOpenTalent : BaseGuideIconTipAction
{
	public GuideOpenTalent()
		: base()
	{
	
	}
	
	protected override void DoExcute()
	{
		AddGuideTip("Prefabs/Guide/GuideOpenTalentButton", "OnGuideTalent");
	}
	
	private void OnGuideTalent()
	{
        // While auto hang-up is active the click is ignored and the icon stays.
        if (PlayerModel.Instance.CheckAutoHangUp())
        {
            return;
        }
		
		// The icon is destroyed immediately so UpdateGuideIconPosition lays out the remaining
		// icons without it.
		Object.DestroyImmediate(_guideButtonMessage.gameObject);
		_guideButtonMessage = null;
		
		GuideManager.Instance.UpdateGuideIconPosition();
		ProxyMainModule.OpenTalent();
	}
	
	
	public void DestoryIt()
	{
		// The null check makes repeat calls only finish and relayout, without touching a destroyed
		// icon.
		if(_guideButtonMessage != null)
        {
            Object.DestroyImmediate(_guideButtonMessage.gameObject);
            _guideButtonMessage = null;
        }
		Finish();
		GuideManager.Instance.UpdateGuideIconPosition();
	}
}
