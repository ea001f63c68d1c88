/*
 * Builds the tabbed picker used to choose equipment for strengthening: one tab for the bag and one
 * per pet in the player's lineup. Each tab loads the same container prefab, which holds an
 * IntensifyItemController. ViewWillAppear rebuilds the tab table, adds pet tabs sorted by lineup
 * slot and selects the bag tab. OnTabSelectCallback destroys the previous content, loads the new
 * one and tells its controller which pet it shows. Pet tab keys are "Tab_Intensify_Pet_" plus the
 * pet's instance id, which OnSubTabEnter strips back out. Loaded prefabs are cached per path until
 * the close button clears them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.pet.dto;
using cn.gecko.player.data;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules.equip.data;

public class IntensifyItemSelectController : UIViewController  
{

	/// <summary>
	/// 选中一个装备.
	/// 参数1："背包"界面参数是null,"宠物界面"参数是petId
	/// 参数2，可能是PetDto也可能是PackItemDto,如果参数1有petId的话，参数2是PetDto.否则就是PackItemDto
	/// 参数3，当前选中的装备
	/// </summary>
	public delegate void OnIntensifyEquipmentSelectDelegate(string petId_, object extraObject_, object extraObjectForEquip_);

	public const string Tab_Intensify_Equip = "Tab_Intensify_Equip";
	public const string Tab_Intensify_Pet = "Tab_Intensify_Pet";

	/// <summary>
	/// Set by the opener. The selected tab's IntensifyItemController invokes it on commit and then
	/// closes the module.
	/// </summary>
	public OnIntensifyEquipmentSelectDelegate OnIntensifyEquipmentSelect;

	public UITabBar _tabBar;
	public Transform _tabContentTrans;

	struct TabInfo
	{
		public UITabButton btn;
		public string name;
		public string type;
		public string prefabPath;
	}

	private struct PetInfo
	{
		public int index;
		public string id;
		public int petId;
	}

	private Dictionary<string, GameObject> mPrefabHolder;
	private List<PetInfo> allPetTabNames;
	private Dictionary<string, UITabButton> petIdToButtonMap;
	/// <summary>
	/// Maps tab key to tab data. Name and prefab path are filled first; the button is added only
	/// when AddFunTab creates it.
	/// </summary>
	private Dictionary<string, TabInfo> tabInfos;
	private string _currTabType;
	private BaseTabContentView _currTabView;

	protected override void Init()
	{
		base.Init();
		mPrefabHolder = new Dictionary<string, GameObject>(10);
	}

	protected override void ViewWillAppear(bool animated_)
	{
		base.ViewWillAppear(animated_);
		InitTabs();
		InitTabItems();
		CreateTabItems();
	}

	private void InitTabs()
	{
		tabInfos = new Dictionary<string, TabInfo>();
		_tabBar.Init(OnTabSelectCallback);
	}

	private void InitTabItems()
	{
		AddTabInfoToMap(Tab_Intensify_Equip, I18nMessagesManager.gettext("背包"), "Prefabs/Module/MainView/TabView/TabIntensifyContent/IntensifyContainer");
		
		InitIntensifyButtonList();
	}

	private void InitIntensifyButtonList()
	{
		allPetTabNames = new List<PetInfo>();

		List<com.obrevel.xy.modules.pet.dto.LineupPetDto> firstList = PlayerModel.Instance.GetPlayer().lineupDto.first;
		if (firstList != null)
		{
			for (int i = 0, iMax = firstList.Count; i < iMax; i++)
			{
				com.obrevel.xy.modules.pet.dto.LineupPetDto dto = firstList[i];
				com.obrevel.xy.modules.pet.dto.PetDto petDto = dto.petDto;

				PetInfo info = new PetInfo();
				info.index = dto.position;
				info.id = petDto.id;
				info.petId = petDto.petId;

				// The key uses the pet's instance id, so two pets of the same kind still get
				// distinct tabs.
				string key = string.Format("{0}_{1}", Tab_Intensify_Pet, petDto.id);
				AddTabInfoToMap(key, petDto.name, "Prefabs/Module/MainView/TabView/TabIntensifyContent/IntensifyContainer");

				allPetTabNames.Add(info);
			}
		}

		List<com.obrevel.xy.modules.pet.dto.LineupPetDto> benchList = PlayerModel.Instance.GetPlayer().lineupDto.bench;
		if (benchList != null)
		{
			for (int i = 0, iMax = benchList.Count; i < iMax; i++)
			{
				com.obrevel.xy.modules.pet.dto.LineupPetDto dto = benchList[i];
				com.obrevel.xy.modules.pet.dto.PetDto petDto = dto.petDto;

				PetInfo info = new PetInfo();
				// Bench slots are offset by 3 so they sort after first-line slots: bench position
				// 1 becomes 4.
				info.index = 3 + dto.position;
				info.id = petDto.id;
				info.petId = petDto.petId;

				string key = string.Format("{0}_{1}", Tab_Intensify_Pet, petDto.id);
				AddTabInfoToMap(key, petDto.name, "Prefabs/Module/MainView/TabView/TabIntensifyContent/IntensifyContainer");

				allPetTabNames.Add(info);
			}
		}

		allPetTabNames.Sort(SortAllPetsInBattleLine);
	}

	int SortAllPetsInBattleLine(PetInfo a, PetInfo b)
	{
		// Orders tabs ascending by the computed slot index.
		return a.index - b.index;
	}

	private void CreateTabItems()
	{
		UITabButton first = AddFunTab(Tab_Intensify_Equip);

		if (allPetTabNames != null && allPetTabNames.Count > 0)
		{
			if (petIdToButtonMap == null)
			{
				petIdToButtonMap = new Dictionary<string, UITabButton>();
			}
			// Cleared first because Add below throws on an id already present from an earlier
			// appearance.
			petIdToButtonMap.Clear();

			for (int i = 0, iMax = allPetTabNames.Count; i < iMax; i++)
			{
				string petName = DataCache.getDtoByCls<com.obrevel.xy.modules.pet.data.Pet>(allPetTabNames[i].petId).name;
				string key = string.Format("{0}_{1}", Tab_Intensify_Pet, allPetTabNames[i].id);
				UITabButton button = AddFunTab(key);
				petIdToButtonMap.Add(allPetTabNames[i].id, button);
			}
		}

		_tabBar.SetSelectTab(first);
	}

	private void OnTabSelectCallback(string tabType)
	{
		// An empty type means nothing is selected. The shown content is destroyed and the type
		// cleared, so any later selection reloads.
		if (string.IsNullOrEmpty(tabType))
		{
			if (_currTabView != null)
			{
				_currTabView.Destroy();
			}
			_currTabType = null;
			return;
		}
		// Reselecting the shown tab keeps its content instead of rebuilding it.
		if (_currTabType == tabType)
		{
			return;
		}

		if (_currTabView != null)
		{
			_currTabView.Destroy();
		}

		_currTabType = tabType;
		_currTabView = LoadTabContent(tabType);
		OnSubTabEnter(_currTabType);
	}

	private void OnSubTabEnter(string subTabType_)
	{
		if (_currTabView == null)
		{
			UnityEngine.Debug.LogError(string.Format("_currentTabView create failed! subTabType is {0}", subTabType_));
			return;
		}

		// The equip key does not begin with the pet prefix, so only pet tabs take this branch. The
		// substring skips the prefix and underscore: "Tab_Intensify_Pet_42" gives "42".
		if (subTabType_.StartsWith(Tab_Intensify_Pet))
		{
			// 取出petId
			string subId = subTabType_.Substring(Tab_Intensify_Pet.Length + 1);
			if (string.IsNullOrEmpty(subId))
			{
				UnityEngine.Debug.LogError("Failed??? Check InitSubTabItems Function Please!");
				return;
			}
			// 把petId传值进去
			IntensifyItemController itemCtrl = _currTabView.gameObject.GetComponent<IntensifyItemController>();
			// Set here, before the controller's Start runs, because petId decides whether it lists
			// the pet's or the bag's equipment.
			itemCtrl.petId = subId;
			itemCtrl.parentsController = this;
		}
		else
		{
			IntensifyItemController itemCtrl = _currTabView.gameObject.GetComponent<IntensifyItemController>();
			itemCtrl.parentsController = this;
		}
	}

	private GameObject GetOrCreatePrefab(string prefabPath)
	{
		if (mPrefabHolder.ContainsKey(prefabPath))
		{
			return mPrefabHolder[prefabPath];
		}
		GameObject prefab = ResourceLoader.Load(prefabPath, "prefab", false) as GameObject;
		mPrefabHolder.Add(prefabPath, prefab);
		return prefab;
	}

	private BaseTabContentView LoadTabContent(string tabType)
	{
		// The indexer throws for a type never registered through AddTabInfoToMap.
		TabInfo info = tabInfos[tabType];
		GameObject prefab = GetOrCreatePrefab(info.prefabPath);
		if (prefab == null)
		{
			UnityEngine.Debug.LogError("prefab == null");
			return null;
		}
		GameObject obj = NGUITools.AddChild(_tabContentTrans.gameObject, prefab);
		BaseTabContentView view = obj.GetComponent<BaseTabContentView>();
		if (view == null)
		{
			// A plain BaseTabContentView is added when the prefab lacks one, so InitView and later
			// Destroy have a target.
			view = obj.AddComponent<BaseTabContentView>();
		}
		view.InitView(tabType);

		return view;
	}

	private UITabButton AddFunTab(string tabType)
	{
		TabInfo info = tabInfos[tabType];
		// TabInfo is a struct, so the modified copy must be written back or the button would be
		// lost.
		info.btn = _tabBar.AddTab(info.name, tabType);
		tabInfos[tabType] = info;
		return tabInfos[tabType].btn;
	}

	private void AddTabInfoToMap(string type, string name, string prefabPath)
	{
		TabInfo info = new TabInfo();
		info.type = type;
		info.name = name;
		info.prefabPath = prefabPath;
		// The indexer replaces any existing entry with the same type.
		tabInfos[type] = info;
	}

	#region GUI EVENTS

	private void OnCloseButtonClicked()
	{
		// Only cached prefab references are dropped; Init creates a new cache.
		mPrefabHolder.Clear();
		mPrefabHolder = null;
		ProxyIntensifyItemSelectModule.Close();
	}

	public static GameObject GetButtonByPetId(string id)
	{
		return null;
	}

	private GameObject GetButtonByPetId_Private(string id)
	{
		if (petIdToButtonMap != null && petIdToButtonMap.ContainsKey(id))
		{
			UITabButton button = petIdToButtonMap[id];
			if (button != null)
			{
				return button.gameObject;
			}
		}
		return null;
	}
	#endregion GUI EVENTS
}
