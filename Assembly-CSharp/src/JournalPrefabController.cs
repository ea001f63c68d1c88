/*
 * Controller for the journal screen. Init loads the chapter-row and journal-row prefabs. Each time
 * the view appears, it picks a chapter-type tab: 3 in stand-alone mode, otherwise the remembered
 * LastSelectType, and 1 when that is 0. ShowJournalWithChapterType then groups every Journal
 * config by chapter and keeps chapters of that type. It adds a header row per chapter and, for
 * open chapters, a row per journal, wiring callbacks, radio grouping and colliders onto unlocked
 * rows. Selecting a row clears the content pages and rebuilds them from the journal's text and
 * image lines. Toggling a header rebuilds the list in place.
 */
using System.Collections.Generic;
using com.obrevel.xy.modules.player.data;
using System;
using com.obrevel.xy.modules.config.data;

using UnityEngine;
public class JournalPrefabController : UIViewController
{
    public UIFont _font;
    public GameObject _manualListTableParent;
    public UIDraggablePanel _manualListDraggablePanel;
    public Transform _manualListCheckGroupTrans;
    
    public GameObject _manualContentPanel;
    public GameObject _manualContentGridParent;
    public UIScrollBar _manualContentScrollBar;
    public UIPageGroup _manualContentPageGroup;
    public UICenterOnChild _manualContentCenterOnChild;
    
    public GameObject _type1Btn;
    public GameObject _type2Btn;
    public GameObject _type3Btn;

    private Transform mCachedTrans;
    
    private int mJournalItemCount = 0; // 山河志条目数量，需要确保 >= 0
    
    private GameObject mJourmalItemPrefab;
    
    private GameObject mChapterItemPrefab;
    
    //--------------------------------------------------------------------------------------------
    private bool mFirstOpen = true;
    
    /// <summary>
    /// -1 means no tab is active yet, so the first call never returns early and raises no previous
    /// tab button.
    /// </summary>
    private int _currentChapterType = -1;

    /// <summary>
    /// Ids of chapters the user has collapsed. A tab switch clears it, while header toggles keep it
    /// across in-place rebuilds.
    /// </summary>
    private List<int> _closeChapterIdList;


	/// <summary>
	/// Static, so the chosen tab survives closing and reopening the screen until ResetType sets it
	/// back to 0.
	/// </summary>
	public static int LastSelectType = 0;


    public static void ResetType()
    {
		LastSelectType = 0;
    }
    
    protected override void Init() 
    {
        base.Init();

        mCachedTrans = this.transform;

        InitPrefab();
    }

    /// <summary>
    /// The prefab references are cleared before unloading unused assets, so this controller no
    /// longer holds them.
    /// </summary>
    void OnDestroy()
    {
        mJourmalItemPrefab = null;
        mChapterItemPrefab = null;
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }

    protected override void ViewWillAppear(bool animated_) 
    {
        base.ViewWillAppear(animated_);
        
        InitJournalItems();
    }

    /// <summary>
    /// Both prefabs must be loaded before ShowJournalWithChapterType runs, because it clones them
    /// for every row.
    /// </summary>
    void InitPrefab()
    {
        mJourmalItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/Journal/JournalItem") as GameObject;
        mChapterItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/Journal/ChapterItem") as GameObject;
    }

    void InitJournalItems() 
    {
        #region 单机模式中强制显示出第三章
        // In stand-alone mode, tabs 1 and 2 are hidden, tab 3 moves into tab 1's place and becomes
        // the remembered tab.
        if(StandAloneModel.getCurrMode())
        {
            _type1Btn.SetActive(false);
            _type2Btn.SetActive(false);
            _type3Btn.transform.localPosition = _type1Btn.transform.localPosition;
            LastSelectType = 3;
        }
        #endregion		

        // The list is created before the first ShowJournalWithChapterType call, which clears and
        // reads it.
        _closeChapterIdList = new List<int>();

		if(LastSelectType == 0)
		{
        	ShowJournalWithChapterType(1);
		}
		else
		{
			ShowJournalWithChapterType(LastSelectType);
		}
    }
    
