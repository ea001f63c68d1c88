/*
 * Shows the pet cage as pages of six pet cells, with page buttons, swipe paging, a capacity
 * display, and actions for the selected pet: dropping it after confirmation, opening its formula
 * view, and making it the follow pet. The same six cells, created in Start, are refilled by
 * setPage for every page, and setPage reselects the model's current pet when it is on that page.
 * The selected pet and the follow pet id live in PetCageModel and PetFollowModel, so the buttons
 * read them rather than local fields. The static CurrPage keeps the last page across instances,
 * and OnDestroy reports the follow choice through PetFollowModel.
 */
using System;
using System.Collections.Generic;
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.services;
using UnityEngine;

public class PetCageNavigatorContent : BaseTabContentView {

    // is current page
    private static int CurrPage = 1;

    public UILabel capacityLabel;

    public GameObject btnLeft;

    public UILabel pageLabel;

    public GameObject btnRight;

    public UIGrid paneContainer;

    public UIPanel btnPane;

    public UITexture soldierView_offline;

    public UITable thisTable;

    public UIButton expansionButton;

    public UIButton formulaButton;

    public UIButton FollowPetBtn;
    public UIButton sellButton;

    public UILabel priceLabel;

    public UIPanel sellPane;

    public SwipeEventHandler bottomSwipeHandler;

    private List<PetDto> _petList;

    /// <summary>
    /// Pets per page. Start creates exactly this many cells, so the two must change together.
    /// </summary>
    private int PAGE_COUNT = 6;

    private Summary _summary;

    private List<PetTextureCellForFollow> _cells;

    public UICheckbox godHideCheckbox;

    private GameObject mPetCellPrefab;

    /// <summary>
    /// Set true when the follow pet is taken off and false when one is chosen. OnDestroy passes it
    /// to PetFollowModel.
    /// </summary>
    private bool removeFollowPet = false;

    private void Awake()
    {
        mPetCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetCage/PetTextureCellForFollow") as GameObject;
        // Seeds the follow model from the cage data before any cell asks which pet is followed.
        PetFollowModel.Instance.CurFollowPetId = PetCageModel.Instance.GetPetCageDto().followPetId;
    }
    private void Start()
    {
        PlayerModel.Instance.OnLineupUpdate += OnLineupUpdate;

        //监听底层划动
        bottomSwipeHandler.onSwipe = OnSwipe;
        bottomSwipeHandler._validDirections = SwipeEventHandler.SwipeDirection.Horizontal;
        bottomSwipeHandler._minDistance = 20;
        _cells = new List<PetTextureCellForFollow>();

        // One cell per slot of a page. setPage stops filling once it runs out of cells, so fewer
        // cells than PAGE_COUNT would leave pets unshown.
        addPet(); addPet(); addPet(); addPet(); addPet(); addPet();
        UpDateView();
    }

    private Texture2D mPetTex;

    public override void UpDateView()
    {
        // The checkbox picks between all pets and the list without gods, and the page count is
        // rebuilt from that list: 13 pets at 6 per page give ceil(13 / 6.0) = 3 pages.
        if (!godHideCheckbox.isChecked)
        {
            _petList = PetCageModel.Instance.getPets();
        }
        else
        {
            _petList = PetCageModel.Instance.getPetsWithoutGod();
        }
        
        int pageCont = (int)Math.Ceiling((double)_petList.Count / (double)PAGE_COUNT);
        _summary = Summary.create(_petList.Count, pageCont, 1, PAGE_COUNT);
        _summary.setCurrentPage(1);
        pageLabel.text = (_summary.getCurrentPage() + "/" + _summary.getTotalPage());

        setCapacity();
        NGUITools.SetActive(btnPane.gameObject, true);

        NGUITools.SetActive(sellButton.gameObject, false);
        NGUITools.SetActive(sellPane.gameObject, false);

        NGUITools.SetActive(formulaButton.gameObject, false);
        NGUITools.SetActive(FollowPetBtn.gameObject, false);
        
        // CurrPage may be stale after the list shrinks or the checkbox changes. An out-of-range
        // page would make setPage do nothing and leave the cells showing old pets, hence the
        // fallback to 1.
        if (CurrPage < 1 || CurrPage > _summary.getTotalPage())
        {
            CurrPage = 1;
        }
        setPage(CurrPage);

        // In standalone mode with all pets listed, paging, capacity and the checkbox are hidden
        // and the offline snapshot texture is shown instead.
        if (StandAloneModel.getCurrMode() && !godHideCheckbox.isChecked)
        {
            btnPane.gameObject.SetActive(false);

            soldierView_offline.gameObject.SetActive(true);
            capacityLabel.gameObject.SetActive(false);
            btnLeft.SetActive(false);
            pageLabel.gameObject.SetActive(false);
            btnRight.SetActive(false);
            godHideCheckbox.gameObject.SetActive(false);
        }
    }

