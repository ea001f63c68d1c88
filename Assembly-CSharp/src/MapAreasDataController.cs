//MapAreasDataController.cs
//地区数据控制类。
using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using ProtoBuf;
using com.obrevel.xy.modules.scene.data;

/// <summary>
/// 地图的区域的信息数据。
/// 1. 区域的内容是不会被改变的唯一属性。
/// </summary>

public class MapAreasDataController
{
	#region Const
	/// <summary>
	/// Tracks which downloadable assets each map area, scene and section still lacks, and totals
	/// their count and size for download progress. Area data is read from a JSON file under the
	/// persistent data path and parsed by JsonMapAreasDataParser into MapAreasData. Setup then
	/// turns each Area into a GameArea, indexes it by section and by scene, and flattens the three
	/// extra asset groups into per-type lists. Check runs CheckTotal on a thread-pool thread, which
	/// first drops entries from the asset bundle manager's missing set whose files now exist, then
	/// trims each area's list, each type's list and the global missing list down to assets still
	/// missing, copying their sizes. isChecking is set before the work is queued and cleared when
	/// CheckTotal ends; callers wait through the MapAreasCom component.
	/// </summary>
	private const string mapdataFileName = "Set/areas.bytes";
	#endregion
	#region Members
	// 辅助的组件。
	private MapAreasCom _com;
	
	// 记录未完成的资源列表。
	private Dictionary<int, List<GameArea> > _sectionDict = new Dictionary<int, List<GameArea> >();
	private Dictionary<string, List<GameArea> > _sceneDict = new Dictionary<string, List<GameArea> >();
	private List<GameArea> _totalGameAreas = new List<GameArea>();
	private List<int> _totalAssignAssetNum;
	private List<List<GameRefIdCom> > _totalAssignAssetList;
	private List<GameRefIdCom> _allMissingAssets;
	#endregion

	#region Ctr
	/// <summary>
	/// Private, so the only instance comes from Instance. It fills one count slot and one list per
	/// ASSIGN_ASSET_TYPE up to TYPE_NUM, so Setup and CheckAssignAssets can index them by the
	/// enum's int value. It also creates the MapAreasCom object that queues wait callbacks for
	/// WaitChecking and Check.
	/// </summary>
	MapAreasDataController()
	{
		_allMissingAssets = new List<GameRefIdCom>();
		_totalAssignAssetNum = new List<int>();
		_totalAssignAssetList = new List<List<GameRefIdCom>>();
		for(int i = 0; i < (int)ASSIGN_ASSET_TYPE.TYPE_NUM; ++i)
		{
			_totalAssignAssetNum.Add(0);
			_totalAssignAssetList.Add(new List<GameRefIdCom>());
		}
		GameObject objCom = new GameObject("MapAreasCom");
		_com = objCom.AddComponent<MapAreasCom>();
		// Keeping the helper object across scene loads keeps queued wait callbacks alive while
		// scenes change.
		UnityEngine.Object.DontDestroyOnLoad(objCom);
	}
	#endregion

	/// <summary>
	/// 保存区域数据到文件内。
	/// </summary>
	#region Save Part
	public static void SaveMapAreasData(string path, MapAreasData data, bool isCompress = true)
	{
		// Null data writes nothing and leaves any existing file as it was.
		if(null == data)
		{
			return;
		}
		JsonMapAreasDataParser parse = new JsonMapAreasDataParser();
		Dictionary<string, object> savedData = parse.SerializeJson_MapAreasData(data);
		Utility.SaveJsonFile(savedData, path, isCompress);
	}
	#endregion

	/// <summary>
	/// 加载显示数据。
	/// </summary>
	#region Load Part
	
	// 从buff内加载。
	public static MapAreasData LoadMapAreasData(byte[] buff)
	{
		// The parsed root goes to DeserializeJson_MapAreasData, which returns null for a null
		// root, so callers must handle a null result.
		Dictionary<string, object> root = Utility.GetJsonFile(buff, true);
		JsonMapAreasDataParser parse = new JsonMapAreasDataParser();
		MapAreasData data = parse.DeserializeJson_MapAreasData(root);
		return data;
	}
	#endregion
	
