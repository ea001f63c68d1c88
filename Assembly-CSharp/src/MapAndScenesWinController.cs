/*
 * Switches a map window between three tabs: world map (1), area map (2) and current scene (3). It
 * records the choice in ProxyMapAndScenesModule.CurrTabType. The world and area tabs share
 * WorldMapPanel and differ only in the open call it receives, while the scene tab shows
 * CurrScenesPanel instead. Each switch gives the chosen button the selected sprite and the other
 * two the unselected one, and hides the panel not in use. Start hands the panel a back-reference
 * before any tab is opened.
 */
using UnityEngine;

public class MapAndScenesWinController : MonoBehaviour
{
    const string SELECTEDBTN = "ANNIU";
    const string UNSELECTEDBTN = "ANNIU3";
    public UIButton WorldMapButton;

    public UIButton AreaMapButton;

    public WorldMapPanelController WorldMapPanel;

    public UIButton CurrSceneButton;

    public ScenesNpcWinController CurrScenesPanel;

	void Start () {
		WorldMapPanel.Init(this);
	}

	public void setInvisible(){
		WorldMapPanel.gameObject.SetActive(false);
		CurrScenesPanel.gameObject.SetActive(false);
	}

    public void OnWorldMapBtn()
    {

		// Skips the work when the shared panel is already showing this tab, so a repeated click
		// does not reopen the world map; it still runs when the panel is active but on the area
		// tab.
		if (!NGUITools.GetActive(WorldMapPanel.gameObject) || ProxyMapAndScenesModule.CurrTabType != 1) {
			ProxyMapAndScenesModule.CurrTabType = 1;
			UISprite temp = WorldMapButton.GetComponentInChildren<UISprite>();
			temp.spriteName = SELECTEDBTN;
			temp = AreaMapButton.GetComponentInChildren<UISprite>();
			temp.spriteName = UNSELECTEDBTN;
			temp = CurrSceneButton.GetComponentInChildren<UISprite>();
			temp.spriteName = UNSELECTEDBTN;
			WorldMapPanel.gameObject.SetActive(true);
			WorldMapPanel.OpenWorldMap();
			CurrScenesPanel.gameObject.SetActive(false);
		}

    }


    public void OnAreaMapBtn()
    {
		if (!NGUITools.GetActive(WorldMapPanel.gameObject) || ProxyMapAndScenesModule.CurrTabType != 2) {
			ProxyMapAndScenesModule.CurrTabType = 2;
			UISprite temp = AreaMapButton.GetComponentInChildren<UISprite>();
			temp.spriteName = SELECTEDBTN;
			temp = WorldMapButton.GetComponentInChildren<UISprite>();
			temp.spriteName = UNSELECTEDBTN;
			temp = CurrSceneButton.GetComponentInChildren<UISprite>();
            temp.spriteName = UNSELECTEDBTN;
			WorldMapPanel.gameObject.SetActive(true);
            WorldMapPanel.OpenAreaMap(0);
            CurrScenesPanel.gameObject.SetActive(false);
		}

    }

	/// <summary>
	/// Selects the area tab visually without telling WorldMapPanel which area to show, unlike the
	/// id overload and OnAreaMapBtn, which passes 0.
	/// </summary>
	public void OpenAreaMap() {
		if (!NGUITools.GetActive(WorldMapPanel.gameObject) || ProxyMapAndScenesModule.CurrTabType != 2) {
			ProxyMapAndScenesModule.CurrTabType = 2;
			UISprite temp = AreaMapButton.GetComponentInChildren<UISprite>();
			temp.spriteName = SELECTEDBTN;
			temp = WorldMapButton.GetComponentInChildren<UISprite>();
			temp.spriteName = UNSELECTEDBTN;
			temp = CurrSceneButton.GetComponentInChildren<UISprite>();
			temp.spriteName = UNSELECTEDBTN;
			WorldMapPanel.gameObject.SetActive(true);
			CurrScenesPanel.gameObject.SetActive(false);
		}
	}

	public void OpenAreaMap(int id) {
		if (!NGUITools.GetActive(WorldMapPanel.gameObject) || ProxyMapAndScenesModule.CurrTabType != 2) {
			ProxyMapAndScenesModule.CurrTabType = 2;
			UISprite temp = AreaMapButton.GetComponentInChildren<UISprite>();
			temp.spriteName = SELECTEDBTN;
			temp = WorldMapButton.GetComponentInChildren<UISprite>();
			temp.spriteName = UNSELECTEDBTN;
			temp = CurrSceneButton.GetComponentInChildren<UISprite>();
			temp.spriteName = UNSELECTEDBTN;
			WorldMapPanel.gameObject.SetActive(true);
			WorldMapPanel.OpenAreaMap(id);
			CurrScenesPanel.gameObject.SetActive(false);
		}
	}

    public void OnSceneBtn()
    {
		// The tab type is set before the guard, so it becomes 3 even when the scene panel is
		// already visible; the guard looks only at that panel, not at the stored tab.
		ProxyMapAndScenesModule.CurrTabType = 3;
		if (!NGUITools.GetActive(CurrScenesPanel.gameObject)) {
			UISprite temp = CurrSceneButton.GetComponentInChildren<UISprite>();
			temp.spriteName = SELECTEDBTN;
			temp = WorldMapButton.GetComponentInChildren<UISprite>();
			temp.spriteName = UNSELECTEDBTN;
			temp = AreaMapButton.GetComponentInChildren<UISprite>();
			temp.spriteName = UNSELECTEDBTN;
            WorldMapPanel.gameObject.SetActive(false);
            CurrScenesPanel.gameObject.SetActive(true);
			CurrScenesPanel.Reposition();
		}
    }



    public void Distory()
    {
        // Tears down both panels and stops the world panel's flicker.
        WorldMapPanel.Distory();
        WorldMapPanel.StopFlicker();
        CurrScenesPanel.Distory();
    }

	public void OnClose(){
		ProxyMapAndScenesModule.Close ();
	}
}