    /*setCapacity*/
    private void setCapacity()
    {
        capacityLabel.text = I18nMessagesManager.gettext("容量:") + PetCageModel.Instance.GetPetsCount() + "/" +
                             PetCageModel.Instance.getCapability();
        // The expansion button is hidden once the cage has reached its maximum capacity.
        NGUITools.SetActive(expansionButton.gameObject, !PetCageModel.Instance.isMaxCapability());
    }

    /*OnSwipe*/
    private void OnSwipe(SwipeEventHandler.SwipeDirection direction)
    {
        // Swiping left moves to the next page and swiping right to the previous one. setPage
        // ignores pages outside 1..total, so swipes past either end do nothing.
        switch (direction)
        {
            case SwipeEventHandler.SwipeDirection.Left:
                // next page
                setPage(_summary.getCurrentPage() + 1);
                break;
            case SwipeEventHandler.SwipeDirection.Right:
                // prev page
                setPage(_summary.getCurrentPage() - 1);
                break;
        }
    }
	
	private void OnLhsBtn() {
		setPage(_summary.getCurrentPage() - 1);
	}
	
	private void OnRhsBtn() {	
		setPage(_summary.getCurrentPage() + 1);
	}
	

    private void addPet()
    {
        GameObject prefabItem = mPetCellPrefab;
        if (prefabItem == null)
        {
            GameDebuger.Log("prefab == null", true);
            return;
        }
        GameObject go = NGUITools.AddChild(paneContainer.gameObject, prefabItem);

        PetTextureCellForFollow cell = go.GetComponent<PetTextureCellForFollow>();

        // Each cell gets its own swipe handler with the same settings as the bottom one, so a
        // swipe that starts on a pet also pages. Both route to OnSwipe through the onSwipe
        // delegate.
        SwipeEventHandler handler = (cell.mPetTextureCell.gameObject).AddComponent<SwipeEventHandler>();
        handler._validDirections = SwipeEventHandler.SwipeDirection.Horizontal;
        handler._methodName = string.Empty;
        handler._minDistance = 20;
        handler._target = null;
        handler.onSwipe = this.OnSwipe;


        // A new cell starts empty until setPage fills it.
        cell.mPetTextureCell.clear();

        _cells.Add(cell);
        paneContainer.Reposition();
    }