	#region Inst
	private static MapAreasDataController _inst = null;
	/// <summary>
	/// The instance is created on first access, and that access also creates a GameObject, so it
	/// belongs on the Unity main thread.
	/// </summary>
	public static MapAreasDataController Instance
	{
		get
		{
			if(null == _inst)
			{ _inst = new MapAreasDataController(); }
			return _inst;
		}
	}
	#endregion
	
	/// <summary>
	/// 初始化配置数据。
	/// </summary>
	#region Setup Part
	public bool isSetup{ get; private set; }
	
	// 从本地文件内加载。
	public bool Setup()
	{
		// Once setup has succeeded, this overload returns true without rereading the file; the
		// byte and object overloads do not check isSetup and rebuild every time.
		if(isSetup)
		{ return true; }
		// 加载本地文件。
		string filePath = Application.persistentDataPath + "/" + mapdataFileName;
		// This is the same path that UpdataMapAreasData writes, so bytes saved there are picked up
		// here only while isSetup is still false.
		byte[] buff = Utility.GetFileBytes(filePath);
		if(null != buff)
		{ return Setup(buff); }
		// An unreadable file leaves isSetup false, and every query then works on empty indexes.
		return false;
	}
	
	// 从buff内加载。
	public bool Setup(byte[] buff)
	{
		if(null == buff)
		{ return false; }

		// A null result from LoadMapAreasData becomes false in the object overload.
		return Setup(LoadMapAreasData(buff));
	}

	// 从对象内加载。
	public bool Setup(MapAreasData mapAreasData)
	{
		if(null == mapAreasData)
		{ return false; }

		// The indexes are cleared first, so a repeated setup replaces the areas instead of
		// appending to them. Each GameArea is shared by the section index, the scene index and the
		// total list, so a finish mark made through one is seen through all three.
		_sectionDict.Clear();
		_sceneDict.Clear();
		_totalGameAreas.Clear();
		// 解析数据，初始化各个结构。
		for(int i = 0; i < mapAreasData.areas.Count; ++i)
		{
			Area area = mapAreasData.areas[i];
			if(null != area)
			{
				int section = area.section;
				GameArea gameArea = new GameArea();
				gameArea.areaId = area.id;
				gameArea.isFinish = false;
				gameArea.section = area.section;
				// Every area starts unfinished with all its assets listed; only CheckGameArea
				// shrinks the list and sets isFinish.
				gameArea.SetupUnFinishAsset(area.assets);
				// section
				if(!_sectionDict.ContainsKey(section))
				{ _sectionDict.Add(section, new List<GameArea>()); }
				_sectionDict[section].Add(gameArea);
				// scene
				foreach(string scene in area.scenes)
				{
					// Several areas can list the same scene and are appended in file order. The
					// scene queries below read only the first area, and a scene listed twice in
					// one area adds that area twice.
					if(!_sceneDict.ContainsKey(scene))
					{ _sceneDict.Add(scene, new List<GameArea>()); }
					_sceneDict[scene].Add(gameArea);
				}
				// totol list
				_totalGameAreas.Add(gameArea);
			}
		}
		// 处理特殊资源。
		_totalAssignAssetNum[(int)ASSIGN_ASSET_TYPE.ASSET] = SetupAssignAssets(mapAreasData.assets.assets, _totalAssignAssetList[(int)ASSIGN_ASSET_TYPE.ASSET]);
		// Each returned count is the total at setup time, while the matching list shrinks as
		// checks remove assets that are found.
		_totalAssignAssetNum[(int)ASSIGN_ASSET_TYPE.EFFECT] = SetupAssignAssets(mapAreasData.effs.assets, _totalAssignAssetList[(int)ASSIGN_ASSET_TYPE.EFFECT]);
		_totalAssignAssetNum[(int)ASSIGN_ASSET_TYPE.AUDIO] = SetupAssignAssets(mapAreasData.audios.assets, _totalAssignAssetList[(int)ASSIGN_ASSET_TYPE.AUDIO]);
		// finish initialize.
		isSetup = true;
		return true;
	}
	
