/*
 * Points once at the pet button and passes OnGuidePause as the click callback, so the click itself
 * finishes the guide; DestroyIt also finishes it.
 */
using UnityEngine;

public class GuidePetLearnSkillOnlyTip : BaseGuideAction
{
	public GuidePetLearnSkillOnlyTip()
		: base()
	{
	
	}
	
	protected override void DoExcute()
	{
		NeedReExcute = true;
		GameObject go = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/3/3_Pet");
        // No pause callback is passed, so only the click or DestroyIt ends this guide.
        PointToGameObject.Instance.PointTo(go, OnGuidePause, null,null, 
            I18nMessagesManager.gettext("点击给妖灵学习技能"));
	}
	
	private void OnGuidePause()
	{
		Finish();
	}
	
	public void DestroyIt()
	{
		Finish();
	}
}
