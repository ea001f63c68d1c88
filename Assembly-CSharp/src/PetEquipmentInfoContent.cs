/*
 * Shows the current pet's nine equipment slots (part indices 0 to 8) and lets the player inspect,
 * take off or change what each slot holds, or wear or take off everything at once. Start creates
 * the slot cells and calls SetPet. SetPet lays out the name and level, shows only the slots that
 * the pet's population lists, and then InitEQSpritePrefab fills worn items and grade locks. eqMaps
 * (part to item cell) and eqDtoMaps (part to label, lock and worn equipment) are shared by every
 * handler. Server replies first update PetCageModel, and then the success callbacks patch these
 * maps. Slot clicks go through JudgeExistEQ to either the explain panel or the change panel opened
 * by ProxyChangeEquipModule.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player.data;
using cn.gecko.player.msg;
using com.obrevel.xy.services;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.pet.data;


public class PetEquipmentInfoContent : BaseTabContentView {


    public GameObject petCellPrefab;
    public GameObject petCellObj;
    public UILabel petNameLal;
    public UILabel petLVLal;
    /// <summary>
    /// SetEquipmentSprit appends each cell it fills. Start replaces the list, so it only holds
    /// cells filled since the last Start.
    /// </summary>
    private List<GameObject> equipmentSpritePrefabList;
    /// <summary>
    /// Maps part index 0 to 8 to the ItemCell created under EquipmentBgPanel/Part_n. It is filled
    /// once, while empty, and kept across pet switches so the cells are never duplicated.
    /// </summary>
    public Dictionary<int, GameObject> eqMaps;
    /// <summary>
    /// Maps part index to that slot's level label, lock sprite, needLock flag and the EquipmentDto
    /// worn there, or null when the slot is empty.
    /// </summary>
    public Dictionary<int,PetEquipmentItem> eqDtoMaps;
    public string exPlainStr;

public GameObject windowPanel;
public GameObject petPos;
//换装脱装按钮
public UIButton takeAllBtn;
public UIButton takeOffBtn;
private PetDto _petDto;
private PetPopulation petPopulation;
private GameObject itemcellPrefab;
private string attributeColor = "[549686]";
/// <summary>
/// A reused buffer. GetPackItemDtoByEquipmentPart returns this same instance every time, so a
/// caller's list is emptied and refilled by the next call.
/// </summary>
private List<PackItemDto> equipmentPartList;
/// <summary>
/// TakeOffEQCallBack stores this and SendTakeoffSuccessed reads it, because the reply only carries
/// the updated PetDto and not the removed item.
/// </summary>
private EquipmentDto _needToTakeOffEquipmentDto;//需要脱掉的装备
/// <summary>
/// WearEquipmentInPack stores this so WearEquipmentSuccess knows which pack item to draw into the
/// slot.
/// </summary>
private PackItemDto _needToWearEquipItemDto;//需要穿戴的装备
public class PetEquipmentItem
{
    public UILabel lvLbl;
    public UISprite lockSprite;
    public EquipmentDto _equipmentDto;
    /// <summary>
    /// True when the pet's grade has not opened this part. SetLockActivate sets it, and
    /// JudgeExistEQ checks it before the change panel may open.
    /// </summary>
    public bool needLock;
}

	/// <summary>
	/// 装备界面初始化
	/// </summary>
	public void Start() {
		// Created anew on every call, including the re-entry from OnPetSelectCallBack.
		equipmentSpritePrefabList = new List<GameObject>();
        // The maps are created only when missing, so they keep their cells when Start runs again
        // for another pet.
        if(eqMaps == null)
        {
            eqMaps = new Dictionary<int, GameObject>();
        }
        if(eqDtoMaps == null)
        {
            eqDtoMaps = new Dictionary<int, PetEquipmentItem>();
        }

        if( petCellPrefab == null )
        {
            petCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetCage/PetTextureCellPrefab") as GameObject;
        }
        // The prefab is fetched on each Start, but SetALllPartPanel instantiates it only while
        // eqMaps is empty.
        itemcellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPacketContent/ItemCellPrefab") as GameObject;
        if (itemcellPrefab == null)
        {
            Debug.LogError("Can't Find itemcellPrefab");
        }
        // SetPet returns early on a null pet, which leaves the previous slot display in place.
        this.SetPet(PetCageModel.Instance.CurrPet);
        GuideManager.Instance.DisActiveGuideChangeNewEquip();
	}

    /// <summary>
    /// 添加装备部位控件
    /// </summary>
    private void AddPartPanel(int part,GameObject panel)
    {
        eqMaps.Add(part, panel);
    }

    private void SetALllPartPanel()
    {
        // Both blocks look up the children Part_0 to Part_8 of EquipmentBgPanel. If a child is
        // missing, Find returns null and the calls that follow throw.
        var Transform = windowPanel.transform.Find("EquipmentBgPanel");
        //保证部件电器在eqMaps中只会出现一次
        if (eqMaps.Count == 0)
        {
            AddPartPanel(0, SetItemcellPrefab("Part_0", Transform));
            AddPartPanel(1, SetItemcellPrefab("Part_1", Transform));
            AddPartPanel(2, SetItemcellPrefab("Part_2", Transform));
            AddPartPanel(3, SetItemcellPrefab("Part_3", Transform));
            AddPartPanel(4, SetItemcellPrefab("Part_4", Transform));
            AddPartPanel(5, SetItemcellPrefab("Part_5", Transform));
            AddPartPanel(6, SetItemcellPrefab("Part_6", Transform));
            AddPartPanel(7, SetItemcellPrefab("Part_7", Transform));
            AddPartPanel(8, SetItemcellPrefab("Part_8", Transform));
        } 
        
        //这里保证装备字典在dictionary中也只会出现一次
        if (eqDtoMaps.Count == 0)
        {
            // SetPet clears eqDtoMaps just before this runs, so the slot records are rebuilt on
            // every SetPet. Any _equipmentDto or needLock values from the previous pet are dropped
            // here.
            SetPetEquipmentItem("Part_0", Transform,0);
            SetPetEquipmentItem("Part_1", Transform, 1);
            SetPetEquipmentItem("Part_2", Transform, 2);
            SetPetEquipmentItem("Part_3", Transform,  3);
            SetPetEquipmentItem("Part_4", Transform,  4);
            SetPetEquipmentItem("Part_5", Transform, 5);
            SetPetEquipmentItem("Part_6", Transform, 6);
            SetPetEquipmentItem("Part_7", Transform,  7);
            SetPetEquipmentItem("Part_8", Transform, 8);
        }
    }
	/// <summary>
	/// 设置宠物类
	/// </summary>
	public void SetPet(PetDto petDto) {
		// The field is assigned before the null check, so a null pet still replaces the stored
		// reference.
		_petDto = petDto;
        if(_petDto == null)
        {
            return;
        }
        // Emptying the records forces SetALllPartPanel to recreate them for the new pet.
        eqDtoMaps.Clear();
        SetALllPartPanel();

        //如果宠物头像Prefab为空时添加宠物头像
		if(petCellObj == null)
        {
		    // The face cell is created only once. Clicks on it are forwarded by UIButtonMessage to
		    // OnClickPetFace on this object.
		    petCellObj = NGUITools.AddChild (petPos, petCellPrefab);
            petCellObj.AddComponent<UIButtonMessage>().functionName = "OnClickPetFace";
            petCellObj.GetComponent<UIButtonMessage>().target = this.gameObject;
        }
        var petTextureCell = petCellObj.GetComponent<PetTextureCell>();

        //如果宠物头像Prefab不为空时则刷新宠物
		if (petTextureCell != null) {
			petTextureCell.setData(_petDto);
            petTextureCell.SetSelect(true);
		}
		
        //在宠物信息的位置刷新宠物名称和等级信息
        petNameLal.text = AppUtils.createColorText(_petDto.name, AppUtils.GetColorByPetQuality(_petDto));
		petLVLal.text = "Lv " + petDto.grade;

        // Centres the name and level as one pair: total width is the name width plus the level
        // width plus a 10 px gap. For example, a name width of 80 and a level width of 40 give a
        // total of 130. The name then starts at -65 and the level at -65 + 80 + 10 = 25.
        float widthName = petNameLal.relativeSize.x * petNameLal.transform.localScale.x;
        float totalWidth = widthName + petLVLal.relativeSize.x * petLVLal.transform.localScale.x + 10;
        petNameLal.transform.localPosition = new Vector3(-totalWidth/2, petNameLal.transform.localPosition.y, petNameLal.transform.localPosition.z);
        petLVLal.transform.localPosition = new Vector3(-totalWidth / 2 + widthName + 10, petLVLal.transform.localPosition.y, petLVLal.transform.localPosition.z);
        // Slot visibility is set from the population first. Worn items and lock overlays are then
        // filled into those slots.
        ActivateEquipmentPart();
        InitEQSpritePrefab();
	}	
	
	/// <summary>
	/// 激活或者未激活装备部位的背景
	/// </summary>
	private void ActivateEquipmentPart() {
        petPopulation = DataCache.getDtoByCls<PetPopulation>(_petDto.pet.population);
		for (int i = 0; i <= 8; i++) {
            if (eqMaps.ContainsKey(i))
            {
                // A part is shown only when the population's parts list contains it. The slot's
                // parent Part_n object is toggled, and a visible slot gets a collider.
                if (petPopulation.parts.IndexOf(i) != -1)
                {
                    eqMaps[i].transform.parent.gameObject.SetActive(true);
                    // AddBOxC only adds a collider when none exists, so calling it again does not
                    // change an earlier size.
                    AddBOxC(eqMaps[i].transform.parent.gameObject);
                }
                else
                {
                    eqMaps[i].transform.parent.gameObject.SetActive(false);
                }
            } 
		}
	}


    /// <summary>
    /// 宠物装备可穿戴数据
    /// </summary>
    /// <param name="equipPart"></param>
    /// <param name="equipmentBgPanel"></param>
    private void SetPetEquipmentItem(string equipPart, Transform equipmentBgPanel, int partType_)
    {
        PetEquipmentItem item = new PetEquipmentItem();
        // Each Part_n must contain the children LvLbl and Lock, otherwise GetComponent is called
        // on a null result.
        item.lvLbl = equipmentBgPanel.Find(equipPart).FindChild("LvLbl").GetComponent<UILabel>();
        item.lockSprite = equipmentBgPanel.Find(equipPart).FindChild("Lock").GetComponent<UISprite>();
        // Assigns through the indexer, so a repeated part replaces its entry instead of throwing.
        eqDtoMaps[partType_] = item;
    }
    /// <summary>
    /// 宠物装备可穿戴部位
    /// </summary>
    /// <param name="equipPart"></param>
    /// <param name="equipmentBgPanel"></param>
    private GameObject SetItemcellPrefab(string equipPart, Transform equipmentBgPanel)
    {

        // The item cell sits at z = -2, in front of the slot background, and gets its own UIPanel.
        GameObject item_eq = NGUITools.AddChild(equipmentBgPanel.Find(equipPart).gameObject, itemcellPrefab);
        item_eq.transform.localPosition = new Vector3(0, 0, -2);
        item_eq.AddComponent<UIPanel>();
       return item_eq;
    }

    /// <summary>
    /// 初始化装备
    /// </summary>
    public void InitEQSpritePrefab()
    {

        // Runs over all nine parts, whatever the population says. JudgeShowEquipmentOrBgSprite
        // runs first because of the && order. It draws and stores any worn item, and a false
        // result hides that slot's cell.
        for (int j = 0; j < 9; j++)
        {
            if (!JudgeShowEquipmentOrBgSprite(j)&&eqMaps.ContainsKey(j))
            {
                eqMaps[j].SetActive(false);
            }
            // Parts that the grade has opened lose their lock. Closed parts show the lock and a
            // label with the grade needed.
            if (AppUtils.JudgeEquipmentIsOpenByPetGrade(_petDto.grade,j))
            {
                SetLockActivate(false, j);
            }
            else
            {
                SetLockActivate(true,j);
            }
                  
        }
      
    }

    /// <summary>
    /// b controls the label, the lock sprite and needLock together. The label text is only
    /// rewritten when locking, for example "Lv " followed by the grade that AppUtils returns for
    /// the part.
    /// </summary>
    private void SetLockActivate(bool b,int part_)
    {
        if (eqDtoMaps.ContainsKey(part_))
        {
            eqDtoMaps[part_].lvLbl.gameObject.SetActive(b);
            eqDtoMaps[part_].lockSprite.gameObject.SetActive(b);
            eqDtoMaps[part_].needLock = b;
            if (b)
            {
                eqDtoMaps[part_].lvLbl.text = "Lv "+ AppUtils.GetPetNeedGradeByEquipmentPart(part_).ToString();
            }
        }
    }


    //判断装备是否是true为显示装备信息false为显示背景，有装备信息则存储装备信息
    private bool JudgeShowEquipmentOrBgSprite(int partType_)
    {
        // Reads PetCageModel.Instance.CurrPet, not _petDto. Null entries are skipped, the first
        // entry whose partType matches wins, and its dto is stored and drawn.
        foreach (EquipmentDto equipmentDto in PetCageModel.Instance.CurrPet.equipmentDtos)
        {
            if (equipmentDto != null && equipmentDto.equipment != null && equipmentDto.equipment.partType == partType_)
            {
                if (eqDtoMaps.ContainsKey(partType_))
                {
                    eqDtoMaps[partType_]._equipmentDto = equipmentDto;
                }
                if (eqMaps.ContainsKey(partType_))
                {
                    SetEquipmentSprit(eqMaps[partType_], equipmentDto);
                }                   
                return true;
            }            
        }
        return false;
    }
	/// <summary>
	/// 添加包围盒
	/// </summary>
	/// <param name="target"></param>
	private void AddBOxC(GameObject target)
	{
        if (target.GetComponent<BoxCollider>() == null)
		{
			target.AddComponent<BoxCollider>();
			var bc =target.GetComponent<BoxCollider>();
            bc.size = new Vector3(64, 64, 1);//包围盒的大小
            bc.center = new Vector3(0, 0, -3);//包围盒的中心点
		}	
	}
	/// <summary>
	/// 装备界面图片切换
	/// </summary>
	/// <param name="target">装备角色部位区域</param>
	/// <param name="equipmentDto"></param>
	public void SetEquipmentSprit(GameObject target, EquipmentDto equipmentDto) {
        //添加装备信息
        target.SetActive(true);
        // ItemCell.setData takes a PackItemDto, so the worn equipment is wrapped in a temporary
        // one. The target must carry an ItemCell component.
        PackItemDto itemDto = new PackItemDto();
        itemDto.extra = equipmentDto;
        itemDto.item = equipmentDto.equipment;
        ItemCell itemCell = target.GetComponent<ItemCell>();
        itemCell.setData(itemDto);
        equipmentSpritePrefabList.Add(target);
    }
    /// <summary>
    /// 衣服部位的切换
    /// </summary>
    private void OnClickChainPanel()
    {
        // Each of the nine click handlers passes one fixed part to JudgeExistEQ: OnClickChainPanel
        // 5, OnClickDryPanel 8, OnClickKunPanel 7, OnClickRingPanel 6, OnClickWeaponPanel 0,
        // OnClicBasaltic 4, OnClickGreenDragon 1, OnClickSuzaku 3 and OnClickWhiteTiger 2.
        if (eqDtoMaps.ContainsKey(5))
        {
            JudgeExistEQ(eqDtoMaps[5]._equipmentDto, 5);
        }
    }
    /// <summary>
    /// 鞋子部位的切换
    /// </summary>
    private void OnClickDryPanel()
    {
        if (eqDtoMaps.ContainsKey(8))
        {
            JudgeExistEQ(eqDtoMaps[8]._equipmentDto, 8);
        }
    }
    /// <summary>
    /// 腰带部位的切换
    /// </summary>
    private void OnClickKunPanel()
    {
        if (eqDtoMaps.ContainsKey(7))
        {
            JudgeExistEQ(eqDtoMaps[7]._equipmentDto, 7);
        }
    }
    /// <summary>
    /// 戒指部位的切换
    /// </summary>
    private void OnClickRingPanel()
    {
        if (eqDtoMaps.ContainsKey(6))
        {
            JudgeExistEQ(eqDtoMaps[6]._equipmentDto, 6);
        }
    }
    /// <summary>
    /// 武器部位的切换
    /// </summary>
    private void OnClickWeaponPanel()
    {
        if (eqDtoMaps.ContainsKey(0))
        {
            JudgeExistEQ(eqDtoMaps[0]._equipmentDto, 0);
        }
    }
    /// <summary>
    /// 脚部位的切换
    /// </summary>
    private void OnClicBasaltic()
    {
        if (eqDtoMaps.ContainsKey(4))
        {
            JudgeExistEQ(eqDtoMaps[4]._equipmentDto, 4);
        }
    }
    /// <summary>
    /// 肩部位的切换
    /// </summary>
    private void OnClickGreenDragon()
    {
        if (eqDtoMaps.ContainsKey(1))
        {
            JudgeExistEQ(eqDtoMaps[1]._equipmentDto, 1);
        }
    }
    /// <summary>
    /// 耳部位的切换
    /// </summary>
    private void OnClickSuzaku()
    {
        if (eqDtoMaps.ContainsKey(3))
        {
            JudgeExistEQ(eqDtoMaps[3]._equipmentDto, 3);
        }
    }
    /// <summary>
    /// 爪部位的切换
    /// </summary>
    private void OnClickWhiteTiger()
    {
        if (eqDtoMaps.ContainsKey(2))
        {
            JudgeExistEQ(eqDtoMaps[2]._equipmentDto, 2);
        }
    }
    /// <summary>
    /// 判断当前是否有装备如果有则显示装备属性面板，如果没有则显示装备背包
    /// </summary>
    /// <param name="_targetEQDto"></param>
    private void JudgeExistEQ(EquipmentDto _targetEQDto, int partType_)
    {
        // A worn item opens the explain panel. An empty, locked slot shows a red tip with the
        // needed grade. An empty, open slot opens the change panel.
        if (_targetEQDto != null)
        {
            InitEQPrefab(_targetEQDto);
        }
        else
        {
            // Indexes eqDtoMaps directly, because every caller has already checked ContainsKey.
            if (eqDtoMaps[partType_].needLock)
            {
                TipManager.AddRedTip(string.Concat(I18nMessagesManager.gettext("需要达到 "), AppUtils.GetPetNeedGradeByEquipmentPart(partType_), I18nMessagesManager.gettext(" 级才能开启")));
                return;
            }
            OpenChangeEquipmentPanel(partType_);
        }
    }

    /// <summary>
    /// 打开换装备面板
    /// </summary>
    /// <param name="packType_"></param>
    private void OpenChangeEquipmentPanel(int packType_)
    {
        List<PackItemDto> filteredDtos = new List<PackItemDto>();
        Equipment eq;
        bool canAdd;
        // Keeps pack entries whose itemType is 0 and whose partType matches, whose shapeType list
        // contains the pet's shapeType and, in standalone mode only, whose levelLowerLimit is not
        // above the pet's grade. The else-if chain stops at the first failed test.
        for (int i = 0; i < PacketModel.Instance.getData().Count; i++)
        {
            if (PacketModel.Instance.getData()[i].item.itemType == 0)
            {
                // Assumes each itemType 0 item is an Equipment. A failed cast leaves eq null, and
                // the next line throws.
                eq = PacketModel.Instance.getData()[i].item as Equipment;
                canAdd = true;
                if (eq.partType != packType_)
                {
                    canAdd = false;
                }
                else
                if (!eq.shapeType.Contains(PetCageModel.Instance.CurrPet.pet.shapeType))
                {
                    canAdd = false;
                }
                else
                if (StandAloneModel.getCurrMode() && eq.levelLowerLimit > PetCageModel.Instance.CurrPet.grade)
                {
                    canAdd = false;
                }
                if (canAdd)
                {
                    filteredDtos.Add(PacketModel.Instance.getData()[i]);
                }
            }
        }

        // WearEquipmentInPack receives the item the player picks. There is no preselected id, and
        // the module opens at depth -40.
        ProxyChangeEquipModule.Open(filteredDtos, WearEquipmentInPack, null, I18nMessagesManager.gettext("※装备的基础属性和附加属性随人物等级成长"), I18nMessagesManager.gettext("变更"), I18nMessagesManager.gettext("暂无此部位：装备"), -40);
    }
    

    /// <summary>
    /// Filters a pack list to one part. For part 0 it also requires the weapon type to equal the
    /// pet's type or be 2. For example, a type 1 pet keeps weapons of type 1 and 2 but not type 3.
    /// </summary>
    private List<PackItemDto> GetPackItemDtoByEquipmentPart(int part_,List<PackItemDto> equipsInPackList)
    {
        if (equipmentPartList == null)
        {
            equipmentPartList = new List<PackItemDto>();            
        }
        else
        {
            equipmentPartList.Clear();
        }
        foreach (var item in equipsInPackList)
        {
            Equipment ep = item.item as Equipment;
            if (ep.partType == part_)
            {
                if (ep.partType == 0)  //武器就查看主副手的和宠物当前的是否匹配  这个满满的都是坑  因为当前的服务器端的类型用的和前端不同
                {                                        
                    if (ep.type == _petDto.pet.type || ep.type == 2)
                    {
                        equipmentPartList.Add(item);
                    }
                }
                else
                {
                    equipmentPartList.Add(item);
                }
            }
        }
        return equipmentPartList;
    }

    /// <summary>
    /// 批量装备功能，会让符合条件的装备自动装备到对应的部位
    /// </summary>
    private void EquipAllBtn_clickHandler()
    {
        // Collects the pack indexes to wear, one per part, as a comma-separated string.
        string ids = string.Empty;
        SetBtnType(takeAllBtn, false);
        //获取当前宠物
        _petDto = PetCageModel.Instance.CurrPet;
        //获取宠物部位信息列表
        PetPopulation petPopulation = DataCache.getDtoByCls<PetPopulation>(_petDto.pet.population);
        //获取当前背包装备信息
        List<PackItemDto> packList = PacketModel.Instance.getPacketItemListByItemType(0);
        // Only null stops here. An empty list falls through and ends in the "no suitable
        // equipment" tip.
        if (packList == null)
        {
            TipManager.AddRedTip("背包中没有装备！");
            return;
        }
        PetGrade currGrade = DataCache.getDtoByCls<PetGrade>(_petDto.grade);
        List<PackItemDto> equipmentsInPack = new List<PackItemDto>();
        //去除背包装备中宠物不能装备的装备--形状类信息
        for (int j = 0; j < packList.Count; j++)
        {
            Equipment eq = packList[j].item as Equipment;
            // Entries are removed in place, and j-- keeps the loop from skipping an element. For
            // example, removing index 2 shifts the next item into index 2, and j-- followed by j++
            // checks index 2 again.
            if (eq.shapeType == null || eq.shapeType.Count <= 0 || !eq.shapeType.Contains(_petDto.pet.shapeType))
            {
                packList.RemoveAt(j);
                j--;
                continue;
            }
            if (eq.levelLowerLimit > _petDto.grade && StandAloneModel.getCurrMode())  
            {
                packList.RemoveAt(j);
                j--;
                continue;
            }
        }
        // Walks the parts that the current grade opens. A part that is missing from the population
        // leaves the list empty and is skipped.
        for (int i = 0; i < currGrade.openEquipmentPart.Count; i++)
        {
            PackItemDto needWearEquip  = null;
            bool isOpen = false;
            // After the first pass, equipmentsInPack is the shared buffer equipmentPartList.
            // Clearing it here empties that buffer before it is refilled.
            equipmentsInPack.Clear();
            if (petPopulation.parts.IndexOf(currGrade.openEquipmentPart[i])!=-1)
            {
                equipmentsInPack = GetPackItemDtoByEquipmentPart(currGrade.openEquipmentPart[i], packList);
            }
           
            if (equipmentsInPack.Count == 0)
            {
                continue;
            }            
            // Sorts best first, so index 0 is the candidate for this part.
            equipmentsInPack.Sort(CompareBeTweenPackItemDto);
            // If a worn item holds this part, the best pack item replaces it under two rules. With
            // the same type, it must be strictly better by equipCompare. With a different type, it
            // is dropped only when it is not type 2 and the worn item's type equals the pet's
            // type. For example, a type 1 pet wearing type 1 keeps it against a type 3 candidate,
            // but takes a type 2 candidate whatever its quality.
            foreach (var item in _petDto.equipmentDtos)
            {
                if (item.equipment.partType == currGrade.openEquipmentPart[i])
                {
                    isOpen = true;
                    if (equipmentsInPack != null && equipmentsInPack.Count > 0)
                    {
                        needWearEquip = equipmentsInPack[0];
                        Equipment packEp = needWearEquip.item as Equipment;
                        if (packEp.type != item.equipment.type)//当类型不一样的时候现在身上的武器是副手 
                        {
                            //武器比较要根据宠物当前的类型  2为弓箭手 当宠物当前弓箭手的时候才统一武器品质 而弓箭手的启用权力只有弓箭手 副手剑才能启用
                            if (packEp.type != 2 && item.equipment.type == _petDto.pet.type)//当身上的武器是是弓箭手的副手 但是当前宠物才是战士
                            {
                                needWearEquip = null;//身上的武器就不需要变
                            }
                        }
                        else if(!equipCompare(needWearEquip, item))
                        {
                            needWearEquip = null;
                        }
                    }
                }
            }
            // The part has no worn item, so the best pack item is taken.
            if (!isOpen && equipmentsInPack != null && equipmentsInPack.Count>0)//当部位开启了但是身上没有装备但是背包有装备
            {
                isOpen = true;
                needWearEquip = equipmentsInPack[0];
            }

            if (!isOpen)//其部位没有开启  那么身上就不会装备上
            {
                continue;
            }

            if (needWearEquip != null)
            {               
                ids = ids + needWearEquip.index + ",";
            }
        }
        if (ids.Length > 0)
        {
            // Drops the trailing comma, so "3,7," becomes "3,7".
            ids = ids.Substring(0,ids.Length-1);
            ServiceRequestAction.requestServer(PetEquipmentService.wear(_petDto.id, ids), I18nMessagesManager.gettext("换装中"), SendAllBtnSuccessed, SendAllBtnFailed);
        }
        else
        {
            SetBtnType(takeAllBtn, true);
			TipManager.AddRedTip(I18nMessagesManager.gettext("没有合适的装备"));
        }
    }

    /// <summary>
    /// Sorts in descending order by comparing the second item to the first. Higher quality comes
    /// first, for example 5 before 3, and ties are broken by higher starId. extra must be an
    /// EquipmentDto with equipmentExtraDto set.
    /// </summary>
    private int CompareBeTweenPackItemDto(PackItemDto itemDto_1,PackItemDto itemDto_2)
    {
        if (itemDto_1.item.quality != itemDto_2.item.quality)
        {
            return itemDto_2.item.quality.CompareTo(itemDto_1.item.quality);
        }
        return (itemDto_2.extra as EquipmentDto).equipmentExtraDto.starId.CompareTo((itemDto_1.extra as EquipmentDto).equipmentExtraDto.starId);
    }

    private void SendAllBtnSuccessed(GeneralResponse e)
    {
        SetBtnType(takeAllBtn, true);
        // The reply is cast to the updated PetDto and stored in the model first.
        // InitEQSpritePrefab then redraws from CurrPet and hides the cells of empty slots.
        PetDto petdto = e as PetDto;
        PetCageModel.Instance.UpDatePet(petdto);
        _petDto = petdto;
        InitEQSpritePrefab();
        return;
    }
    private void SendAllBtnFailed(ErrorResponse e)
    {
        SetBtnType(takeAllBtn, true);
        TipManager.AddRedTip(e.message.ToString());
    }
    /// <summary>
    /// Wraps the worn EquipmentDto as a one-count PackItemDto so that equipCompareEx can compare it
    /// like a pack item.
    /// </summary>
    private bool equipCompare(PackItemDto newEquip, EquipmentDto oldEuipt)
    {
        PackItemDto oldEquip = new PackItemDto();
        oldEquip.itemId = oldEuipt.equipmentId;
        oldEquip.count = 1;
        oldEquip.item = oldEuipt.equipment;
        oldEquip.extra = oldEuipt;
        return equipCompareEx(newEquip, oldEquip);
    }
    /// <summary>
    /// True only when the new item is strictly better: higher quality, or equal quality with a
    /// higher starId. Equal quality and equal starId give false, so an equal item does not replace
    /// the worn one.
    /// </summary>
    private bool equipCompareEx(PackItemDto newEquip, PackItemDto oldEquip)
    {
            if (newEquip.item.quality > oldEquip.item.quality)
            {
                return true;
            }
            if (newEquip.item.quality == oldEquip.item.quality)
            {
                return (newEquip.extra as EquipmentDto).equipmentExtraDto.starId > (oldEquip.extra as EquipmentDto).equipmentExtraDto.starId;
            }
        return false;
    }

    /// <summary>
    /// 脱掉所有装备
    /// </summary>
    protected void takeoffAllBtn_clickHandler()
    {
        SetBtnType(takeOffBtn, false);
        _petDto = PetCageModel.Instance.CurrPet;
        if (_petDto.equipmentDtos != null && _petDto.equipmentDtos.Count > 0)
        {
            // Starting from null works, because C# concatenation treats null as empty. Two items
            // give "a,b," before the trailing comma is cut.
            string ids = null;
            foreach (EquipmentDto item in _petDto.equipmentDtos)
            {
                ids = ids + item.uniqueId + ",";
            }
            ids = ids.Substring(0, ids.Length - 1);
            // The request is sent only when AppUtils.JudgePackct accepts the number of items being
            // removed. Otherwise only the button is restored.
            if (AppUtils.JudgePackct(_petDto.equipmentDtos.Count))
            {
                ServiceRequestAction.requestServer(PetEquipmentService.takeoff(_petDto.id, ids), I18nMessagesManager.gettext("卸装中"), SendTakeOffSuccessed, SendTakeOffFailed);
            }
            else
            {
                SetBtnType(takeOffBtn, true);
            }
            
        }
        else
        {
			TipManager.AddRedTip(I18nMessagesManager.gettext("装备已经全部卸下了"));
            SetBtnType(takeOffBtn, true);
        }

    }

    private void SendTakeOffSuccessed(GeneralResponse e)
    {
        SetBtnType(takeOffBtn, true);
		// Runs over the old _petDto before it is replaced by the reply, so the slots cleared are
		// the ones that were worn.
		foreach (EquipmentDto item in _petDto.equipmentDtos)
        {           
            TakeOffEQ(item);
        }
        PetDto petdto = e as PetDto;
        PetCageModel.Instance.UpDatePet(petdto);
        _petDto = petdto;
    }
    private void SendTakeOffFailed(ErrorResponse e)
    {
        SetBtnType(takeOffBtn, true);
        TipManager.AddRedTip(e.message.ToString());
    }
	


    /// <summary>
    /// 初始化装备预制
    /// </summary>
    /// <param name="equipmentDto_">装备信息预制实例</param>
    private void InitEQPrefab(EquipmentDto equipmentDto_)
    {
        // The explain panel gets take-off, change and intensify callbacks, with the pet passed
        // along.
        ProxyEquipmentExpainPanel.OpenExplainPanel(new PackItemDto {extra = equipmentDto_ ,item = equipmentDto_.equipment},TakeOffEQCallBack,ChangeCallBack,ProxyEquipmentExpainPanel.defaultLayerDepath, IntensifyCallBack, null, I18nMessagesManager.gettext("脱掉"), I18nMessagesManager.gettext("更换"),_petDto);
    }

	private void IntensifyCallBack(PackItemDto packItemDto_)
	{
		EquipmentDto equipmentDto_ = (packItemDto_.extra as EquipmentDto);
		// Redraws the slot with the dto returned after intensifying. eqMaps is indexed directly,
		// so the part must exist there too.
		if (eqDtoMaps.ContainsKey(equipmentDto_.equipment.partType))
        {
            eqDtoMaps[equipmentDto_.equipment.partType]._equipmentDto = equipmentDto_;
            SetEquipmentSprit(eqMaps[equipmentDto_.equipment.partType], equipmentDto_);
        }
	}

    private void ChangeCallBack(PackItemDto packItemDto_)
    {
        // Change reopens the filtered pack list for the same part.
        OpenChangeEquipmentPanel((packItemDto_.extra as EquipmentDto).equipment.partType);
    }

     private void SetBtnType(UIButton button,bool b)
     {
         button.UpdateColor(true, true);
         button.gameObject.GetComponent<BoxCollider>().enabled = true;
     }
    //请求脱掉装备
    private void TakeOffEQCallBack(PackItemDto packItemDto_)
    {
        _needToTakeOffEquipmentDto = packItemDto_.extra as EquipmentDto; 
        ServiceRequestAction.requestServer(PetEquipmentService.takeoff(PetCageModel.Instance.CurrPet.id, _needToTakeOffEquipmentDto.uniqueId), I18nMessagesManager.gettext("脱掉"), SendTakeoffSuccessed, SendTakeoffFailed);
    }
    private void SendTakeoffSuccessed(GeneralResponse e)
    {
        PetDto petdto = e as PetDto;
        PetCageModel.Instance.UpDatePet(petdto);
        // The pending item is only cleared after the slot has been redrawn by TakeOffEQ.
        if (_needToTakeOffEquipmentDto != null)
        {
            TakeOffEQ(_needToTakeOffEquipmentDto);
        }
    }
    private void SendTakeoffFailed(ErrorResponse e)
    {
        TipManager.AddRedTip(e.message);
    }

    /// <summary>
    /// 是否脱掉装备
    /// </summary>
    /// <param name="equipmentDto_"></param>
    public void TakeOffEQ(EquipmentDto equipmentDto_)
    {
        // The eqMaps indexer throws for an unknown part. The cell is hidden, the stored dto is
        // cleared, and the lock is shown again if needLock is still set.
        GameObject target = eqMaps[equipmentDto_.equipment.partType];
        target.SetActive(false);
        if (eqDtoMaps.ContainsKey(equipmentDto_.equipment.partType))
        {
            eqDtoMaps[equipmentDto_.equipment.partType]._equipmentDto = null;
            if (eqDtoMaps[equipmentDto_.equipment.partType].needLock)
            {
                SetLockActivate(true, equipmentDto_.equipment.partType);
            }
        }
        _needToTakeOffEquipmentDto = null;
    }

    //换装备
    private void WearEquipmentInPack(PackItemDto packItemDto_)
    {
        // Closes the explain panel first, because a change that starts there through
        // ChangeCallBack would otherwise stay open over the result.
        ProxyEquipmentExpainPanel.CloseExplainPanel();
        _needToWearEquipItemDto = packItemDto_;
        ServiceRequestAction.requestServer(PetEquipmentService.wear(PetCageModel.Instance.CurrPet.id, packItemDto_.index.ToString()), I18nMessagesManager.gettext("穿装备中"), WearEquipmentSuccess, WearEquipmentFail);        
    }
    private void WearEquipmentSuccess(GeneralResponse e)
    {
        PetDto petdto = e as PetDto;
        PetCageModel.Instance.UpDatePet(petdto);
        // Draws the slot from the stored pack item, because the reply only carries the pet.
        WearEquipment(_needToWearEquipItemDto);
        _needToWearEquipItemDto = null;
    }
    private void WearEquipmentFail(ErrorResponse e)
    {
        TipManager.AddRedTip(e.message);
    }
    public void WearEquipment(PackItemDto packItemDto_)
    {
        // extra must be an EquipmentDto whose part exists in both maps, otherwise an indexer
        // throws.
        EquipmentDto equipmentDto_  = packItemDto_.extra as EquipmentDto;
        GameObject target = eqMaps[equipmentDto_.equipment.partType];
        ItemCell itemCell = target.GetComponent<ItemCell>();
        itemCell.setData(packItemDto_);
        target.SetActive(true);
        eqDtoMaps[equipmentDto_.equipment.partType]._equipmentDto = equipmentDto_;
    }

	private int getSuitCountByActor(PetDto pet, int suitid) {
		// Counts the worn pieces that belong to suitid. Null entries are skipped, and a null list
		// gives 0.
		int counter = 0;
		if(pet.equipmentDtos != null)
		{
			foreach(EquipmentDto e in pet.equipmentDtos) {
				if(e != null && e.equipment != null && e.equipment.suitId == suitid) {
					counter ++;
				}
			}
		}
		return counter;
	}	

    /// <summary>
    /// 点击宠物头像
    /// </summary>
    private void OnClickPetFace()
    {
        ProxyChosePet.Open(PetCageModel.Instance.getPets(), OnPetSelectCallBack);
    }

    private void OnPetSelectCallBack(PetDto petDto, int page)
	{
        if (petDto != null)
        {
            // Sets the new current pet and reruns Start. The slot cells are kept, and SetPet
            // rebuilds the records for the chosen pet.
            PetCageModel.Instance.CurrPet = petDto;
            Start();
        }
	}

    void OnShowHelp()
    {
        AppUtils.ShowHelpWindow(12, 0);
    }
}