	// 处理特殊资源。
	private int SetupAssignAssets(Dictionary<string, List<string> > asstes, List<GameRefIdCom> totalAssetsList)
	{
		// Each key is joined with each of its entries into a "key:entry" refId, the same form
		// GameArea builds. For example, key "m" with ["a","b"] adds "m:a" and "m:b" and returns 2.
		// Clearing first keeps the count equal to the list length right after setup.
		int totalNum = 0;
		totalAssetsList.Clear();
		foreach(KeyValuePair<string, List<string> > keyValue in asstes)
		{
			foreach(string refIdKey in keyValue.Value)
			{
				string refId = keyValue.Key + ":" + refIdKey;
				totalNum++;
				totalAssetsList.Add(new GameRefIdCom(refId));
			}
		}
		return totalNum;
	}
	#endregion
	
	#region UpdataMapAreasData
	public bool UpdataMapAreasData(byte[] buff)
	{
		// Only stores the bytes at the path Setup() reads; the data in memory stays the same until
		// a setup runs with new data.
		if(null == buff)
		{ 
			GameDebuger.Log("MapAreasDataController < UpdataMapAreasData Error, Buff is NULL >", true);
			return false; }
		// 把内容保存到文件。
		string savePath = Application.persistentDataPath + "/" + mapdataFileName;
		Utility.SaveFile(savePath, buff);
		return true;
	}
	#endregion
	#region UpdataTotalMissingAssets
	public bool UpdataTotalMissingAssets()
	{
		// Rebuilds the global list from the keys of the manager's missing set; sizes are filled in
		// later by CheckAllAssets.
		_allMissingAssets.Clear();
		foreach(KeyValuePair<string, AssetPrefab> keyValue in AssetbundleManager.Instance.GetMissingAssets())
		{
			_allMissingAssets.Add(new GameRefIdCom(keyValue.Key));
		}
		return true;
	}
	#endregion
	
	#region Get GameResources Method
	// 获取指定的列表的资源数量。
	private uint GameRefIdComListSize(List<GameRefIdCom> list)
	{
		// Sums each entry's size as uint. Sizes are set only when a check copies them from the
		// manager's missing entries.
		uint listSize = 0;
		for(int i = 0; i < list.Count; ++i)
		{ listSize += list[i].size; }
		return listSize;
	}
	
	// section部分的资源。
	public int GetTotalAssetsNunmberFromSection(int section)
	{
		// Uses areaTotalNum, which is fixed at setup, so checks do not change this total; an
		// unknown section gives 0.
		List<GameArea> curGameArea = _GetSectionAreas(section);
		int totalNum = 0;
		if(null != curGameArea)
		{
			for(int i = 0; i < curGameArea.Count; ++i)
			{ totalNum += curGameArea[i].areaTotalNum; }
		}
		return totalNum;
	}

	public void GetUnFinishAssetsNunmberFromSection(int section, ref int count, ref uint size)
	{
		// Count and byte size of what the section still lacks; finished areas add nothing.
		List<GameRefIdCom> temList = GetUnFinishAssetsRefIdFromSection(section);
		count = temList.Count;
		size = GameRefIdComListSize(temList);
	}
	
	public List<GameRefIdCom> GetUnFinishAssetsRefIdFromSection(int section)
	{
		List<GameArea> sectionList = _GetSectionAreas(section);
		List<GameRefIdCom> retAssets = new List<GameRefIdCom>();
		// An unknown section returns an empty list, not null, so callers can read Count directly.
		if(null == sectionList)
		{ return retAssets; }
		for(int i = 0; i < sectionList.Count; ++i)
		{
			GameArea gameArea = sectionList[i];
			if(gameArea.isFinish)
			{ continue; }
			// The result is a new list, so callers can change it without changing the areas'
			// lists.
			retAssets.AddRange(gameArea.unFinishAssets);
		}
		return retAssets;
	}
	
	private List<GameArea> _GetSectionAreas(int section)
	{
		if(_sectionDict.ContainsKey(section))
		{ return _sectionDict[section]; }
		return null;
	}
	
	// social的部分（scene相同，assets可能有不同）。
	public List<GameRefIdCom> GetUnFinishAssetsRefIdFormScene(string sceneId)
	{
		// Returns null both for an unknown scene and when the first area is finished. Otherwise it
		// returns that area's own list, so a change made by a caller changes the area's state.
		if(_sceneDict.ContainsKey(sceneId))
		{
			List<GameArea> socialList = _sceneDict[sceneId];
			if(socialList.Count >= 1)
			{
				if(socialList[0].isFinish)
				{ return null; }
				return socialList[0].unFinishAssets;
			}
		}
		return null;
	}
	
