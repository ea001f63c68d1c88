/*
 * OpenGuide points at the main UI head sprite with the caller's tip, empty by default, and
 * finishes at once without waiting for a click.
 */
using cn.gecko.player.msg;

using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.dto;

public class GuideHeroHeadSprite : BaseGuideAction
{
	public GuideHeroHeadSprite()
        : base()
	{
	}
	
	public void OpenGuide(string tip = "")
	{
		UnityEngine.GameObject headSprite = Utility.GetGameObjectWithNameLink("MainUIObject", "TopLeftAnchor/PlayerInfoPane/PlayerInfoGroup/HeadSprite");
        PointToGameObject.Instance.PointTo(headSprite, null, null, null, tip, 20, -20, true, guideTimeCount: 60);
		Finish();
	}

}
