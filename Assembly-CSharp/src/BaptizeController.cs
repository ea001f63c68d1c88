/*
 * Drives the equipment refinement panel. Once an equipment is picked through the item-select
 * module, it builds one check row for each recognised extra property, then placeholder rows for
 * unidentified slots, all in a name-sorted grid. Toggling a row or the _useCrashCheckbox funnels
 * into UpdateBaptizeInfo. That method caches the item, silver and gold costs from the number of
 * locked rows. The refine button validates those costs, confirms with the player, and sends the
 * refresh request with the locked property ids. The server reply rewrites the identified rows in
 * place by index and replays the result particle. _propertyList and _notIdentifiedCount are shared
 * state: identified rows come first and placeholders last.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using com.obrevel.xy.modules.player.data;
using cn.gecko.player.data;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.services;
using cn.gecko.broadcast;

public class BaptizeController : IntensifyBaseController
{
	#region public properties

	public GameObject _leftGridObj;
	public UIButton _xiLianButton;
	public UISprite _xiLianSprite;
	public UILabel _baptizeItemLabel;
	public UILabel _baptizeSilverLabel;
	public UILabel _baptizeGoldLabel;
	public UILabel _equipmentNameLabel;
	public GameObject _equipmentItemPos;
	public UISprite _addItemSprite;
	public UICheckbox _useCrashCheckbox;
    public GameObject _xiLianParticleObject;

	#endregion

	#region private properties
	/// <summary>
	/// Rows in creation order, with identified properties first and placeholders after them;
	/// OnEquipmentDtoUpdate and every count check rely on that order.
	/// </summary>
	List<TextImageCheckItem> _propertyList;
	/// <summary>
	/// Number of placeholder rows at the end of _propertyList; subtracting it from the row count
	/// gives the identified rows that can be refined.
	/// </summary>
	int _notIdentifiedCount = 0;

	/// <summary>
	/// Costs cached by UpdateBaptizeInfo and read by OnXilianButtonClicked; they keep their last
	/// values whenever UpdateBaptizeInfo returns early.
	/// </summary>
	int mBaptizeItemId = 0;
	int mNeedItemCount = 0;
	int mNeedSilverCount = 0;
	int mNeedGoldCount = 0;
	string mNeedItemName = null;

	GameObject mTextImageCheckPrefab;
	GameObject mItemCellPrefab;

    GameObject mResultParticlePrefab;
    /// <summary>
    /// Created on the first result and reused afterwards, so repeated refinements replay one effect
    /// instead of stacking new instances.
    /// </summary>
    GameObject mResultParticleInstance;
	#endregion

    ItemCell mItemCell;

    /// <summary>
    /// When true, the item requirement is charged in gold (buyPrice × item count) and the bag item
    /// check in OnXilianButtonClicked is skipped.
    /// </summary>
    public bool isUseCrash
    {
        get
        {
            return _useCrashCheckbox.isChecked;
        }
    }

	#region controller life cycle
	/// <summary>
	/// Loads the prefabs and places a single ItemCell at _equipmentItemPos with null data, so even
	/// the empty cell opens the selector through OnItemClick.
	/// </summary>
	protected override void Init()
	{
		base.Init();
		mTextImageCheckPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabIntensifyContent/TextImageCheckItem") as GameObject;
        mResultParticlePrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabIntensifyContent/Eff_UI_intensify_004_1") as GameObject;
        mItemCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPacketContent/ItemCellPrefab") as GameObject;
        var itemCell=NGUITools.AddChild(_equipmentItemPos, mItemCellPrefab);
        mItemCell = itemCell.GetComponent<ItemCell>();
        mItemCell.setData (null,OnItemClick);
		InitCheckbox();
	}

	void InitCheckbox()
	{
		// Removed again in ClearAll; toggling recomputes costs because the checkbox switches
		// between item and gold payment.
		_useCrashCheckbox.onStateChange += OnStateChange;
	}
    public void OnItemClick(PackItemDto dto)
    {
        IntensifyItemSelectController.OnIntensifyEquipmentSelectDelegate del = OnSelectItem;
        ProxyIntensifyItemSelectModule.Open(del);
    }
    /// <summary>
    /// Selector callback: stores the chosen pet id and extra objects, then destroys the old rows
    /// before rebuilding, so rows from the previous equipment never mix with the new ones.
    /// </summary>
    public void OnSelectItem(string petId_, object extraObject_, object extraObjectForEquip_)
    {
        petId = petId_;
        extraObject = extraObject_;
        extraObjectForEquip = extraObjectForEquip_;
        clearPropertyCell();
        SetEquipmentInfo();
    }
	/// <summary>
	/// Rebuilds the rows on every appearance, discarding any rows left from an earlier showing.
	/// </summary>
	protected override void ViewWillAppear(bool animated_)
	{
		base.ViewWillAppear(animated_);
		clearPropertyCell();
		SetEquipmentInfo();
	}

	void SetEquipmentInfo()
	{
		//未选择装备
		if (!isVaild)
		{
			_xiLianButton.GetComponentInChildren<UILabel>().text = I18nMessagesManager.gettext("选择\n装备");
			NGUITools.SetActiveSelf(_addItemSprite.gameObject, true);
            return;
		}
		else
		{
            _xiLianButton.GetComponentInChildren<UILabel>().text = I18nMessagesManager.gettext("洗练");
			NGUITools.SetActiveSelf(_addItemSprite.gameObject, false);
		}
		
		// The button label set above is overwritten at the end of InitItems by
		// RefreshBaptizeStatus.
		InitEquipmentInfo();
		InitItems();
	}

    void OnStateChange(bool statue)
    {
        UpdateBaptizeInfo();
    }

	protected override void OnDestroy()
	{
		ClearAll();
		base.OnDestroy();		
	}
	
	/// <summary>
	/// Only drops references and the checkbox handler; unlike clearPropertyCell it does not destroy
	/// the row GameObjects.
	/// </summary>
	void ClearAll()
	{
		_useCrashCheckbox.onStateChange -= OnStateChange;
		if (_propertyList != null)
		{
			_propertyList.Clear();
			_propertyList = null;
		}
	}
	#endregion
	
	/// <summary>
	/// 初始化装备信息
	/// </summary>
	void InitEquipmentInfo()
	{
		Equipment equip = equipmentDto.equipment;
		_equipmentNameLabel.text = string.Format("{0} - {1}", EquipmentTypeName, equip.name);
		_equipmentNameLabel.color = AppUtils.GetColorByItemQuality(equip.quality);
        // Shows the selected equipment in the cell, keeping OnItemClick attached so the equipment
        // can be swapped from there.
        mItemCell.setData (PackItemUtils.getPackitemDto (equipmentDto),OnItemClick);
	}
	
    void InitItems()
    {
        Equipment configEquip = null;
        // The config entry supplies extraCount, the total slot count used to size the
        // placeholders.
        configEquip = IntensifyItemController.GetEquipment(equipmentDto.equipmentId);

        List<ExtraPropertyDto> extraProList = equipmentDto.equipmentExtraDto.extraPropertyList;
        int count = extraProList.Count;
        int i = 0;
        // The grade passed to every row is 1 by default; for pet equipment it is the pet's grade.
        int orderMax = 1;
        if (!string.IsNullOrEmpty(petId)) //不为空  标记为宠物装备
        {
            orderMax = (extraObject as PetDto).grade;
        }

        for (int J = 0; J < count; ++J)
        {
            ExtraPropertyDto extraPro = extraProList[J];
            XYProperty property = IntensifyItemController.GetProperty(extraPro.id);
            // An unknown property id is logged and skipped without advancing i, so its slot ends
            // up filled by an extra placeholder below.
            if (property == null)
            {
                Debug.LogError(string.Format("<= key '{0}' not in propertyDict =>", extraPro.id));
                continue;
            }

            // Rows are named by 1-based slot number, left-padded to 10 characters, so the grid's
            // name sort matches numeric order: "         9" sorts before "        10" because a
            // space precedes '1'.
            string nameStr = (i + 1).ToString();
            nameStr = nameStr.PadLeft(10); //sort=name
            AddItem(nameStr, configEquip, extraPro, orderMax);
            ++i;
        }

        //未鉴定的属性
        int restCount = configEquip.extraCount - i;
        for (int j = 0; j < restCount; j++)
        {
            string nameStr = (i + 1).ToString();
            nameStr = nameStr.PadLeft(10); //sort=name
            AddItem(nameStr, configEquip, null, orderMax);  //没有属性，传空值
            ++i;
        }
        _notIdentifiedCount = restCount;

        UIGrid grid = _leftGridObj.GetComponent<UIGrid>();
        grid.hideInactive = true;
        // Sorting by name and repositioning lines the freshly added rows up in slot order.
        grid.sorted = true;
        grid.repositionNow = true;

        RefreshBaptizeStatus();
    }

    /// <summary>
    /// 添加属性Item
    /// </summary>
    /// <param name="name_"></param>
    /// <param name="equip_"></param>
    /// <param name="extra_"></param>
    /// <param name="grade_"></param>
    void AddItem(string name_, Equipment equip_, ExtraPropertyDto extra_, int grade_)
    {
        // Each row reports its toggles back through OnTextImageCheckStatusChanged; a null extra_
        // makes the row a placeholder.
        GameObject go = Utility.AddChild(_leftGridObj, mTextImageCheckPrefab);
        go.name = name_;
        TextImageCheckItem item = go.GetComponent<TextImageCheckItem>();
        item.onTextImageCheckStatusChanged = OnTextImageCheckStatusChanged;
        item.SetData(equip_, extra_, grade_);
        AddToPropertyList(item);
    }

    void AddToPropertyList(TextImageCheckItem item_)
    {
        if (_propertyList == null)
        {
            _propertyList = new List<TextImageCheckItem>();
        }
        _propertyList.Add(item_);
    }

    /// <summary>
    /// Destroys the row objects and empties the list but keeps the list instance;
    /// _notIdentifiedCount is only reset when InitItems runs again.
    /// </summary>
    void clearPropertyCell()
    {
        if (_propertyList != null)
        {
            foreach (TextImageItem item in _propertyList)
            {
                NGUITools.Destroy(item.gameObject);
            }
            _propertyList.Clear();
        }
    }

    void OnTextImageCheckStatusChanged(TextImageCheckItem item_)
    {
        UpdateBaptizeInfo();
    }

	/// <summary>
	/// 洗炼
	/// </summary>
	void OnXilianButtonClicked()
	{
		if (equipmentDto == null)
		{
            IntensifyItemSelectController.OnIntensifyEquipmentSelectDelegate del = OnSelectItem;
			ProxyIntensifyItemSelectModule.Open(del);
			return;
		}

		//没有洗练属性
		if (_propertyList == null || _propertyList.Count - _notIdentifiedCount == 0)
			return;
		
		bool isChecked = this.isUseCrash;
		if (isChecked == false)
		{
			//没有水晶
			int propCount = PacketModel.Instance.getPropNumByID(mBaptizeItemId);
			if (propCount < mNeedItemCount)
			{
				// Example: need 3, own 1, so the tip reports 2 missing.
				int deltaCount = mNeedItemCount - propCount;
				TipManager.AddRedTip(string.Format(I18nMessagesManager.gettext("缺少{0}{1}个,无法洗炼"), mNeedItemName, deltaCount));
				return;
			}
		}
		
		//铜贝不够
		if (AppUtils.CheckSilverPass(mNeedSilverCount, null) == false)
		{
			return;
		}
		
		//元宝不够
		if (AppUtils.CheckGoldPass(mNeedGoldCount) == false)
		{
            // The recharge prompt appears only when Version.IsInAppPurchase is true; either way
            // the click stops here.
            if (Version.IsInAppPurchase == true)
            {
                WindowManager.openConfirmWindowUserDefault(
                        I18nMessagesManager.gettext("元宝不足，是否充值"),
                        I18nMessagesManager.gettext("充值"),
                        () =>
                        {
                            ProxyPayModule.Open(-23);
                        },
                        I18nMessagesManager.gettext("取消"),
                        null
                      );
            }

            return;
		}

        // The locked ids and the checkbox state are captured before the dialog opens, so changes
        // made while it is open do not alter the request.
        string lockedIdList = GetLockedIdList();
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("装备强化"), I18nMessagesManager.gettext("点击洗练"));
		WindowManager.openConfirmCheckBoxWindowUserDefault(
								I18nMessagesManager.gettext("装备洗练后将变为绑定，继续洗练吗？"),
								I18nMessagesManager.gettext("继续"),
								delegate
                                {
                                    GeneralRequest msg_ = PetEquipmentService.refresh(this.equipmentDto.uniqueId, lockedIdList, isChecked);
                                    ServiceRequestAction.requestServer(msg_, string.Empty, OnXilianSuccessed);
                                },
								I18nMessagesManager.gettext("取消")
								);
	}
	
	void OnXilianSuccessed(GeneralResponse e)
	{
        // Unity's overloaded == treats a destroyed component as null, so a reply arriving after
        // the view is gone is dropped.
        if (this == null)
        {
            return;
        }

        EquipmentDto serverEquipDto = e as EquipmentDto;
        UpdateEquipmentDto(serverEquipDto);
	}
    /// <summary>
    /// Refreshes the identified rows in place instead of rebuilding them. The server list must have
    /// exactly as many entries as there are identified rows, and row i receives server property i.
    /// On a count mismatch it logs and returns, leaving the rows, costs, cell and effect untouched.
    /// </summary>
    protected override void OnEquipmentDtoUpdate()
    {
        List<ExtraPropertyDto> extraProList = equipmentDto.equipmentExtraDto.extraPropertyList;

        int newCount = extraProList.Count;
        int oldCount = _propertyList != null ? (_propertyList.Count - _notIdentifiedCount) : 0;
        if (newCount != oldCount)
        {
            Debug.LogError(string.Format("@有一项属性离奇失踪了! now = {0} , old = {1}", newCount, oldCount));
            return;
        }
        int orderMax = 1;
        if (!string.IsNullOrEmpty(petId))
        {
            orderMax = (extraObject as PetDto).grade;
        }
        for (int i = 0, length = oldCount; i < length; i++)
        {
            TextImageCheckItem item = _propertyList[i];
            ExtraPropertyDto extraProperty = extraProList[i];
            item.SetData(equipmentDto.equipment, extraProperty, orderMax);
        }

        // Costs are recomputed after SetData because the locked count depends on each row's
        // property.
        UpdateBaptizeInfo();
        mItemCell.setData (PackItemUtils.getPackitemDto (equipmentDto),OnItemClick);
        ShowResultParticle();
    }

    void ShowResultParticle()
    {
        if (mResultParticleInstance == null)
        {
            GameObject instance = Utility.AddChild(_equipmentItemPos, mResultParticlePrefab, 0, 0, -3);
            mResultParticleInstance = instance;
        }
        else
        {
            AppUtils.PlayShurikenParticle(mResultParticleInstance);
        }
    }

    /// <summary>
    /// Builds a JSON-like dump, e.g. {"count":1,"properties":[{"id":5,"effect":10,"name":"..."}]};
    /// an unknown id gets the name ISNULL!!!, and names are inserted as they are, without escaping.
    /// </summary>
    void DebugLog(EquipmentDto dto)
    {
        List<ExtraPropertyDto> extraProList = dto.equipmentExtraDto.extraPropertyList;
        int count = extraProList.Count;
        StringBuilder builder = new StringBuilder();
        builder.Append("{");
        builder.AppendFormat("\"count\":{0},\"properties\":[", count);
        for (int i = 0, length = count; i < length; i++)
        {
            ExtraPropertyDto extraPro = extraProList[i];
            int id = extraPro.id;
            int effect = extraPro.effect;
            XYProperty property = IntensifyItemController.GetProperty(id);

            if (i > 0)
            {
                builder.Append(",");
            }
            builder.Append("{");
            if (property != null)
            {
                builder.AppendFormat("\"id\":{0},\"effect\":{1},\"name\":\"{2}\"", id, effect, property.name);
            }
            else
            {
                builder.AppendFormat("\"id\":{0},\"effect\":{1},\"name\":\"{2}\"", id, effect, "ISNULL!!!");
            }
            builder.Append("}");
        }
        builder.Append("]}");
        GameDebuger.Log(builder.ToString(), true);
    }

	void RefreshBaptizeStatus()
	{
		// True when at least one identified row exists; this picks the button label and enables
		// the button particle only in that case.
		bool isLockProperty = _propertyList != null && _propertyList.Count - _notIdentifiedCount > 0;
		
		//没有锁定属性
		if (!isLockProperty)
		{
			_xiLianButton.GetComponentInChildren<UILabel>().text = I18nMessagesManager.gettext("更换\n装备");
		}
		else
		{
			_xiLianButton.GetComponentInChildren<UILabel>().text = I18nMessagesManager.gettext("洗练");
		}

        NGUITools.SetActive(_xiLianParticleObject, isLockProperty);
	}
	
	/// <summary>
	/// Looks up the EquipmentRefreshLock entry keyed by the locked row count to get the item id,
	/// item count and silver. Gold is buyPrice × item count when the checkbox is on, otherwise 0;
	/// for example, buyPrice 20 and propsAmount 3 give 60. More than 4 locks, or a missing entry,
	/// logs an error and keeps the previous costs.
	/// </summary>
	void UpdateBaptizeInfo()
	{
		if (equipmentDto == null)
			return;
		
		int lockedCount = GetLockedCount();
		if (lockedCount > 4)
		{
            Debug.LogError("lockedCount > 4");
			return;
		}

        EquipmentRefreshLock equipRefresh = DataCache.getDtoByCls<EquipmentRefreshLock>(lockedCount); //如果是3，则是0、1、2三种情况
        if (equipRefresh == null)
        {
            Debug.LogError("equipRefresh == null!");
            return;
        }
		mBaptizeItemId = equipRefresh.propsId; //消耗道具配置
		mNeedItemCount = equipRefresh.propsAmount; //花费道具数量
		mNeedSilverCount = equipRefresh.silver;    //花费铜钱
		Props prop = DataCache.getDtoByCls<GeneralItem>(mBaptizeItemId) as Props;
		mNeedItemName = prop.name;
		
		//拥有道具数量
        int propCount = PacketModel.Instance.getPropNumByID(mBaptizeItemId);
        _baptizeSilverLabel.text = string.Format(I18nMessagesManager.gettext("[549686]需铜贝:[-] {0}"), mNeedSilverCount);
        if (isUseCrash)
        {
            mNeedGoldCount = prop.buyPrice * mNeedItemCount;

            _baptizeItemLabel.text = string.Format(I18nMessagesManager.gettext("[636363]需{0}: {1}/{2}[-]"), mNeedItemName, propCount, mNeedItemCount);
            _baptizeGoldLabel.text = string.Format(I18nMessagesManager.gettext("[549686]需元宝:[-] {0}"), mNeedGoldCount);
            _baptizeGoldLabel.alpha = 1;
        }
        else
        {
            mNeedGoldCount = 0;

            _baptizeItemLabel.text = string.Format(I18nMessagesManager.gettext("[549686]需{0}:[-] {1}/[f1b74c]{2}[-]"), mNeedItemName, propCount, mNeedItemCount);
            _baptizeGoldLabel.text = string.Empty;
            // Alpha 0 hides the gold line entirely in item mode.
            _baptizeGoldLabel.alpha = 0;
        }
	}

	/// <summary>
	/// Counts rows that have a property and whose isUnlocked is false, so placeholders never count;
	/// with no identified rows it returns 0 early.
	/// </summary>
	int GetLockedCount()
	{
		if (_propertyList == null || _propertyList.Count - _notIdentifiedCount == 0)
			return 0;
		
		int lockedNum = 0;
		for (int J = 0, length = _propertyList.Count; J < length; J++)
		{
			TextImageCheckItem item = _propertyList[J];
			if (item.property == null) continue; //为空 代表没有开启过此属性，不会获得属性id
			if (item.isUnlocked) continue;
			lockedNum++;
		}
		
		return lockedNum;
	}

    /// <summary>
    /// Uses the same filter as GetLockedCount and joins the ids in row order, e.g. "12,30"; with no
    /// locked rows it returns an empty string.
    /// </summary>
    string GetLockedIdList()
    {
        if (_propertyList == null)
            return string.Empty;

        StringBuilder builder = new StringBuilder();
        for (int J = 0, length = _propertyList.Count; J < length; J++)
        {
            TextImageCheckItem item = _propertyList[J];
            if (item.property == null) continue; //为空 代表没有开启过此属性，不会获得属性id
            if (item.isUnlocked) continue;
            if (builder.Length > 0)
            {
                builder.Append(",");
            }

            builder.Append(item.property.id);
        }

        return builder.ToString();
    }

	void OnShowHelp()
	{
		AppUtils.ShowHelpWindow(8, 0);
	}
}
