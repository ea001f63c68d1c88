using UnityEngine;
using com.obrevel.xy.modules.player.data.title;
using System.Collections.Generic;

/// <summary>
/// Vertical list of title cells; each added cell is kept in _cells so selection can be toggled
/// across all of them.
/// </summary>
public class TitlePane : MonoBehaviour
{
    int _page;
    public int Page
    {
        set { _page = value; }
        get { return _page; }
    }
    GameObject mTitleCellPrefab;
    void Awake()
    {
        mTitleCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPlayerContent/Title/TitleCellPrefab") as GameObject;
    }
    List<TitleCell> _cells = new List<TitleCell>();


    /// <summary>
    /// Returns without adding anything when the cell prefab failed to load in Awake. The cell shows
    /// the title as unlocked when the player has it and as selected when he wears it.
    /// </summary>
    public void addTitle(Title dto)
    {
        GameObject prefab = mTitleCellPrefab;
        if (prefab == null)
        {
            GameDebuger.Log("prefab == null", true);
            return;
        }
        GameObject cell = NGUITools.AddChild(gameObject, prefab);
        TitleCell cellClass = cell.GetComponent<TitleCell>();
        List<int> currTitleIds = PlayerModel.Instance.GetPlayer().titleIds;
        cellClass.setData(dto, GetComponentInParent<PlayerTitleContent>(), currTitleIds != null && currTitleIds.Contains(dto.id), PlayerModel.Instance.GetPlayer().titleId == dto.id);
        _cells.Add(cellClass);
        gameObject.GetComponent<UITable>().Reposition();
    }

    /// <summary>
    /// Exactly one cell ends up selected: the one whose data id matches dto.id; every other cell is
    /// deselected.
    /// </summary>
    public void OnTitleClick(Title dto)
    {
        foreach (TitleCell cell in _cells)
        {
            cell.SetSelect(dto.id == cell.getData().id);
        }
    }

    /// <summary>
    /// Selects the first cell; does nothing on an empty list.
    /// </summary>
    public void setCurrPet()
    {
        if (_cells.Count > 0)
        {
            OnTitleClick(_cells[0].getData());
        }
    }
}