	public void GetUnFinishAssetsNumFormScene(string sceneId, ref int count, ref uint size)
	{
		List<GameRefIdCom> socialList = GetUnFinishAssetsRefIdFormScene(sceneId);
		// A null list is reported as zero count and zero size.
		if(null == socialList)
		{
			count = 0;
			size = 0;
		}
		else
		{
			count = socialList.Count;
			size = GameRefIdComListSize(socialList);
		}
	}

	public string GetAreaName(string sceneId)
	{
		// A name comes back only for scenes known to the area data. The id must parse as an
		// integer, because int.Parse throws otherwise.
		if(_sceneDict.ContainsKey(sceneId))
		{
			SceneMap map = DataCache.getDtoByCls<SceneMap>(int.Parse(sceneId));
			if(map != null)
			{
				return map.name;
			}
		}
		return string.Empty;
	}

	#endregion
	
	// 判断scene是否有缺失的资源。
	#region IsComplete Method
	public bool IsAreaComplete(string sceneId)
	{
		// With local asset loading on, every scene counts as complete and no lookup happens.
		if (GameSetting.IsLoadLocalAssets ())
		{
			return true;
		}
		if(_sceneDict.ContainsKey(sceneId))
		{
			List<GameArea> socialList = _sceneDict[sceneId];
			if(socialList.Count >= 1)
			{
				// Gives the result of the last finished check; before any check it is false,
				// because areas start unfinished.
				return socialList[0].isFinish;
			}
		}
		else
		{
			// An unknown scene shows a red tip, logs an error and falls through to false.
			TipManager.AddRedTip (string.Format (I18nMessagesManager.gettext (" 无法找到场景<{0}> 所对应的区域信息 "), sceneId));
			Debug.LogError(string.Format("MapAreasDataController < Can not find any GameArea contain scene : {0} >", sceneId));
		}
		return false;
	}
	public List<GameRefIdCom> GetUnFinishAssignAssets(ASSIGN_ASSET_TYPE type)
	{
		// Returns the list itself, which shrinks as checks remove assets that are found.
		return _totalAssignAssetList[(int)type];
	}
	public void UnFinishAssignAssetsNumber(ASSIGN_ASSET_TYPE type, ref int cout, ref uint size)
	{
		cout = _totalAssignAssetList[(int)type].Count;
		size = GameRefIdComListSize(_totalAssignAssetList[(int)type]);
	}
	public int TotalAssignAssetsNumber(ASSIGN_ASSET_TYPE type)
	{
		// The setup-time total, not reduced by checks. For example, 10 here and 3 from
		// UnFinishAssignAssetsNumber means 7 are present.
		return _totalAssignAssetNum[(int)type];
	}
	
	// 总的资源。
	public void TotalMissingResourceNumber(ref int cout, ref uint size)
	{
		// While a check runs, this reports one missing asset of size 0, so the state is not read
		// as complete before the results are in.
		if(isChecking)
		{ 
			cout = 1;
			size = 0;
		}
		else
		{
			cout = _allMissingAssets.Count;
			size = GameRefIdComListSize(_allMissingAssets);
		}
	}

	public int TotalGameResourcesNumber()
	{
		return AssetbundleManager.Instance.GetTotalResourceNumber();
	}
	
	public List<GameRefIdCom> TotalMissingResource()
	{
		// Returns the list itself, which CheckAllAssets trims on the worker thread.
		return _allMissingAssets;
	}
	#endregion

	#region Check
	/// <summary>
	/// 等待资源检测结束。
	/// </summary>
	public void WaitChecking(Action finishCallBack)
	{
		// With no check running, the callback runs at once; otherwise MapAreasCom queues it.
		// Nothing happens without a component or a callback.
		if(null == _com || null == finishCallBack)
		{ return; }
		if(!isChecking)
		{ 
			finishCallBack();
			return;
		}
		_com.AddWaitHandle(finishCallBack);
	}
	
