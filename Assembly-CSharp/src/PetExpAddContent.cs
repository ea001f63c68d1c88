/*
 * Lists the backpack props whose logicId is 42 as reusable ItemCells, shows the tip text of the
 * selected one and applies it to the pet currently chosen in PetCageModel. Open subscribes
 * upDateItem to backpack changes and runs it once, and ClickCloseBtn removes that subscription.
 * Each rebuild fills existing cells first, creates more only when needed, hides the rest and
 * selects the first visible cell. OnUseBtn checks the pet's grade against the player's grade and
 * the maximum grade. It then opens batch use, or sends a single-use request and works out the
 * experience gained from the returned PetDto.
 */
using UnityEngine;
using cn.gecko.player.msg;
using System.Collections.Generic;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.services;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.pet.data;


public class PetExpAddContent : MonoBehaviour
{
    public UITable itemTable;
    public UIDraggablePanel itemInfoPanel;
    public UILabel itemInfoLabel;
    public UIButton useBtn;

    #region 宠物经验果相关


    /// <summary>
    /// Cell prefab spawned once in Awake and cloned by AddItem for every new cell.
    /// </summary>
    GameObject _itemPrefab;
    PetDto _petdto;
    /// <summary>
    /// Pool of cells that only grows; entry n shows the n-th matching item, and cells past the
    /// match count stay hidden.
    /// </summary>
    List<ItemCell> _cells;
    /// <summary>
    /// Item whose tip is shown and which OnUseBtn applies; null when nothing is selected, and the
    /// use button is hidden then.
    /// </summary>
    PackItemDto _currItemDto;

    void Awake()
    {
        _itemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPacketContent/ItemCellPrefab") as GameObject;

        _cells = new List<ItemCell>();
    }


    public void Open()
    {
        // Matched by the removal in ClickCloseBtn, so the list keeps refreshing while the view is
        // open.
        PacketModel.Instance.OnPacketItemUpDate += upDateItem;
        upDateItem();
    }

    void upDateItem()
    {
        List<PackItemDto> itemList = PacketModel.Instance.getData();

        int index = 0;

        for (int i = 0; i < itemList.Count; i++)
        {
            PackItemDto dto = itemList[i];

            // Skips anything that is not a Props with logicId 42, so index counts matching items
            // only.
            if (dto.item == null || !(dto.item is Props) || (dto.item as Props).logicId != 42)
                continue;

            // Reuses an existing cell before creating one, e.g. 3 cells and 5 matches: cells 0 to
            // 2 are refilled and 2 new ones are added.
            if (index < _cells.Count)
            {
                _cells[index].SetVisible(true);
                _cells[index].setData(dto, OnClickItem);
            }
            else
                AddItem(dto);

            ++index;
        }

        // Hides the leftover cells, e.g. 5 cells but 2 matches hides cells 2 to 4.
        for(; index<_cells.Count; ++index)
        {
            _cells[index].SetVisible(false);
        }

        // Filling starts at cell 0, so the first cell is visible exactly when at least one item
        // matched.
        if (_cells.Count > 0 && _cells[0].IsVisible())
        {
            OnClickItem(_cells[0].getData());
        }
        else
        {
            itemInfoLabel.text = I18nMessagesManager.gettext("您目前没有增加妖灵经验道具");
            setItemInfoEnabled(false);
        }
    }

    void AddItem(PackItemDto dto)
    {
        GameObject item = NGUITools.AddChild(itemTable.gameObject, _itemPrefab);

        ItemCell cell = item.GetComponent<ItemCell>();
        cell.setData(dto, OnClickItem, false);
        _cells.Add(cell);

        // Lays out the table again so the newly added child gets its place.
        itemTable.Reposition();
    }

    void OnClickItem(PackItemDto dto)
    {
        setItemInfo(dto);

        foreach (ItemCell cell in _cells)
        {
            // Cells are matched by backpack index; a null dto clears every highlight.
            cell.SetSelect(cell.getData() != null && dto != null && cell.getData().index == dto.index);
        }
    }

    public void setItemInfo(PackItemDto dto)
    {
        _currItemDto = dto;

        setItemInfoEnabled(_currItemDto != null);

        if (dto != null)
        {
            ItemTipManager.Instance.showItem(dto, itemInfoLabel, null, true);
        }

        // Resets the scroll of the info panel after its text changes.
        itemInfoPanel.ResetPosition();
    }

    void setItemInfoEnabled(bool b)
    {
        NGUITools.SetActiveSelf(useBtn.gameObject, b);
    }

