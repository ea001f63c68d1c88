/*
 * Shows a paged grid of pets for the player to pick one, eight to a page. Show makes eight
 * reusable cells and stores the pick callback. OnHideLowerGod fills _petList from PetCageModel,
 * filtered by the checkbox and by the optional offered list, and then calls Onpen, which builds
 * the Summary pager and chooses a page. Swipes and the arrow buttons page through setPage, which
 * copies one page of pets into the cells. A pick or a close reports once to the callback and then
 * closes the panel through ProxyChosePet.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.pet.dto;
public class GodChosePanel : MonoBehaviour {

    public UIGrid contentPanel;

    public UILabel pageLabel;

    public SwipeEventHandler bottomSwipeHandler;

    public UILabel tipslbl;

    public UICheckbox hideGodCheckbox;
    
    /// <summary>
    /// Set by Show and set to null after its first call from OnPetClick or ClosePanel, so one
    /// opening reports only once.
    /// </summary>
    private System.Action<PetDto,int> _OnPetSelect;

    private GameObject mPetCellPrefab;

    private Summary _summary;

    private List<PetTextureCell> _cells;

    /// <summary>
    /// The pets being paged. It stays null until OnHideLowerGod runs, and Onpen and setPage both
    /// read its Count.
    /// </summary>
    private List<PetDto> _petList;

    private PetDto _currPet;

    /// <summary>
    /// The pets the opener offers (null: every pet of the cage).
    /// </summary>
    private List<PetDto> _pets;

    /// <summary>
    /// Static, so the page survives closing and reopening the panel. It is read and written only
    /// while _petList holds every pet of the cage.
    /// </summary>
    private static int CurrPage = 1;
    public void Show(System.Action<PetDto, int> selectDelegate, PetDto currPet,int page, List<PetDto> pets = null)
    {
        _pets = pets;
		// The cell prefab is loaded on the first Show and kept for later calls.
		if(mPetCellPrefab == null)
		{
			mPetCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetCage/PetTextureCellPrefab") as GameObject;
		}

        _currPet = currPet;
        bottomSwipeHandler.onSwipe = OnSwipe;
        bottomSwipeHandler._validDirections = SwipeEventHandler.SwipeDirection.Horizontal;
        bottomSwipeHandler._minDistance = 20;
        // Eight cells are made, one per slot of a PAGE_COUNT page.
        _cells = new List<PetTextureCell>();
        addPet();
        addPet();
        addPet();
        addPet();
        addPet();
        addPet();
        addPet();
        addPet();
            _OnPetSelect = selectDelegate;
    }

    private void Onpen(int page)
    {
        // Total pages round up. For example, 17 pets at 8 per page give ceil(2.125) = 3, and an
        // empty list gives 0.
        int totalPage = (int)System.Math.Ceiling(_petList.Count / (double)PAGE_COUNT);
        _summary = Summary.create(_petList.Count, totalPage, 1, PAGE_COUNT);
        _summary.setCurrentPage(1);

        // With no pets the label reads 1/1 rather than 1/0.
        if (_summary.getTotalPage() == 0)
        {
            pageLabel.text = _summary.getCurrentPage() + "/1";
        }
        else
        {
            pageLabel.text = _summary.getCurrentPage() + "/" + _summary.getTotalPage();
        }
        // When no pet was filtered out, the remembered static page is reused. Otherwise the
        // caller's page is used, and 0 or an out-of-range value falls back to 1.
        if (_petList.Count == PetCageModel.Instance.GetPetsCount())
        {
            if (CurrPage < 1 || CurrPage > _summary.getTotalPage())
            {
                CurrPage = 1;
            }
            setPage(CurrPage);
        }
        else
        {
            if (page != 0)
            {
                if (page < 1 || page > _summary.getTotalPage())
                {
                    page = 1;
                }
            }
            else
            {
                page = 1;
            }
            setPage(page);
        }
    }

    void addPet()
    {
        GameObject prefab = mPetCellPrefab;
        // Without the prefab no cell is added, so _cells holds fewer than a page of slots.
        if (prefab == null)
        {
            GameDebuger.Log("prefab == null");
            return;
        }
        GameObject gameObj = NGUITools.AddChild(contentPanel.gameObject, prefab);
        PetTextureCell _petCell = gameObj.GetComponent<PetTextureCell>();
        // Each cell gets its own horizontal swipe handler routed to OnSwipe, so a swipe over a
        // cell pages the same way as a swipe on the bottom strip.
        SwipeEventHandler handler = gameObj.AddComponent<SwipeEventHandler>();
        handler._validDirections = SwipeEventHandler.SwipeDirection.Horizontal;
        handler._methodName = string.Empty;
        handler._minDistance = 20f;
        handler._target = null;
        handler.onSwipe = OnSwipe;
        _petCell.clear();
        _cells.Add(_petCell);
        contentPanel.Reposition();
    }

    void OnSwipe(SwipeEventHandler.SwipeDirection direction)

    {

        // A left swipe shows the next page and a right swipe the previous one. Vertical directions
        // do nothing.
        switch (direction)
        {
            case SwipeEventHandler.SwipeDirection.Left:
                setPage(_summary.getCurrentPage() + 1);
                break;

            case SwipeEventHandler.SwipeDirection.Right:
                setPage(_summary.getCurrentPage() - 1);
                break;
        }

    }

    void setPage(int page)
    {
        // Pages outside 1..total are ignored, so paging past either end leaves the view unchanged.
        // Only an empty list (0 pages) clears the cells.
        if (page >= 1 && page <= _summary.getTotalPage())
        {
            if (_petList.Count == PetCageModel.Instance.GetPetsCount())
            {
                CurrPage = page;
            }
            _summary.setCurrentPage(page);

            pageLabel.text = _summary.getCurrentPage() + "/" + _summary.getTotalPage();

            Range range = _summary.getRange();

            int begin = range.start;
            int end = range.end;
            int begin2 = 0;
            // The range bounds are used as inclusive indexes into _petList, filled into cells from
            // 0 on. For example, a range of 8 to 9 puts pets 8 and 9 in cells 0 and 1, and the
            // next loop clears cells 2 to 7. The cell whose pet id equals _currPet's id is
            // flagged.
            for (int i = begin; i <= end; i++)
            {
                if (begin2 < _cells.Count)
                {

                    _cells[begin2].setData(_petList[i], OnPetClick, (_currPet != null && _petList[i].id == _currPet.id));
                    begin2++;
                }
            }

            for (; begin2 < _cells.Count; begin2++)
            {
                _cells[begin2].clear();
            }
            contentPanel.Reposition();
        }
        else if (_summary.getTotalPage() == 0)
        {
            for (int j = 0; j < _cells.Count; j++)
            {
                _cells[j].clear();
            }
        }
    }

    /// <summary>
    /// 隐藏低于6星的神兽
    /// </summary>
    void OnHideLowerGod()
    {
        if (!hideGodCheckbox.isChecked)
        {
            _petList = PetCageModel.Instance.getGodsWithoutMaxLv(false);
        }
        else
        {
            _petList = PetCageModel.Instance.getGodsWithoutMaxLv(true);
        }
        if (_pets != null)
        {
            // When the opener offered pets, only pets found in both lists stay, matched by
            // List.Contains.
            _petList = _petList.FindAll(_pets.Contains);
        }
        // Reopens at the static CurrPage, which Onpen uses only if nothing was filtered out.
        Onpen(CurrPage);
    }



    /// <summary>
    /// Matches the eight cells Show creates.
    /// </summary>
    private int PAGE_COUNT = 8;
    //pet click回调

    public void OnPetClick(PetDto dto)
    {
        // Reports the pick with its page, then clears the callback so a later close does not
        // report again.
        if (_OnPetSelect != null)
        {
            _OnPetSelect(dto, _summary.getCurrentPage());
            _OnPetSelect = null;
        }
        ProxyChosePet.CloseGod();
    }

    /// <summary>
    /// 关闭按钮点击回调
    /// </summary>
    public void ClosePanel()
    {
        if (_OnPetSelect != null)
        {
            // Same as a pick, but a null pet tells the caller nothing was chosen.
            _OnPetSelect(null, _summary.getCurrentPage());
            _OnPetSelect = null;
        }
        ProxyChosePet.CloseGod();
    }

    void OnLeftButtonClicked()
	{
		setPage(_summary.getCurrentPage() - 1);
	}

	void OnRightButtonClicked()
	{
		setPage(_summary.getCurrentPage() + 1);
	}
}