    private void setPage(int page)
    {
        // Pages outside 1..total are ignored entirely, leaving the view, the label and CurrPage
        // unchanged.
        if (page >= 1 && page <= _summary.getTotalPage())
        {
            CurrPage = page;

            _summary.setCurrentPage(page);
            pageLabel.text = (_summary.getCurrentPage() + "/" + _summary.getTotalPage());

            var range = _summary.getRange();
            int start = range.start;
            int end = range.end;

            // Follow data is cleared from every cell before refilling, so no cell keeps the
            // previous page's pet.
            SetAllFollowSelectPetDtoNull();

            bool hasPet = false;
            var offset = 0;
            // The range is walked inclusively, and each pet fills the next cell in order. hasPet
            // records whether the model's current pet is on this page.
            for (int i = start; i <= end; i++)
            {
                // end
                if (offset >= _cells.Count)
                {
                    break;
                }
                _cells[offset].SetPetTextureForFollowData(_petList[i], OnPetClick);
                if (PetCageModel.Instance.CurrPet.id == _petList[i].id)
                {
                    hasPet = true;
                }

                offset++;
            }

            // Cells left over on a short last page are cleared so they do not keep pets from the
            // previous page.
            for (; offset < _cells.Count; offset++)
            {
                _cells[offset].mPetTextureCell.clear();
            }

            paneContainer.Reposition();


            // Reselects the current pet when it is on this page. Otherwise OnPetClick(null) hides
            // the snapshot and the pet buttons, while CurrPet stays set in the model.
            if (hasPet)
            {
                OnPetClick(PetCageModel.Instance.CurrPet);
            }
            else
            {
                OnPetClick(null);
            }

            SetFollowSelect();
            // The follow button is kept only when the current pet is on this page; SetFollowPetBtn
            // then sets its label and target method.
            if (hasPet)
            {
                SetFollowPetBtn();
            }
            else if(FollowPetBtn!=null)
            {
                NGUITools.SetActive(FollowPetBtn.gameObject, false);
            }
            paneContainer.Reposition();
        }
    }

    void OnLineupUpdate()
    {
        // Subscribed in Start and removed in Destroy, so every cell can react to lineup changes
        // while the view exists.
        foreach (var cell in _cells)
        {
            cell.mPetTextureCell.UpDateLineup();
        }
    }

    public void OnPetClick(PetDto dto)
    {
        if (dto != null)
        {
            // In standalone mode the snapshot image is loaded by petId. If it cannot be loaded,
            // the texture is hidden and the path is logged.
            if (StandAloneModel.getCurrMode())
            {
                var path = "ArtResources/Images/PetSnapshot/Single_lh_" + dto.petId;
				mPetTex = ResourceLoader.Load(path, "png", false) as Texture2D;

				if( mPetTex != null ) {
					soldierView_offline.mainTexture = mPetTex;
					soldierView_offline.gameObject.SetActive(true);
					soldierView_offline.MakePixelPerfect();
				} else {
					GameDebuger.Log ( "can't find png: " + path, true );
					
					soldierView_offline.gameObject.SetActive(false);
				}

            }

            // Stores the selection in the model, so setPage, the sell action and the formula
            // action all read the same pet. Cells are highlighted by matching id, and empty cells
            // are never highlighted.
            PetCageModel.Instance.CurrPet = dto;
            SetFollowPetBtn();
            foreach (var cell in _cells)
            {
                cell.mPetTextureCell.SetSelect(cell.mPetTextureCell.getData()!=null&&(dto.id == cell.mPetTextureCell.getData().id));
            }

            NGUITools.SetActive(this.btnPane.gameObject, !StandAloneModel.getCurrMode());
            NGUITools.SetActive(sellPane.gameObject, false);
            NGUITools.SetActive(sellButton.gameObject, true);
            NGUITools.SetActive(FollowPetBtn.gameObject, FunctionPermissionConst.followPet());
            // The formula button appears only for pets with at least one parent pet id.
            NGUITools.SetActive(formulaButton.gameObject, dto.parentPetId != null && dto.parentPetId.Count > 0);
        }
        else
        {
            soldierView_offline.gameObject.SetActive(false);
            NGUITools.SetActive(sellPane.gameObject, false);
            NGUITools.SetActive(this.btnPane.gameObject, !StandAloneModel.getCurrMode());
            NGUITools.SetActive(sellButton.gameObject, false);
            NGUITools.SetActive(formulaButton.gameObject, false);
            NGUITools.SetActive(FollowPetBtn.gameObject, false);
        }
    }

    public void onExpansionButton()
    {
        ProxyShopModule.OpenExpandPetCage(1, string.Empty, setCapacity);
    }