	/// <summary>
	/// 检测本地的资源。
	/// </summary>
	public bool isChecking{ get; private set; }
	/// <summary>
	/// Starts a background check unless one is running and returns true on every path. While a
	/// check runs, it only queues the callback on MapAreasCom and calls Wait. When fristCheck is
	/// true, the global missing list is rebuilt before queuing, so CheckAllAssets trims a fresh
	/// list.
	/// </summary>
	public bool Check(
		bool fristCheck = false, 
		Action finishCallBack = null)
	{
		if (GameSetting.IsLoadLocalAssets ())
		{
			return true;
		}
		if(isChecking)
		{
			if(null != finishCallBack && null != _com)
			{
				_com.AddWaitHandle(finishCallBack);
				_com.Wait();
			}
			return true;
		}
		// Set before queuing, so calls that arrive before the worker starts see a check in
		// progress and do not start a second one.
		isChecking = true;
		if(fristCheck)
		{ UpdataTotalMissingAssets(); }

		// CheckTotal changes the area lists, the type lists, the global list and the manager's
		// missing set from a thread-pool thread. isChecking turning false is the only sign that it
		// has finished.
		ThreadPool.QueueUserWorkItem(new WaitCallback(CheckTotal));
		if(null != finishCallBack && null != _com)
		{
			_com.AddWaitHandle(finishCallBack);
			_com.Wait();
		}
		return true;
	}
	
	/// <summary>
	/// Runs the stages in a fixed order. It first drops found files from the manager's missing set,
	/// then trims each area, each assign type and the global list against the reduced set. The
	/// later stages depend on that first pruning to see newly present files.
	/// </summary>
	private void CheckTotal(object obj)
	{
		// 首先检测该资源是否已经下载完成。
		List<string> removeRefIds = new List<string>();
		foreach(KeyValuePair<string, AssetPrefab> keyValue in AssetbundleManager.Instance.GetMissingAssets())
		{
			string path = AssetPathReferenceManager.Instance.GetAssetPath(keyValue.Key);
			bool isExist = ResourceLoader.IsGameResAssetExist(path, string.Empty, true, false);
			if(isExist)
			{ 
				removeRefIds.Add(keyValue.Key);
			}
		}
		// Removal happens in a second loop because removing keys from a dictionary while
		// enumerating it throws.
		foreach(string refId in removeRefIds)
		{ 
			AssetbundleManager.Instance.GetMissingAssets().Remove(refId);
		}
		// 依区域来统计。
		for(int i = 0; i < _totalGameAreas.Count; ++i)
		{
			// Finished areas return at once inside CheckGameArea, so each pass does work only for
			// areas still incomplete.
			GameArea curArea = _totalGameAreas[i];
			CheckGameArea(curArea);
		}
		// 特殊资源。
		for(int i = 0; i < (int)ASSIGN_ASSET_TYPE.TYPE_NUM; ++i)
		{
			CheckAssignAssets(i);
		}
		// 检测整个列表（临时解决方案，当记在缺失的Prefab的CulAssets有被记录的时候，比如资源的创建等）
		CheckAllAssets();
		// Cleared only after every list is trimmed, so anyone waiting sees the results of all
		// stages.
		isChecking = false;
	}

	/// <summary>
	/// Checks only the areas of one section; an unknown section does nothing.
	/// </summary>
	private void CheckSection(int section)
	{
		List<GameArea> sectionList = _GetSectionAreas(section);
		if(null != sectionList)
		{
			for(int i = 0; i < sectionList.Count; ++i)
			{
				GameArea curArea = sectionList[i];
				CheckGameArea(curArea);
			}
		}
	}
	
	/// <summary>
	/// Checks every area whose id matches, including duplicates.
	/// </summary>
	private void CheckArea(int areaId)
	{
		for(int i = 0; i < _totalGameAreas.Count; ++i)
		{
			GameArea curArea = _totalGameAreas[i];
			if(curArea.areaId == areaId)
			{ CheckGameArea(curArea); }
		}
	}
	