    void OnUseBtn()
    {
        _petdto = PetCageModel.Instance.CurrPet;

        //由于人物升级时宠物不能升级，导致宠物经验果丢失
        if (_petdto.grade>PlayerModel.Instance.GetPlayer().grade +(int)AppUtils.getBaseFactor(1246, 5))
        {
            // Reached when the pet's grade is above the player's grade plus the gap read through
            // getBaseFactor(1246, 5).
            TipManager.AddRedTip(I18nMessagesManager.gettext("妖灵超过角色5级，无法继续获得经验"));
            return;
        }

        // At exactly the capped grade, use is also refused when 10 or less experience remains,
        // e.g. needExp 500 and exp 492 leaves 8.
        if (_petdto.grade == PlayerModel.Instance.GetPlayer().grade + (int)AppUtils.getBaseFactor(1246, 5)
            &&
            _petdto.petGrade.needExp[_petdto.pet.population - 1] - _petdto.exp <= 10)
        {
            TipManager.AddRedTip(I18nMessagesManager.gettext("妖灵超过角色5级，无法继续获得经验"));
            return;
        }

            // needExp is indexed by pet.population minus one; a zero requirement or a grade at or
            // above getBaseFactor(1245, 0) counts as full grade.
            if (_petdto.petGrade.needExp[_petdto.pet.population-1] == 0 || _petdto.grade >= AppUtils.getBaseFactor(1245, 0))
        {
            TipManager.AddRedTip(I18nMessagesManager.gettext("妖灵已满级，无法继续获得经验"));
            return;
        }

        // Batch use only when the item allows it and more than one is held; otherwise a single
        // item is sent.
        if (_currItemDto.item.batchUseable && _currItemDto.count > 1)
        {
            ProxyShopModule.OpenBatchUse(_currItemDto);
        }
        else
        {
            // Blocks repeat clicks until a reply comes; the error callback and the PetDto branch
            // turn the collider back on.
            useBtn.GetComponent<BoxCollider>().enabled = false;

            // Values from before the request, used to work out the gain from the returned pet.
            int oldGrade = _petdto.grade;
            long oldExp = _petdto.exp;

            ServiceRequestAction.requestServer(BackpackService.applyToPet(_currItemDto.index, 1, _petdto.id), string.Empty, delegate(GeneralResponse e)
            {
                PetDto dto = e as PetDto;
                if (dto != null)
                {
                    long getexp = 0;

                    // Without a grade change the gain is just the difference in experience.
                    if (dto.grade == oldGrade)
                    {
                        getexp = dto.exp - oldExp;
                    }
                    else if (dto.grade > oldGrade)
                    {
                        // On grade-up the gain is what the old grade still needed, plus the full
                        // need of each skipped grade, plus the new exp. E.g. grade 10 with 80 of
                        // 100, ending at grade 12 with 30 after grade 11 needs 150: 20 + 150 + 30
                        // = 200.
                        PetGrade pg = DataCache.getDtoByCls<PetGrade>(oldGrade);
                        if (pg != null)
                        {
                            getexp = pg.needExp[_petdto.pet.population - 1] - oldExp;
                        }

                        for (int grade = oldGrade + 1; grade <= dto.grade; grade++)
                        {
                            if (grade == dto.grade)
                            {
                                getexp += dto.exp;
                            }
                            else
                            {
                                pg = DataCache.getDtoByCls<PetGrade>(grade);
                                if (pg != null)
                                {
                                    getexp += pg.needExp[_petdto.pet.population - 1];
                                }
                            }
                        }
                    }

                    // A zero gain gets a green tip, chosen by the same full-grade test as above on
                    // the returned pet.
                    if (getexp == 0)
                    {
                        if (dto.petGrade.needExp[dto.pet.population - 1] == 0 || dto.grade >= AppUtils.getBaseFactor(1245, 0))
                            TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("{}已满级"), dto.name), -68);
                        else
                            TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("{}不能超过人物5级"), dto.name), -68);
                    }
                    else
                    {
                        TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("{}获得经验{}"), dto.name, getexp.ToString()), -68);
                    }

                    // Stores the returned pet in the model before the pet property view is opened.
                    PetCageModel.Instance.UpDatePet(dto);

                    //放出一个按钮
                    useBtn.GetComponent<BoxCollider>().enabled = true;

                    ProxyMainModule.OpenPetProperty();
                }
                else
                {
                    // A reply that is not a PetDto only shows a generic success tip.
                    TipManager.AddGreenTip(I18nMessagesManager.gettext("成功增加妖灵经验"), -68);
                }
            }, delegate(ErrorResponse errorResponse)
            {
                TipManager.AddRedTip(errorResponse.message);
                //放出一个按钮
                useBtn.GetComponent<BoxCollider>().enabled = true;
            });
        }
    }

    #endregion



    #region 关闭界面
    void ClickCloseBtn()
    {
        // Stops backpack updates from reaching this view before it is closed.
        PacketModel.Instance.OnPacketItemUpDate -= upDateItem;

        ProxyPetAddExpModule.Close();
    }
    #endregion
}