    public void onSellButton()
    {
        // Checks run in this order: a pet in the battle line, a pet wearing equipment, and the
        // last remaining pet. Each gives a tip and stops; only when all three pass does the
        // confirmation pane open with the pet's name.
        if (!PlayerModel.Instance.isPetInBattleLine(PetCageModel.Instance.CurrPet.id))
        {//判断是否已出战
            if (PetCageModel.Instance.CurrPet.equipmentDtos != null && PetCageModel.Instance.CurrPet.equipmentDtos.Count > 0)
            {//判断妖灵身上是否穿有装备
                TipManager.AddGreenTip(I18nMessagesManager.gettext("妖灵身上有装备,无法炼魂"), -68);
            }
            else if (PetCageModel.Instance.GetPetsCount() == 1)
            {
                TipManager.AddGreenTip(I18nMessagesManager.gettext("您只有1个妖灵身,无法炼魂"), -68);
            }
            else
            {
                NGUITools.SetActive(this.btnPane.gameObject, false);
                NGUITools.SetActive(sellPane.gameObject, true);
                priceLabel.text = AppUtils.toText(I18nMessagesManager.gettext("妖灵炼魂后摒弃外形，本源归于妖界，人间将不复得见。虽可再聚，但必不再相识。确认要对{}使用炼魂之术吗？"), new object[] { PetCageModel.Instance.CurrPet.name });
            }
        }
        else
        {
            TipManager.AddGreenTip(I18nMessagesManager.gettext("已上阵的妖灵无法炼魂"), -68);
        }
    }

