/*
 * Points at the download button in DownLoadPanel with a reward prompt and finishes immediately,
 * without waiting for a click.
 */
using UnityEngine;

public class GuideOpenDownloadPanel : BaseGuideAction
{
	public GuideOpenDownloadPanel()
	{
		
	}
	
	override protected void DoExcute()
	{			

        GameObject button = Utility.GetGameObjectWithNameLink("DownLoadPanel", "DownLownBtn");
		string msg = I18nMessagesManager.gettext("更新资源后可领取丰厚奖励");
		
		PointToGameObject.Instance.PointTo(button,null,null,null, msg,0,0, true,false,
		                                   GuideTipDirection.Auto,0f, 60);
        Finish(); 
	}
	
}