	/// <summary>
	/// The index advances only when an entry is kept, because removal shifts the next entry into
	/// the current slot. For example, with [a,b,c] and b found: a is kept at 0, b is removed at 1,
	/// c moves to 1 and is kept, leaving [a,c]. An emptied area is marked finished and is skipped
	/// by later checks until Setup rebuilds it.
	/// </summary>
	private void CheckGameArea(GameArea gameArea)
	{
		if(null == gameArea)
		{ return; }
		if(gameArea.isFinish)
		{ return; }
		for(int i = 0;
			i < gameArea.unFinishAssets.Count && gameArea.unFinishAssets.Count != 0; )
		{
			bool isMissing = AssetbundleManager.Instance.IsAssetMissing(gameArea.unFinishAssets[i].refId);
			if(isMissing)
			{
				// The size is copied from the manager's missing entry with the same refId, so
				// sizes follow the latest check.
				gameArea.unFinishAssets[i].size = AssetbundleManager.Instance.GetMissingAssets()[gameArea.unFinishAssets[i].refId].size;
				++i;
			}
			else{
				gameArea.unFinishAssets.RemoveAt(i);
			}
		}
		if(gameArea.unFinishAssets.Count == 0)
		{
			gameArea.isFinish = true;
		}
	}
	
	/// <summary>
	/// Uses the same trimming as CheckGameArea but has no finish flag; an emptied list stays empty
	/// until the next Setup.
	/// </summary>
	private void CheckAssignAssets(int type)
	{
		List<GameRefIdCom> unfinishAssets = _totalAssignAssetList[type];
		for(int i = 0;
			i < unfinishAssets.Count && unfinishAssets.Count != 0; )
		{
			bool isMissing = AssetbundleManager.Instance.IsAssetMissing(unfinishAssets[i].refId);
			if(isMissing)
			{
				unfinishAssets[i].size = AssetbundleManager.Instance.GetMissingAssets()[unfinishAssets[i].refId].size;
				++i;
			}
			else{
				unfinishAssets.RemoveAt(i);
			}
		}
	}
	
	/// <summary>
	/// Entries only ever leave this list here; newly missing assets enter it only through
	/// UpdataTotalMissingAssets.
	/// </summary>
	private void CheckAllAssets()
	{ 
		for(int i = 0;
			i < _allMissingAssets.Count && _allMissingAssets.Count != 0; )
		{
			bool isMissing = AssetbundleManager.Instance.IsAssetMissing(_allMissingAssets[i].refId);
			if(isMissing)
			{
				_allMissingAssets[i].size = AssetbundleManager.Instance.GetMissingAssets()[_allMissingAssets[i].refId].size;
				++i;
			}
			else{
				_allMissingAssets.RemoveAt(i);
			}
		}
	}
	#endregion

	#region GameArea
	/// <summary>
	/// Holds the state of one area for one setup. Its unfinished list is the set of assets that the
	/// checks trim.
	/// </summary>
	private class GameArea
	{
		public int areaId = 0;
		public bool isFinish = false;
		public int section = 0;
		/// <summary>
		/// Same separator as SetupAssignAssets, so area refIds and assign refIds match the
		/// manager's keys in the same form.
		/// </summary>
		private const string symbol = ":";
		public List<GameRefIdCom> unFinishAssets{ get; private set;}
		
		/// <summary>
		/// Rebuilds the unfinished list and the total count from a map of key to entries. For
		/// example, key "k" with ["x","y"] gives "k:x" and "k:y" and an areaTotalNum of 2.
		/// </summary>
		public void SetupUnFinishAsset(Dictionary<string, List<string> > dict)
		{
			areaTotalNum = 0;
			unFinishAssets = new List<GameRefIdCom>();
			foreach(KeyValuePair<string, List<string> > keyValue in dict)
			{
				areaTotalNum += keyValue.Value.Count;
				for(int i = 0; i < keyValue.Value.Count; ++i)
				{
					string refId = keyValue.Key + symbol + keyValue.Value[i];
					unFinishAssets.Add(new GameRefIdCom(refId));
				}
			}
		}

		/// <summary>
		/// Fixed after setup, while areaCurUnFinishAssetNum drops as checks remove entries.
		/// </summary>
		public int areaTotalNum{ get; private set;}
		public int areaCurUnFinishAssetNum
		{
			get{ return unFinishAssets.Count; }
		}
	}
	#endregion
}

/// <summary>
/// 地图数据。
/// </summary>
#region MapAreasData

// model assets.
public class MapAreasData
{
	/// <summary>
	/// Stays null when the JSON has no "areas" key.
	/// </summary>
	public List<Area> areas;
	public ModelAssets assets;// 场景的其它资源。
	public ModelAssets effs;// 场景的特效资源。
	public ModelAssets audios;// 场景的音乐资源。
}

