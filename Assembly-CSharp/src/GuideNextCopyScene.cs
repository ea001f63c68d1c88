/*
 * Points at the remaining-pet label in the copy scene's top-right panel to lead toward the next
 * scene. It clears NeedReExcute and finishes immediately, without waiting for a click.
 */
using UnityEngine;

public class GuideNextCopyScene : BaseGuideAction
{
	public GuideNextCopyScene()
	{
		
	}
	
	override protected void DoExcute()
	{

        NeedReExcute = false;

        GameObject copyPane = GameObject.Find("TopRightCopy/Remainder/RemainPetCountLbl");
		PointToGameObject.Instance.PointTo(copyPane, null,null,null,
		                                   I18nMessagesManager.gettext("点击这里通往下一关场景"),0f,0f,
                                           false, false, GuideTipDirection.Auto, 0f, 60);
		Finish();
	}

	private void OnGuidePause()
	{
		Finish();
	}
}