    void OnJournalItemSelected(int id_, int index_, bool selected_, bool replay) 
    {
        // Replay looks up the journal and replays its plot whether or not the row is selected.
        if(replay) {
            Journal journal = DataCache.getDtoByCls<Journal>(id_);
            SceneStoryManager.Instance.ReplayStory(journal.plotId);
        }
        
        // 显示 对应的 山河志内容
        if(selected_) {
            UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("新手引导"), I18nMessagesManager.gettext("点击山河志界面左侧任意的问题"));
            if(mFirstOpen) {
                mFirstOpen = false;
                // Example: index 3 scrolls by (3-1)*34+2 = 70, where 34 matches the height of a
                // row's collider.
                float pos = (index_ - 1) * 34 + 2;
                _manualListDraggablePanel.MoveRelative(new Vector3(0, pos, 0));
            }
            
            if(_manualContentGridParent == null) {
                return;
            }
            
            // 清空旧的数据
            ClearContent();
            // 重新创建新数据
            CreateContent(id_);
        }
    }
    
    /// <summary>
    /// Opening removes the id from the closed list and closing adds it, never twice. The forced
    /// rebuild then keeps the current tab, the closed list and the shown content.
    /// </summary>
    void OnChapterItemSelected(int chapterId, bool opened) 
    {
        if(opened)
        {
            if (_closeChapterIdList.Contains(chapterId))
            {
                _closeChapterIdList.Remove(chapterId);
            }
        }
        else
        {
            if (!_closeChapterIdList.Contains(chapterId))
            {
                _closeChapterIdList.Add(chapterId);
            }
        }
        ShowJournalWithChapterType(_currentChapterType, true);
    }
    
    void ClearContent() 
    {
        // Children are destroyed from last to first, and the page group is cleared, so page
        // numbers start fresh for the next CreateContent.
        UIPageInfo[] pageInfos = _manualContentGridParent.GetComponentsInChildren<UIPageInfo>();
        for(int i = pageInfos.Length - 1; i >= 0; -- i) {
            DestroyImmediate(pageInfos[i].gameObject);
        }
        
        _manualContentPageGroup.ClearPage();
        
        // 清除回调
        _manualContentCenterOnChild.onFinished = null;
        
        _manualContentScrollBar.scrollValue = 0;
        
        // 重置Panel参数
        UIPanel panel = _manualContentPanel.GetComponent<UIPanel>();
        // The clip range and panel position are put back to fixed starting values, undoing any
        // scrolling of the previous content.
        Vector4 clipRange = panel.clipRange;
        clipRange.x = 0;
        clipRange.y = 10;
        clipRange.z = 486;
        clipRange.w = 275;
        panel.clipRange = clipRange;
        Vector3 position = _manualContentPanel.transform.localPosition;
        position.x = 0;
        position.y = 0;
        _manualContentPanel.transform.localPosition = position;
    }
    
    /// <summary>
    /// Builds one content child per line of the journal's content, each tagged with its 1-based
    /// page number. Nothing is built when the journal config or its content list is null.
    /// </summary>
    void CreateContent(int id_) 
    {
        Journal dto = DataCache.getDtoByCls<Journal>(id_);
        if(dto == null) {
            return;
        }
        
        List<string> content = dto.content;
        if(content != null) {
            int index = -1;
            int s = 0;
            for(int i = 0, iMax = content.Count; i < iMax; ++i) {
                string item = content[i];
                // A line containing ".jpg" is treated as an image named by the text before its
                // last ".jpg". For example, "map01.jpg" loads
                // ArtResources/Images/GameManual/map01. If no texture loads, the line falls
                // through and is shown as text.
                index = item.LastIndexOf(".jpg");
                if(-1 != index) {
                    string imageName = item.Substring(0, index);
                    
                    Texture2D tex = ResourceLoader.Load(string.Format("ArtResources/Images/GameManual/{0}", imageName), "jpg") as Texture2D;
                    if(tex != null) {
                        
                        GameObject go = NGUITools.AddChild(_manualContentGridParent);
                        // The name is the line number padded to ten digits, for example 1 becomes
                        // "0000000001", so the sorted grid keeps the content lines in order.
                        go.name = (i + 1).ToString().PadLeft(10, '0');
                        
                        UITexture uiTex = NGUITools.AddWidget<UITexture>(go);
                        Transform trans = uiTex.cachedTransform;
                        uiTex.shader = Shader.Find("Unlit/Transparent Colored");
                        uiTex.mainTexture = tex;
                        // The image is scaled to 370 units wide and as tall as the texture is in
                        // pixels.
                        trans.localScale = new Vector3(370.0f, tex.height, 1.0f);
                        
                        go.AddComponent<UIPageInfo>().page = (i + 1);
                        _manualContentPageGroup.AddPage();

                        continue;
                    }
                }

                GameObject goLable = NGUITools.AddChild(_manualContentGridParent);
                goLable.name = (i + 1).ToString().PadLeft(10, '0');
                // The text child is shifted by (4, s) from where AddChild placed it.
                goLable.transform.localPosition = goLable.transform.localPosition + new Vector3(4f,s,0);
                
                UILabel uiLabel = NGUITools.AddWidget<UILabel>(goLable);
                uiLabel.font = _font;
                uiLabel.text = item;
                uiLabel.lineWidth = 327;
                uiLabel.color = new Color(0, 0, 0);
                Transform transLabel = uiLabel.cachedTransform;
                transLabel.localScale = new Vector3(18, 18, 1);
                uiLabel.pivot = UIWidget.Pivot.Left;

                
                // Pages are 1-based here; OnDragFinished subtracts 1 when it selects the page.
                goLable.AddComponent<UIPageInfo>().page = (i + 1);
                _manualContentPageGroup.AddPage();
            
            }
            // The centering callback is hooked only after all pages exist. The layout then opens
            // on page 0, and the grid re-sorts by name.
            _manualContentCenterOnChild.onFinished= OnDragFinished;
            _manualContentPageGroup.RefreshLayout();
            InitSelect();
            UIGrid grid = _manualContentGridParent.GetComponent<UIGrid>();
            grid.sorted = true;
            grid.repositionNow = true;
        }
        
    }
    
    void OnCloseButtonClicked() 
    {
        ProxyJournalModule.Close();
    }
    
    void InitSelect() 
    {
        _manualContentPageGroup.SetCurrentPage(0);
    }
    
    /// <summary>
    /// Keeps the page group in step with whichever content child the centering settled on after a
    /// drag.
    /// </summary>
    void OnDragFinished()
    {
        // 是否滑动过了
        GameObject go = _manualContentCenterOnChild.centeredObject;
        if(go == null) {
            return;
        }
        UIPageInfo pageInfo = go.GetComponent<UIPageInfo>();
        if(pageInfo == null) {
            Debug.LogError("pageInfo == null");
            return;
        }
        _manualContentPageGroup.SetCurrentPage(pageInfo.page - 1);
    }

    void OnType1Btn()
    {
        ShowJournalWithChapterType(1);
    }

    void OnType2Btn()
    {
        ShowJournalWithChapterType(2);
    }

    void OnType3Btn()
    {
        ShowJournalWithChapterType(3);
    }

    /// <summary>
    /// Calling again with the current type does nothing unless forceUpdate is set; header toggles
    /// use it to rebuild in place.
    /// </summary>
    void ShowJournalWithChapterType(int type, bool forceUpdate=false)
    {
        if(_currentChapterType == type&&!forceUpdate)
        {
            return;
        }
        // Only a real tab switch forgets collapsed chapters and clears the content pane.
        if(!forceUpdate)
        {
            _closeChapterIdList.Clear();
            ClearContent();
        }
        // The old tab is raised by 5 and the new one lowered by 5. On a forced rebuild of the same
        // tab these cancel out, so the buttons do not drift.
        switch(_currentChapterType)
        {
            case 1:
                _type1Btn.transform.localPosition = _type1Btn.transform.localPosition + new Vector3(0, 5, 0);
                break;
            case 2:
                _type2Btn.transform.localPosition = _type2Btn.transform.localPosition + new Vector3(0, 5, 0);
                break;
            case 3:
                _type3Btn.transform.localPosition = _type3Btn.transform.localPosition + new Vector3(0, 5, 0);
                break;
            default:
                break;
        }
        _currentChapterType = type;
		LastSelectType = _currentChapterType;
        switch(_currentChapterType)
        {
            case 1:
                _type1Btn.transform.localPosition = _type1Btn.transform.localPosition + new Vector3(0, -5, 0);
                break;
            case 2:
                _type2Btn.transform.localPosition = _type2Btn.transform.localPosition + new Vector3(0, -5, 0);
                break;
            case 3:
                _type3Btn.transform.localPosition = _type3Btn.transform.localPosition + new Vector3(0, -5, 0);
                break;
            default:
                break;
        }


        // Keeps journals whose chapter config exists and has the requested type, grouped by
        // chapter id; journals with no chapter config are skipped.
        Dictionary<int, List<Journal>> filterJournalDic = new Dictionary<int, List<Journal>>();
        List<Journal> journalList = new List<Journal>();
            
        List<Journal> allJournals = DataCache.getArrayByClsWithoutSort<Journal>();
        for (int i = 0, imax = allJournals.Count; i < imax; i++)
        {
            Journal journal = allJournals[i];
            Chapter cj = DataCache.getDtoByCls<Chapter>(journal.chapterId);
            if (cj != null)
            {
                if (cj.type == type)
                {
                    if (!filterJournalDic.ContainsKey(cj.id))
                    {
                        filterJournalDic.Add(cj.id, new List<Journal>());
                    }
                    journalList = filterJournalDic[cj.id];
                    journalList.Add(journal);

                }
                
            }
        }

        //删除上次章节
        Utility.removeGameObjectChildren(_manualListTableParent);
        UICheckbox enableFirstCheckBox = null;
        UICheckbox firstCheckBox = null;

        foreach (int chapterKey in filterJournalDic.Keys)
        {
            Chapter Chapter = DataCache.getDtoByCls<Chapter>(chapterKey);
            GameObject chapterGO = Utility.AddChild(_manualListTableParent, mChapterItemPrefab, 0, 0, 0);
            // Rows are named "chapter_<id>" for headers and "chapter_<id>_<ten-digit index>" for
            // entries, and the table sorts its children by these names.
            chapterGO.name = "chapter_" + Chapter.id;
            ChapterItem ciComponent = chapterGO.GetComponent<ChapterItem>();
            ciComponent.ID = Chapter.id;
            ciComponent.Title = Chapter.name;
            // Chapters are open by default, and closed only if the user collapsed them since the
            // last tab switch.
            if (_closeChapterIdList.Contains(Chapter.id))
            {
                ciComponent.Opened = false;
            }
            else
            {
                ciComponent.Opened = true;
            }

            

            ciComponent.onChapterItemSelected = OnChapterItemSelected;
            if (ciComponent.Opened)
            {
               
                journalList = filterJournalDic[chapterKey];

                if(journalList.Count > 0)
                {
                    // Holds the entry count of the last open chapter built; it is not a running
                    // total.
                    mJournalItemCount = journalList.Count;
                    foreach (Journal journal in journalList)
                    {
                        GameObject go = Utility.AddChild(_manualListTableParent, mJourmalItemPrefab, 0, 0, 0);
                        string indexString = journal.index.ToString();
                        indexString = indexString.PadLeft(10, '0');
                        go.name = chapterGO.name + "_" + indexString;

                        JournalItem item = go.GetComponent<JournalItem>();
                        item.ID = journal.id;
                        item.Index = journal.index;
                        item.Title = journal.title;
                        item.WithPlot = (0 != journal.plotId);
                        // Lock state comes from JournalInfoModel. If its data is not loaded,
                        // isJournalOpen returns false and every row is locked.
                        item.UnAvailable = !JournalInfoModel.Instance.isJournalOpen(journal.id);
                        // Only unlocked rows get the selection handler, radio membership, drag
                        // support and a collider.
                        if (!item.UnAvailable)
                        {
                            item.onJournalItemSelected = OnJournalItemSelected;

                            UICheckbox checkbox = go.GetComponent<UICheckbox>();
                            // All unlocked rows share one radio root, so at most one entry is
                            // checked at a time, and optionCanBeNone keeps one checked.
                            checkbox.radioButtonRoot = _manualListCheckGroupTrans;
                            checkbox.startsChecked = false;
                            checkbox.optionCanBeNone = false;
                            if (firstCheckBox == null)
                            {
                                firstCheckBox = checkbox;
                            }
                            // Remembers the first unlocked entry that has no stored PlayerPrefs
                            // key; firstCheckBox is the fallback, the first unlocked entry of all.
                            if (enableFirstCheckBox == null && !JournalItem.Exists(journal.index))
                            {
                                enableFirstCheckBox = checkbox;
                            }


                            UIDragPanelContents dragContents = go.AddComponent<UIDragPanelContents>();

                            BoxCollider collider = NGUITools.AddWidgetCollider(go);
                            collider.size = new Vector3(122.0f, 34.0f, 0.0f);
                            collider.center = new Vector3(-7.7f, -3.8f, -1.75f);


                        }
                    } 
                }
            }
        }
        UITable table = _manualListTableParent.GetComponent<UITable>();
        table.sorted = true;
        table.repositionNow = true;
        

        // After a tab switch the preferred entry is marked to start checked, falling back to the
        // first unlocked entry. Forced rebuilds mark none, which leaves the content pane as it
        // was.
        if (!forceUpdate && enableFirstCheckBox != null)
        {
            enableFirstCheckBox.startsChecked = true;
        }
        else if(!forceUpdate && firstCheckBox != null)
        {
            firstCheckBox.startsChecked = true;
        }

        
    }
    
}
