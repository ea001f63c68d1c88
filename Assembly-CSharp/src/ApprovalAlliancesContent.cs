/*
 * Lists the incoming alliance requests for the player's own guild, twenty to a page, from a pool
 * of twenty cells built once in Awake. Show reads the request list from GuildModel, builds a
 * Summary for paging, and either fills page 1 or hides every cell. The previous and next buttons
 * move through pages via setPage. When a cell accepts or refuses a request, it calls
 * removeApprovalAlliance. That method drops the entry from the model, re-runs Show, and refreshes
 * the parent's request tips and find-ally button.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.guild.dto;
using System;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
public class ApprovalAlliancesContent : MonoBehaviour {
    public UIDraggablePanel draggablePanel;
    public UIGrid guildGroup;
    public UILabel pagelbl;
    private GameObject cellPrefab;
    private List<SimpleGuildDto> _approvalAlliances;
    /// <summary>
    /// Page size; it equals the number of cells Awake creates, so one page never needs more cells
    /// than exist.
    /// </summary>
    private int PAGE_COUNT = 20;
    private List<GuildApprovalAllianceCell> _cells;
    private int _currPage;
    private Summary _summary;
    private GuildDiplomacyContent _parents;
    /// <summary>
    /// Builds exactly twenty hidden cells up front; these are reused for every page.
    /// </summary>
    void Awake()
    {
        cellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabGuildContent/Cell/GuildApprovalAllianceCell") as GameObject;
        _cells = new List<GuildApprovalAllianceCell>();
        AddGuildItem();
        AddGuildItem();
        AddGuildItem();
        AddGuildItem();
        AddGuildItem();

        AddGuildItem();
        AddGuildItem();
        AddGuildItem();
        AddGuildItem();
        AddGuildItem();

        AddGuildItem();
        AddGuildItem();
        AddGuildItem();
        AddGuildItem();
        AddGuildItem();

        AddGuildItem();
        AddGuildItem();
        AddGuildItem();
        AddGuildItem();
        AddGuildItem();
    }
	public void Show(GuildDiplomacyContent parents)
    {
        NGUITools.SetActiveSelf(gameObject,true);
        _parents = parents;
        // A null list from the model is treated as empty, so paging and the label still work.
        _approvalAlliances = GuildModel.Instance.getMyGuildInfo().approvalAlliances;
        if (_approvalAlliances == null)
            _approvalAlliances = new List<SimpleGuildDto>();
        // Rounds up, so for example 45 requests give 45/20 = 2.25, which becomes 3 pages; 0
        // requests give 0 pages.
        int totalPage = (int)Math.Ceiling(_approvalAlliances.Count / (double)PAGE_COUNT);//总页数
        _summary = Summary.create(_approvalAlliances.Count, totalPage, 1, PAGE_COUNT);
        _summary.setCurrentPage(1);
        // With no requests there are 0 pages, yet the label still reads current/1 instead of
        // showing a zero total.
        if (_summary.getTotalPage() == 0)
        {
            pagelbl.text = _summary.getCurrentPage() + "/1";
        }
        else
        {
            pagelbl.text = _summary.getCurrentPage() + "/" + _summary.getTotalPage();
        } 
         if (_approvalAlliances.Count > 0)
         {
             setPage(1);
         }
         else
         {
             for (int i = 0; i < _cells.Count; ++i)
             {
                 _cells[i].Hide();
             }
             guildGroup.Reposition();
         }

    }
    /// <summary>
    /// If the prefab failed to load, it logs and adds nothing, so _cells can end up shorter than
    /// twenty.
    /// </summary>
    private void AddGuildItem()
    {
        GameObject prefab = cellPrefab;
        if (prefab == null)
        {
            GameDebuger.Log("prefab == null");
            return;
        }

        GameObject go = NGUITools.AddChild(guildGroup.gameObject, prefab);
        GuildApprovalAllianceCell cell = go.GetComponent<GuildApprovalAllianceCell>();
        _cells.Add(cell);
        cell.Hide();
        guildGroup.Reposition();
    }
    /// <summary>
    /// On page 1 this asks for page 0, which setPage ignores.
    /// </summary>
    void OnPreBtn()
    {
        setPage(_summary.getCurrentPage() - 1);

    }
    void OnNextBtn()
    {
        setPage(_summary.getCurrentPage() + 1);
    }
    private void setPage(int page)
    {
        // Out-of-range pages are ignored silently, so the label and cells stay unchanged.
        if (page >= 1 && page <= _summary.getTotalPage())
        {
            _summary.setCurrentPage(page);
            pagelbl.text = _summary.getCurrentPage() + "/" + _summary.getTotalPage();
            Range range = _summary.getRange();

            int startIndex = range.start;
            int endIndex = range.end;

            int itemIndex = 0;
            // Treats range.end as inclusive. The itemIndex guard stops it from writing past the
            // cell pool.
            for (int i = startIndex; i <= endIndex; ++i)
            {
                if (itemIndex < _cells.Count)
                {
                    _cells[itemIndex].SetData(_approvalAlliances[i], this);
                    itemIndex++;
                }
            }
            // Hides any cells left over after a short last page.
            for (; itemIndex < _cells.Count; ++itemIndex)
            {
                _cells[itemIndex].Hide();
            }
            guildGroup.Reposition();
        }
    }
    /// <summary>
    /// Re-running Show resets the view to page 1 with the model's updated list.
    /// </summary>
    public void removeApprovalAlliance(SimpleGuildDto dto)
    {
        GuildModel.Instance.remvoeApprovalAlliance(dto);
        Show(_parents);
        _parents.SetApprovalAlliancesTipsGroup();
        if (_parents.findAllyGuildButton != null)
        {
            // The find-ally button is clickable only while the guild's alliance count is below the
            // limit.
            _parents.findAllyGuildButton.GetComponentInChildren<BoxCollider>().enabled = !GuildModel.Instance.isAllianceFull();
        }

    }
	void OnClose()
    {
        NGUITools.SetActiveSelf(gameObject, false);
    }
}
