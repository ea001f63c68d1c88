/*
 * Lists equipment to pick for strengthening, either from the player's bag or, when petId is set,
 * from one pet's equipped items, and shows the chosen piece's details. Start builds one cell per
 * equipment plus blank placeholder cells inside a UITable. The name sort puts equipment first
 * (zero-padded item id) and blanks last (ten nines). Each cell reports checkbox changes to
 * OnEquipmentItemStateChanged, which keeps the current selection and redraws the detail panel
 * through Refresh. The commit button hands that selection to the parent
 * IntensifyItemSelectController's delegate and closes the module.
 */
using cn.gecko.player.data;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.equip.data;
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;
using System;
using System.Collections.Generic;
using UnityEngine;
public class IntensifyItemController : UIViewController
{
	public UIDraggablePanel _draggablePanel;
	public Transform _checkboxGroupTrans;
	public GameObject _tableEquipmentsObj;
	public GameObject _tableEquipmentPropertiesObj;
	public UIDraggablePanel _equipmentDescDraggablePanel;
	public GameObject _equipInfoParentObj;
	public UILabel _equipContentLabel;
	public UIScrollBar _equipmentDescScrollBar;
	private IntensifyItemSelectController mParentsController;
	private string mPetId;
	private PetDto mPetDto;
	private PackItemDto mPackItemDto;
	private EquipmentDto mEquipmentDtoReference;
	private EquipmentItem mCurrentEquipmentItem;
	/// <summary>
	/// Equipment cells keyed by EquipmentDto.uniqueId so a cell can be found again when its item is
	/// deleted. Blank cells are not stored here.
	/// </summary>
	private Dictionary<string, GameObject> _equipmentDict;
	private string equipmentItemPrefabAddress = "Prefabs/Module/MainView/TabView/TabIntensifyContent/EquipmentItem";
	private string emptyItemPrefabAddress = "Prefabs/Module/MainView/TabView/TabIntensifyContent/EmptyItem";
	/// <summary>
	/// Must be assigned before Start runs, since it decides the mode. IntensifyItemSelectController
	/// sets it right after instantiating the tab content.
	/// </summary>
	public string petId {
		get {
			return this.mPetId;
		}
		set {
			this.mPetId = value;
		}
	}
	public bool isPetMode {
		get {
			return !string.IsNullOrEmpty(this.mPetId);
		}
	}
	public IntensifyItemSelectController parentsController {
		get {
			return this.mParentsController;
		}
		set {
			this.mParentsController = value;
		}
	}
	private void Awake()
	{
	}
	/// <summary>
	/// Bag mode reads bag item type 0 and stays subscribed for deletions until OnDestroy. Pet mode
	/// reads only the pet's own equipment list.
	/// </summary>
	private void Start()
	{
		this.mEquipmentDtoReference = null;
		this._equipmentDict = new Dictionary<string, GameObject>();
		if (!this.isPetMode) {
			this.InitPackets();
			PacketModel.Instance.onPacketItemUpdateNotify += new PacketModel.OnPacketItemUpdateNotify(this.OnPacketItemUpdateNotify);
		} else {
			this.InitPetPackets();
		}
		// Cells were added in list order, so the table is sorted by name and repositioned.
		UITable table = this._tableEquipmentsObj.GetComponent<UITable>();
		table.sorted = true;
		table.repositionNow = true;
	}
	private void OnDestroy()
	{
		this.mEquipmentDtoReference = null;
		this.mCurrentEquipmentItem = null;
		this.mPackItemDto = null;
		this.mPetDto = null;
		// Runs in either mode; removing a handler that was never added leaves the event unchanged.
		PacketModel.Instance.onPacketItemUpdateNotify -= new PacketModel.OnPacketItemUpdateNotify(this.OnPacketItemUpdateNotify);
		if (this._equipmentDict != null) {
			this._equipmentDict.Clear();
			this._equipmentDict = null;
		}
	}
	private void OnPacketItemUpdateNotify(PackItemNotify notify)
	{
		// Only the EQUIPMENT_MERGE_STAR_LOST trace is handled; every other packet change is
		// ignored.
		if (notify.traceType.code != "EQUIPMENT_MERGE_STAR_LOST") {
			return;
		}
		if (notify.deleteItems != null && notify.deleteItems.Count > 0) {
			string empty = string.Empty;
			empty = empty.PadLeft(10, '9');
			int i = 0;
			int count = notify.deleteItems.Count;
			while (i < count) {
				int id = notify.deleteItems[i];
				// The deleted id is looked up in PacketModel to get its uniqueId. Ids not found
				// there, or not shown as a cell, are skipped.
				PackItemDto packItemDto = PacketModel.Instance.GetPackItemDto(id);
				if (packItemDto != null) {
					if (this._equipmentDict.ContainsKey(packItemDto.uniqueId)) {
						GameObject original = this._equipmentDict[packItemDto.uniqueId];
						this._equipmentDict.Remove(packItemDto.uniqueId);
						// Each removed cell is replaced with a blank, so the grid keeps its number
						// of slots.
						UnityEngine.Object.DestroyImmediate(original);
						this.AddEmptyItem(empty);
					}
				}
				i++;
			}
			UITable table = this._tableEquipmentsObj.GetComponent<UITable>();
			table.sorted = true;
			table.repositionNow = true;
		}
	}
	private void InitPackets()
	{
		List<PackItemDto> packetItemListByItemType = PacketModel.Instance.getPacketItemListByItemType(0);
		if (packetItemListByItemType == null) {
			UnityEngine.Debug.LogError("PacketModel's data is null");
			return;
		}
		int capability = PacketModel.Instance.getCapability();
		int itemCount = PacketModel.Instance.getItemCount();
		// With more items than capacity nothing is built, leaving the list empty.
		if (itemCount > capability) {
			UnityEngine.Debug.LogError("itemCount > capability");
			return;
		}
		for (int i = 0; i < packetItemListByItemType.Count; i++) {
			PackItemDto itemDto_ = packetItemListByItemType[i];
			string text = itemDto_.itemId.ToString();
			// Item id 1203 becomes "0000001203", which sorts before the blank name "9999999999".
			text = text.PadLeft(10, '0');
			this.AddPacketItem(itemDto_, text);
		}
		// Blanks fill the free capacity but never exceed 12: capability 60 with 40 items gives 20,
		// capped to 12.
		int emptySlots = capability - itemCount;
		emptySlots = ((emptySlots <= 12) ? emptySlots : 12);
		for (int j = 0; j < emptySlots; j++) {
			string empty = string.Empty;
			empty = empty.PadLeft(10, '9');
			this.AddEmptyItem(empty);
		}
	}
	private void InitPetPackets()
	{
		PetDto petDto = PetCageModel.Instance.GetPetDto(this.petId);
		if (petDto == null) {
			UnityEngine.Debug.LogError(string.Format("the id({0}) is not exist!", this.petId));
			return;
		}
		this.mPetDto = petDto;
		List<EquipmentDto> equipmentDtos = this.mPetDto.equipmentDtos;
		if (equipmentDtos == null) {
			UnityEngine.Debug.LogError("equipDtos == null");
			return;
		}
		// The pet's equipment count is checked against bag capability. Unlike bag mode, every free
		// slot becomes a blank, with no cap of 12.
		int capability = PacketModel.Instance.getCapability();
		int count = equipmentDtos.Count;
		if (count > capability) {
			UnityEngine.Debug.LogError("itemCount > capability , what is the error");
			return;
		}
		for (int i = 0; i < count; i++) {
			string text = equipmentDtos[i].equipmentId.ToString();
			text = text.PadLeft(10, '0');
			this.AddPetPacketItem(equipmentDtos[i], text);
		}
		int emptySlots = capability - count;
		for (int j = 0; j < emptySlots; j++) {
			string empty = string.Empty;
			empty = empty.PadLeft(10, '9');
			this.AddEmptyItem(empty);
		}
	}
	private void AddPetPacketItem(EquipmentDto equipDto_, string name_)
	{
		// A null dto is logged here and then rejected by AddItem, so no cell is created.
		if (equipDto_ == null) {
			UnityEngine.Debug.LogError("equipDto_ == null !!");
		}
		this.AddItem(name_, this.mPetDto, equipDto_);
	}
	private void AddPacketItem(PackItemDto itemDto_, string name_)
	{
		// Only bag items whose extra is an EquipmentDto get a cell, and that same EquipmentDto
		// becomes the cell's equipment data.
		if (!(itemDto_.extra is EquipmentDto)) {
			UnityEngine.Debug.LogError("the packitemdto is not a Equipment type.");
			return;
		}
		this.AddItem(name_, itemDto_, (itemDto_.extra as EquipmentDto));
	}
	/// <summary>
	/// extraObject_ is the PetDto in pet mode or the PackItemDto in bag mode. It comes back through
	/// the cell's state-change callback and is later handed to the parent.
	/// </summary>
	private void AddItem(string name_, object extraObject_, EquipmentDto equipDto_)
	{
		if (extraObject_ == null || equipDto_ == null) {
			UnityEngine.Debug.LogError("equipDto_ is null || equipDto is null!!!");
			return;
		}
		GameObject gameObject = ResourcePoolManager.Instance.SpawnUIGameObject(this.equipmentItemPrefabAddress, base.name, this._tableEquipmentsObj);
		gameObject.name = name_;
		EquipmentItem equipmentItem = gameObject.GetComponent<EquipmentItem>();
		equipmentItem.equipmentDto = equipDto_;
		equipmentItem.extraObject = extraObject_;
		equipmentItem.onEquipmentItemStateChanged = new EquipmentItem.OnEquipmentItemStateChanged(this.OnEquipmentItemStateChanged);
		equipmentItem.UpdateView();
		// All cells share _checkboxGroupTrans as radio root, so at most one is checked;
		// optionCanBeNone lets the player uncheck it.
		UICheckbox checkbox = gameObject.GetComponent<UICheckbox>();
		checkbox.optionCanBeNone = true;
		checkbox.radioButtonRoot = this._checkboxGroupTrans;
		checkbox.instantTween = true;
		// The drag component and collider let dragging a cell scroll the list.
		UIDragPanelContents uIDragPanelContents = gameObject.GetComponent<UIDragPanelContents>();
		if (uIDragPanelContents == null) {
			uIDragPanelContents = gameObject.AddComponent<UIDragPanelContents>();
		}
		uIDragPanelContents.draggablePanel = this._draggablePanel;
		NGUITools.AddWidgetCollider(gameObject);
		// Dictionary.Add throws on a repeated uniqueId, so one equipment cannot get two cells.
		this._equipmentDict.Add(equipDto_.uniqueId, gameObject);
	}
	private void AddEmptyItem(string name_)
	{
		GameObject gameObject = ResourcePoolManager.Instance.SpawnUIGameObject(this.emptyItemPrefabAddress, base.name, this._tableEquipmentsObj);
		gameObject.name = name_;
		UIDragPanelContents uIDragPanelContents = gameObject.GetComponent<UIDragPanelContents>();
		if (uIDragPanelContents == null) {
			uIDragPanelContents = gameObject.AddComponent<UIDragPanelContents>();
		}
		uIDragPanelContents.draggablePanel = this._draggablePanel;
		NGUITools.AddWidgetCollider(gameObject);
	}
	private void OnEquipmentItemStateChanged(bool state_, EquipmentItem selfItem, object extraObject_, EquipmentDto equipmentDto_)
	{
		// Any earlier selection is dropped first. On an uncheck the detail panel is also hidden
		// through Refresh(null).
		if (this.mEquipmentDtoReference != null) {
			this.mEquipmentDtoReference = null;
			this.mCurrentEquipmentItem = null;
			this.mPackItemDto = null;
			if (!state_) {
				this.Refresh(null);
			}
		}
		if (state_) {
			if (extraObject_ == null || equipmentDto_ == null) {
				UnityEngine.Debug.LogError("Data Error, extraObject == null or equipmentDto == null");
				return;
			}
			this.mEquipmentDtoReference = equipmentDto_;
			this.mCurrentEquipmentItem = selfItem;
			if (!this.isPetMode) {
				// In bag mode a non-PackItemDto extra is logged, and the as cast leaves
				// mPackItemDto null.
				if (!(extraObject_ is PackItemDto)) {
					UnityEngine.Debug.LogError("extraObject is not PackItemDto type and isPetMode == false,BIG BUG!");
				}
				this.mPackItemDto = (extraObject_ as PackItemDto);
			}
			this.Refresh(equipmentDto_);
			// Clearing the argument skips the lock update below on a check. The lock icon is thus
			// refreshed only when a cell is unchecked: shown for bindType 1, hidden otherwise.
			equipmentDto_ = null;
		}
		if (equipmentDto_ != null) {
			if (equipmentDto_.bindType == 1) {
				selfItem.lockState.gameObject.SetActive(true);
			} else {
				selfItem.lockState.gameObject.SetActive(false);
			}
		}
	}
	private void Refresh(EquipmentDto equipmentDto_)
	{
		if (equipmentDto_ != null) {
			Equipment equipment = null;
			equipment = IntensifyItemController.GetEquipment(equipmentDto_.equipmentId);
			if (equipment == null) {
				UnityEngine.Debug.LogError(string.Format("equipment id = {0} is not in equipmentDict", equipmentDto_.equipmentId));
				return;
			}
			// A fresh record from the config template gets this piece's live data and binding so
			// the tip shows its actual stats. In bag mode mPetDto is null.
			PackItemDto packitemDto = PackItemUtils.getPackitemDto(equipmentDto_.equipmentId);
			packitemDto.extra = equipmentDto_;
			packitemDto.bindType = equipmentDto_.bindType;
			packitemDto.uniqueId = "1";
			ItemTipManager.Instance.showItem(packitemDto, this._equipContentLabel, this.mPetDto, true);
			NGUITools.SetActive(this._equipInfoParentObj, true);
			// The description is scrolled to the top and the panel and property table are rebuilt,
			// so a new piece never opens scrolled part-way.
			this.ResetTableGradePanel();
			base.GetComponent<UIPanel>().Refresh();
			UITable table = this._tableEquipmentPropertiesObj.GetComponent<UITable>();
			table.sorted = true;
			table.repositionNow = true;
		} else {
			NGUITools.SetActive(this._equipInfoParentObj, false);
		}
	}
	private string ConvertEffectValueToStringForMainProperty(int effectValue_, int starFactor_, int fixValue_)
	{
		// starFactor_ is in ten-thousandths, and the product is truncated toward zero. Effect 500,
		// factor 12000 and fix 30 give 500 * 1.2 = 600, then 630.
		effectValue_ = (int)(effectValue_ * (starFactor_ / 10000f));
		effectValue_ += fixValue_;
		return effectValue_.ToString();
	}
	private string ConvertEffectValueToString(int effectValue_, int propertyType_)
	{
		if (propertyType_ == 1) {
			// Type 1 is in hundredths of a percent, and integer division drops the rest: 1550
			// becomes "15%".
			effectValue_ /= 100;
			return string.Format("{0}%", effectValue_);
		}
		return effectValue_.ToString();
	}
	public static Equipment GetEquipment(int id_)
	{
		GeneralItem generalItem = IntensifyItemController.GetGeneralItem(id_);
		// Returns null when the id is missing from DataCache or is not Equipment.
		if (generalItem != null && generalItem is Equipment) {
			return generalItem as Equipment;
		}
		return null;
	}
	public static GeneralItem GetGeneralItem(int id_)
	{
		return DataCache.getDtoByCls<GeneralItem>(id_);
	}
	public static XYItem GetXYItem(int id_)
	{
		GeneralItem generalItem = IntensifyItemController.GetGeneralItem(id_);
		if (generalItem != null && generalItem is XYItem) {
			return generalItem as XYItem;
		}
		return null;
	}
	public static XYProperty GetProperty(int id_)
	{
		return DataCache.getDtoByCls<XYProperty>(id_);
	}
	public static EquipmentStar GetEquipmentStar(int id_)
	{
		return DataCache.getDtoByCls<EquipmentStar>(id_);
	}
	private void OnIntensifyCommitButtonClicked()
	{
		if (this.mEquipmentDtoReference == null) {
			UnityEngine.Debug.LogError("mEquipmentDtoReference == null, an error!");
			return;
		}
		// In bag mode petId is null or empty and the PackItemDto is sent; in pet mode the PetDto
		// is sent.
		object extraObject_ = null;
		object extraObjectForEquip_ = null;
		string petId = this.petId;
		if (this.isPetMode) {
			extraObject_ = this.mPetDto;
		} else {
			extraObject_ = this.mPackItemDto;
		}
		extraObjectForEquip_ = this.mEquipmentDtoReference;
		if (this.parentsController.OnIntensifyEquipmentSelect != null) {
			this.parentsController.OnIntensifyEquipmentSelect(petId, extraObject_, extraObjectForEquip_);
		}
		ProxyIntensifyItemSelectModule.Close();
	}
	private void OnIntensifyEquipmentUpdate(EquipmentDto curDto_)
	{
		// Swaps the new dto into the selected cell and redraws it and the detail panel.
		// mCurrentEquipmentItem is used directly, so a cell must be selected.
		this.mEquipmentDtoReference = curDto_;
		this.mCurrentEquipmentItem.equipmentDto = curDto_;
		this.mCurrentEquipmentItem.UpdateView();
		this.Refresh(curDto_);
	}
	private void ResetTableGradePanel()
	{
		this._equipmentDescScrollBar.scrollValue = 0f;
	}
	private void OnResourceDestroy()
	{
		// Returns both pooled cell types that were spawned under this object's name.
		ResourcePoolManager.Instance.DesSpawnSynObject(this.emptyItemPrefabAddress, base.name);
		ResourcePoolManager.Instance.DesSpawnSynObject(this.equipmentItemPrefabAddress, base.name);
	}
}
