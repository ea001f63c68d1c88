/*
 * Builds a horizontal, draggable row of AI buttons from a list of GameAi entries and removes it
 * again. Awake loads the button prefab. Start hides the companion objects and sets up the grid
 * spacing and drag axis. Init shows and places the companions, adds one button per entry under the
 * object named "AIPanel" and asks the grid to lay out; it reads uiGrid, so Start must have run
 * first. DestroyAll hides the companions and the right-panel objects of UILeftButtonPanel, then
 * destroys every child of this object.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.game.data;

public class UISelectAIPanel : MonoBehaviour
{
    private UIGrid uiGrid;
    public GameObject[] gameobjectToHide;
    private GameObject mAIButtonPrefab;

    private void Awake()
    {
        mAIButtonPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/SkillAndAI/AIButton") as GameObject;
    }

    private void Start()
    {
        foreach (GameObject gameobject in gameobjectToHide)
        {
            gameobject.SetActive(false);
        }
        UIGrid mUIGrid = GetComponent<UIGrid>();
        if (null != mUIGrid)
        {
            uiGrid = mUIGrid;
        }
        uiGrid = gameObject.AddComponent<UIGrid>();

        // Each button cell is 210 wide and 150 tall when the grid repositions.
        if (null != uiGrid)
        {
            uiGrid.cellWidth = 210;
            uiGrid.cellHeight = 150;
        }
        UIDraggablePanel mDragPanel = GetComponent<UIDraggablePanel>();

        if (null == mDragPanel)
        {
            mDragPanel = gameObject.AddComponent<UIDraggablePanel>();
        }
        if (mDragPanel != null)
        {
            // A scale of (1,0,0) lets drags move the panel only along x.
            mDragPanel.scale = new Vector3(1, 0, 0);
        }
    }

    public void Init(List<GameAi> aiList)
    {
        UIPanel panel = GetComponent<UIPanel>();
        if (panel != null)
        {
            panel.clipping = UIDrawCall.Clipping.SoftClip;
            // The clip range is centre then size: a 600 by 200 window centred at x 185.
            panel.clipRange = new Vector4(185, 0, 600, 200);

        }
        foreach (GameObject gameobject in gameobjectToHide)
        {
            if (gameobject != null)
            {
                gameobject.SetActive(true);
            }
        }
        GameObject prefab = mAIButtonPrefab;

        // If the prefab failed to load, the companions stay shown but no buttons are added.
        if (prefab == null) { GameDebuger.Log("prefab == null", true); return; }

        GameObject panel2 = GameObject.Find("AIPanel");

        panel2.transform.localPosition = new Vector3(-381.5f, 10, 0);
        // Indexes 0 and 1 are read directly, so gameobjectToHide needs at least two entries here.
        gameobjectToHide[0].transform.localPosition = new Vector3(-530, 10, 0);
        gameobjectToHide[1].transform.localPosition = new Vector3(130.01f, 10, 0);
        foreach (GameAi gameai in aiList)
        {
            GameObject go = NGUITools.AddChild(panel2, prefab);
            UIAIButton script = go.GetComponent<UIAIButton>();
            script.Init(gameai, this);
        }

        uiGrid.repositionNow = true;
    }

    public void DestroyAll()
    {
        GameObject panel = GameObject.Find("Anchor-Left_Center");

        foreach (GameObject go in panel.GetComponent<UILeftButtonPanel>().UIRightPanel)
        {
            if (go != null)
            {
                go.SetActive(false);
            }
        }
        foreach (GameObject go in gameobjectToHide)
        {
            if (go != null)
            {
                go.SetActive(false);
            }
        }
        int _childCount = transform.childCount;
        // Counts down from the last child; Destroy takes effect at frame end, so the count read
        // beforehand stays valid.
        for (int i = _childCount - 1; i >= 0; i--)
        {
            Destroy(transform.GetChild(i).gameObject);
        }
    }

    private void Update()
    {

    }
}