    public void onSellOkBtn()
    {
        NGUITools.SetActive(this.btnPane.gameObject, true);
        NGUITools.SetActive(sellPane.gameObject, false);
        // The local pet list is only changed inside the callback passed with this request, not
        // when the button is pressed.
        ServiceRequestAction.requestServer(PetService.drop(PetCageModel.Instance.CurrPet.id),
                                            I18nMessagesManager.gettext("炼魂妖灵"),
                                            (e) =>
                                            {
                                                TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("您炼魂了妖灵:{}"), new object[] { PetCageModel.Instance.CurrPet.name }), -68);
                                                // CurrPet is cleared next, so the name shown in the
                                                // tip above and the id compared below have to be
                                                // read before this removal.
                                                string droppedPetId = PetCageModel.Instance.CurrPet.id;
                                                PetCageModel.Instance.removePet(droppedPetId);
                                                PetCageModel.Instance.CurrPet = null;
                                                // The list is reloaded with getPets, which includes
                                                // gods whatever the checkbox shows.
                                                _petList = PetCageModel.Instance.getPets();
                                                // The page is read before the summary is rebuilt so
                                                // the view can stay on it. Example: with 7 pets and
                                                // page 2 shown, dropping one leaves 6 pets and 1
                                                // page; 2 is past the total, so the view falls back
                                                // to page 1.
                                                int currentpage = _summary.getCurrentPage();
                                                int pageCont = (int)Math.Ceiling((double)_petList.Count / (double)PAGE_COUNT);
                                                _summary = Summary.create(_petList.Count, pageCont, 1, PAGE_COUNT);
                                                _summary.setCurrentPage(1);
                                                pageLabel.text = (_summary.getCurrentPage() + "/" + _summary.getTotalPage());
                                                NGUITools.SetActive(this.btnPane.gameObject, true);
                                                NGUITools.SetActive(sellButton.gameObject, false);
                                                NGUITools.SetActive(sellPane.gameObject, false);
                                                NGUITools.SetActive(formulaButton.gameObject, false);
                                                if (currentpage <= _summary.getTotalPage())
                                                {
                                                    setPage(currentpage);
                                                }
                                                else
                                                {
                                                    setPage(1);
                                                }

                                                setCapacity();
                                                // If the dropped pet was the follow pet, the follow
                                                // id is cleared. Otherwise the cells only refresh
                                                // their follow selection.
                                                if (droppedPetId == PetFollowModel.Instance.CurFollowPetId)
                                                {
                                                    ClearCurFollowPetId();
                                                }
                                                else
                                                {
                                                    SetFollowSelect();
                                                }
                                            },
                                            null);
    }

    public void onSellExitBtn()
    {
        NGUITools.SetActive(this.btnPane.gameObject, true);
        NGUITools.SetActive(sellPane.gameObject, false);
    }

    public void OnFormulaButton()
    {
        ProxyFormulaModule.Open(PetCageModel.Instance.CurrPet);
    }

    public override void Destroy()
    {
        // Unsubscribing before the object is destroyed stops lineup events from reaching this
        // view.
        PlayerModel.Instance.OnLineupUpdate -= OnLineupUpdate;

        NGUITools.Destroy(gameObject);
    }

    void OnSetFollowPet()
    {
        if (PetCageModel.Instance.CurrPet != null)
        {
            // Pets with followScale 0 cannot be followed: a red tip is shown and the follow id is
            // left unchanged.
            if (PetCageModel.Instance.CurrPet.pet.followScale == 0)
            {
                TipManager.AddRedTip(PetCageModel.Instance.CurrPet.pet.name + I18nMessagesManager.gettext(" 不愿意显示样貌出来!"));
                return;
            }

            PetFollowModel.Instance.CurFollowPetId = PetCageModel.Instance.CurrPet.id;
            removeFollowPet = false;
            SetFollowSelect();

            SetFollowPetBtn();

        }
    }
    void SetFollowPetBtn()
    {
        if (PetCageModel.Instance.CurrPet != null)
        {
            // The same button toggles. For the followed pet it shows the remove label and calls
            // OnClickRemoveFollowPet; for any other pet it shows the follow label and calls
            // OnSetFollowPet.
            if (PetCageModel.Instance.CurrPet.id == PetFollowModel.Instance.CurFollowPetId)
            {
                JudgeFollowPetBtn("OnClickRemoveFollowPet", I18nMessagesManager.gettext("收起"));
            }
            else
            {
                JudgeFollowPetBtn("OnSetFollowPet", I18nMessagesManager.gettext("跟随"));
            }
        }
        else if (FollowPetBtn != null)
        {
            NGUITools.SetActive(FollowPetBtn.gameObject, false);
        }
        if (thisTable != null)
        {
            thisTable.repositionNow = true;
        }
    }


    void JudgeFollowPetBtn(string functionName, string chzStr)
    {

        if (FollowPetBtn != null)
        {
            NGUITools.SetActive(FollowPetBtn.gameObject, FunctionPermissionConst.followPet());
            UILabel label = FollowPetBtn.GetComponentInChildren<UILabel>();
            if (label != null)
            {
                label.text = chzStr;
            }
            UIButtonMessage btnMessage = FollowPetBtn.GetComponent<UIButtonMessage>();
            if (btnMessage != null)
            {
                // UIButtonMessage calls the method by name, so renaming OnSetFollowPet or
                // OnClickRemoveFollowPet would break the button without any compile error.
                btnMessage.functionName = functionName;
            }
        
        }
    }

    void OnClickRemoveFollowPet()
    {
        // Marks the follow pet as taken off for the report sent in OnDestroy.
        removeFollowPet = true;
        PetFollowModel.Instance.CurFollowPetId = null;
        SetFollowSelect();
        SetFollowPetBtn();
    }

    void ClearCurFollowPetId()
    {
        // Unlike OnClickRemoveFollowPet, this leaves removeFollowPet unchanged.
        PetFollowModel.Instance.CurFollowPetId = null;
        SetFollowSelect();
    }

    void SetFollowSelect()
    {
        foreach (var cell in _cells)
        {
           cell.SetFollowSelect();
        }

    }


    void SetAllFollowSelectPetDtoNull()
    {
        foreach (var cell in _cells)
        {
            cell.SetPetDtoNull();
        }
    }

    void OnGodHideCheckbox()
    {
        UpDateView();
    }
    void OnDestroy()
    {
        // Sends the follow choice once, when the view goes away, using the flag left by the last
        // set or remove.
        PetFollowModel.Instance.SetFolloDataToServies(removeFollowPet);
    }
}
