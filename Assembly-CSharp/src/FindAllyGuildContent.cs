/*
 * Lists guilds page by page from the server so the player can send alliance requests, using twenty
 * GuildDiplomacyCell cells built once in Awake. Show starts at page 1 and asks GuildModel for that
 * page. OnGetAllGuild fills the cells, hides the rest, and updates the page label from the
 * response. The previous and next buttons change _currPage and request that page again.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.guild.dto;
using System;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
public class FindAllyGuildContent : MonoBehaviour {
    public UIDraggablePanel draggablePanel;
    public UIGrid guildGroup;
    public UILabel pagelbl;

    private GameObject guildDiplomacyCellPrefab;
    private List<GuildDiplomacyCell> _cells;
    private int _currPage;
    void Start () {
	}
	
	void Update () {
	
	}
    /// <summary>
    /// Creates twenty hidden cells; a page never shows more entries than this.
    /// </summary>
    void Awake()
    {
        guildDiplomacyCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabGuildContent/Cell/GuildDiplomacyCell") as GameObject;
        _cells = new List<GuildDiplomacyCell>();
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
    public void Show()
    { 
        NGUITools.SetActiveSelf(gameObject, true);
        // Every Show restarts from page 1, whatever page was open before.
        _currPage = 1;
        GuildModel.Instance.GetAllGuild(_currPage, OnGetAllGuild);
    }
    private void OnGetAllGuild(GuildListDto dto)
    {
        int i = 0;
        // Entries beyond the cell count are skipped. If the list is longer than the pool, i ends
        // past _cells.Count and no cell is hidden.
        for (i = 0; i < dto.list.Count; ++i)
        {
            if (i < _cells.Count)
            {
                _cells[i].SetData(dto.list[i]);
            }
        }
        for (; i < _cells.Count; ++i)
        {
            _cells[i].Hide();
        }
        guildGroup.Reposition();
        // The label uses the page numbers from the response, not _currPage.
        pagelbl.text = dto.pageIndex + "/" + dto.pageCount;
        // Scrolls the panel back to its start for each newly loaded page.
        draggablePanel.ResetPosition();
    }
    private void AddGuildItem()
    {
        GameObject prefab = guildDiplomacyCellPrefab;
        if (prefab == null)
        {
            GameDebuger.Log("prefab == null");
            return;
        }

        GameObject go = NGUITools.AddChild(guildGroup.gameObject, prefab);
        GuildDiplomacyCell cell = go.GetComponent<GuildDiplomacyCell>();
        _cells.Add(cell);
        cell.Hide();
        guildGroup.Reposition();
    }
    void OnPreBtn()
    {
        if (_currPage - 1 > 0)
        {
            _currPage--;
            GuildModel.Instance.GetAllGuild(_currPage, OnGetAllGuild);
        }

    }
    void OnNextBtn()
    {
        // The upper bound comes from GuildModel's page count rather than from the last response.
        // _currPage changes before the reply arrives.
        if (_currPage + 1 <= GuildModel.Instance.GetPageCount())
        {
            _currPage++;
            GuildModel.Instance.GetAllGuild(_currPage, OnGetAllGuild);
        }
    }
	void OnClose()
    {
        NGUITools.SetActiveSelf(gameObject, false);
    }
}