// area.
public class Area
{
	public int id;
	public int section;
	public List<string> scenes;
	public Dictionary<string, List<string> > assets;
	
	public Area(){ }
	
	/// <summary>
	/// Creates empty collections, while the parameterless constructor leaves them null; the parser
	/// fills them only for keys that are present.
	/// </summary>
	public Area(int areaId)
	{
		id = areaId;
		scenes = new List<string>();
		assets = new Dictionary<string, List<string> >();
	}
}

// assets.
public class ModelAssets
{
	public Dictionary<string, List<string> > assets;
	
	public ModelAssets(){ }
}

#endregion

/// <summary>
/// MapAreasData的读取和写入。
/// </summary>
#region JsonParser

public class JsonMapAreasDataParser
{
	public JsonMapAreasDataParser(){}
	
	// 数据加载。
	public MapAreasData DeserializeJson_MapAreasData(Dictionary<string, System.Object> jsonData_)
	{
		if(null == jsonData_)
		{ return null; }
		// Missing keys leave their fields null, and sub-elements of the wrong type are skipped
		// rather than failing the load.
		MapAreasData retData = new MapAreasData();
		if(jsonData_.ContainsKey("areas"))
		{
			List<System.Object> list = jsonData_["areas"] as List<System.Object>;
			retData.areas = new List<Area>();
			for(int i = 0, imax = list.Count; i < imax; ++i)
			{
				var tempData = DeserializeJson_Area(list[i] as Dictionary<string, System.Object>);
				if(null != tempData)
				{ retData.areas.Add(tempData); }
			}
		}
		if(jsonData_.ContainsKey("assets"))
		{ retData.assets = DeserializeJson_ModelAssets(jsonData_["assets"] as Dictionary<string, System.Object>); }
		if(jsonData_.ContainsKey("effs"))
		{ retData.effs = DeserializeJson_ModelAssets(jsonData_["effs"] as Dictionary<string, System.Object>); }
		if(jsonData_.ContainsKey("audios"))
		{ retData.audios = DeserializeJson_ModelAssets(jsonData_["audios"] as Dictionary<string, System.Object>); }
		return retData;
	}
	
	private Area DeserializeJson_Area(Dictionary<string, System.Object> jsonData_)
	{
		if(null == jsonData_)
		{ return null; }
		Area retData = new Area();
		if(jsonData_.ContainsKey("id"))
		{ retData.id = (int)(long)jsonData_["id"]; }
		if(jsonData_.ContainsKey("section"))
		{ retData.section = (int)(long)jsonData_["section"]; }
		if(jsonData_.ContainsKey("scenes"))
		{
			List<System.Object> list = jsonData_["scenes"] as List<System.Object>;
			retData.scenes = new List<string>();
			for(int i = 0, imax = list.Count; i < imax; ++i)
			{
				var tempData = list[i] as string;
				if(null != tempData)
				{ retData.scenes.Add(tempData); }
			}
		}
		if(jsonData_.ContainsKey("assets"))
		{
			Dictionary<string, System.Object> innerDict = jsonData_["assets"] as Dictionary<string, System.Object>;
			if(null != innerDict)
			{
				retData.assets = new Dictionary<string, List<string> >();
				foreach(KeyValuePair<string, System.Object> keyValue in innerDict)
				{
					var tempData = DeserializeJson_List(keyValue.Value as List<System.Object>);
					if(null != tempData)
					{ retData.assets.Add(keyValue.Key, tempData); }
				}
			}
		}
		return retData;
	}
	
	private List<string> DeserializeJson_List(List<System.Object> jsonData_)
	{
		// Null input gives null, so the caller drops that key. Entries that are not strings are
		// dropped one by one.
		if(null == jsonData_)
		{ return null; }
		List<string> retData = new List<string>();
		for(int i = 0, imax = jsonData_.Count; i < imax; ++i)
		{
			var tempData = jsonData_[i] as string;
			if(null != tempData)
			{ retData.Add(tempData); }
		}
		return retData;
	}

