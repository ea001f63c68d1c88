/*
 * Guides the player to teleport. It points at the teleport button, waits half a second after the
 * click, then points at the area-map tab unless the world map panel is already active, and finally
 * at the guide scene button inside map group 1700 before finishing. HasGuide is static and set
 * once DoExcute has run; nothing here resets it.
 */
using UnityEngine;

public class GuideUseSceneChangeProp : BaseGuideAction
{
	public GuideUseSceneChangeProp()
		: base()
	{

	}

    private GameObject pointGO;
	
	protected override void DoExcute()
    {
		NeedReExcute = true;
        GameObject sceneNameButton = Utility.GetGameObjectWithNameLink("MainUIObject",
            "TopLeftAnchor/TopLeftFunctionGroup/1_Teleport");
        // The first prompt passes no pause callback.
        PointToGameObject.Instance.PointTo(sceneNameButton, DelayOnSceneNameClick, null, null,
            I18nMessagesManager.gettext("打开寻路界面"));

        // Static, so the flag is shared by every instance.
        HasGuide = true;
    }

    /// <summary>
    /// 延迟打开寻路界面
    /// </summary>
    void DelayOnSceneNameClick()
    {
        // Invoke uses the method name as a string, so renaming OnSceneNameClick breaks the call
        // without a compile error; the window lookup runs 0.5 seconds after the click.
        Invoke("OnSceneNameClick", 0.5f);
    }

    void OnSceneNameClick()
    {
        GameObject MapAndScenesWin = Utility.GetGameObjectWithNameLink("MapAndScenesWin(Clone)", "WorldMapPanel");
        // A missing window or an inactive panel both lead to the area-map tab prompt.
        if (MapAndScenesWin == null || !MapAndScenesWin.activeSelf)
        {
            GameObject worldMapButton = Utility.GetGameObjectWithNameLink("MapAndScenesWin(Clone)",
                "TabBtnGroup/2_AreaMapButton");
            PointToGameObject.Instance.PointTo(worldMapButton, OnWorldMapClick, OnGuidePause, null,
                I18nMessagesManager.gettext("打开区域地图"));
        }
        else
        {
            OnWorldMapClick();
        }

    }

    void OnWorldMapClick()
    {
        // If the map group or its guide button is missing, no prompt is shown but Finish still
        // runs.
        GameObject pot = GameObject.Find("MapGroupPrefab_1700(Clone)");
        if(pot != null)
        {
            Transform target = pot.transform.Find("SceneGroup/SceneButton_Guide");
            if (target != null)
            {
                GameObject go = target.gameObject;
                PointToGameObject.Instance.PointTo(go, null, OnGuidePause, null,
                    I18nMessagesManager.gettext("传送到桃源乡"));
            }
            
        }
        Finish();
    }

    void OnGuidePause()
    {
        Finish();
    }

    public static bool HasGuide = false;
}