	private ModelAssets DeserializeJson_ModelAssets(Dictionary<string, System.Object> jsonData_)
	{
		if(null == jsonData_)
		{ return null; }
		ModelAssets retData = new ModelAssets();
		// Each group is nested under an inner "assets" key, as {"assets":{key:[...]}}, the same
		// shape SerializeJson_ModelAssets writes.
		if(jsonData_.ContainsKey("assets"))
		{
			Dictionary<string, System.Object> innerDict = jsonData_["assets"] as Dictionary<string, System.Object>;
			if(null != innerDict)
			{
				retData.assets = new Dictionary<string, List<string> >();
				foreach(KeyValuePair<string, System.Object> keyValue in innerDict)
				{
					var tempData = DeserializeJson_List(keyValue.Value as List<System.Object>);
					if(null != tempData)
					{ retData.assets.Add(keyValue.Key, tempData); }
				}
			}
		}
		return retData;
	}


	// 数据保存。
	public Dictionary<string, System.Object> SerializeJson_MapAreasData(MapAreasData objectData_)
	{
		if(null == objectData_)
		{ return null; }
		// Null parts are left out rather than written as null, so loading leaves them null.
		Dictionary<string, System.Object> value = new Dictionary<string, System.Object>();
		var valueArea = SerializeJson_List_Area(objectData_.areas);
		if(null != valueArea)
		{ value.Add("areas", valueArea); }
		var valueAssets = SerializeJson_ModelAssets(objectData_.assets);
		if(null != valueAssets)
		{ value.Add("assets", valueAssets); }
		var valueEffs = SerializeJson_ModelAssets(objectData_.effs);
		if(null != valueEffs)
		{ value.Add("effs", valueEffs); }
		var valueAudios = SerializeJson_ModelAssets(objectData_.audios);
		if(null != valueAudios)
		{ value.Add("audios", valueAudios); }
		return value;
	}
	
	private List<System.Object> SerializeJson_List_Area(List<Area> list_)
	{
		// A null list throws here; null areas inside it are skipped.
		List<System.Object> value = new List<System.Object>();
		for(int i = 0, imax = list_.Count; i < imax; ++i)
		{
			var valueTemp = SerializeJson_Area(list_[i]);
			if(null != valueTemp)
			{ value.Add(valueTemp); }
		}
		return value;
	}
	
	// areas
	private Dictionary<string, System.Object> SerializeJson_Area(Area objectData_)
	{
		if(null == objectData_)
		{ return null; }
		Dictionary<string, System.Object> value = new Dictionary<string, System.Object>();
		// id and section are always written as int, and the loader reads them back by unboxing
		// them as long.
		value.Add("id", objectData_.id);
		value.Add("section", objectData_.section);
		var valueScenes = SerializeJson_List(objectData_.scenes);
		if(null != valueScenes)
		{ value.Add("scenes", valueScenes); }
		var valueAssets = SerializeJson_Dict_List(objectData_.assets);
		if(null != valueAssets)
		{ value.Add("assets", valueAssets); }
		return value;
	}

	private List<System.Object> SerializeJson_List(List<string> list_)
	{
		if(null == list_)
		{ return null; }
		List<System.Object> value = new List<System.Object>();
		for(int i = 0, imax = list_.Count; i < imax; ++i)
		{
			System.Object valueTemp = list_[i];
			if(null != valueTemp)
			{ value.Add(valueTemp); }
		}
		return value;
	}

	private Dictionary<string, System.Object> SerializeJson_Dict_List(Dictionary<string, List<string> > dict_)
	{
		if(null == dict_)
		{ return null; }
		Dictionary<string, System.Object> value = new Dictionary<string, System.Object>();
		foreach(KeyValuePair<string, List<string> > data in dict_)
		{
			// Keys whose list is null are left out of the output.
			System.Object valueTemp = SerializeJson_List(data.Value);
			if(null != valueTemp)
			{ value.Add(data.Key, valueTemp); }
		}
		return value;
	}

	private Dictionary<string, System.Object> SerializeJson_ModelAssets(ModelAssets objectData_)
	{
		if(null == objectData_)
		{ return null; }
		Dictionary<string, System.Object> value = new Dictionary<string, System.Object>();
		var valueAssets = SerializeJson_Dict_List(objectData_.assets);
		if(null != valueAssets)
		{ value.Add("assets", valueAssets); }
		return value;
	}



}


#endregion
