/*
 * Loads and saves JSON configuration for each map: one data file and one info file per map id.
 * Files are read from ConfigFiles/MapData through the resource loader and written under
 * Assets/GameResources as .json.txt files. Each load checks that the file exists, reads it into a
 * dictionary and hands that to the matching parser. The int overloads only convert the id to a
 * string.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.scene.data;
public sealed class MapLoader
{
	/// <summary>
	/// These suffixes follow the map id; for example, id 1001 gives
	/// "ConfigFiles/MapData/1001_data.json".
	/// </summary>
	private const string TYPE_DATA = "_data";                 //地图数据文件类型
	private const string TYPE_INFO = "_info";				//配置文件类型
	

	# region 单例模式(Singleton)

	/**
	 * static为静态变量，创建负责唯一性
	 */
	private static readonly	MapLoader  _instance = new MapLoader();

	/**
	 * 获得实例
	 */
	public static MapLoader Instance
	{
		get { return _instance; }
	}
	
	private MapLoader()
	{}
	#endregion
	
	
	
	/// <summary>
	/// Logs and returns null when the data file is missing; otherwise returns the result of
	/// JsonMapDataInfoParser.
	/// </summary>
	public MapDataInfo loadData(string mapId)
	{
		string src_path = "ConfigFiles/MapData/" + mapId + TYPE_DATA + ".json";
		
		MapDataInfo mapData = null;
		if(!Utility.IsFileExit(src_path, "prefab"))
		{        
			GameDebuger.Log(" map id : " +mapId + " 's data file is not exists !!!",true);
			return null;
		}
		
		Dictionary<string,object> jsMapDataInfo = Utility.GetJsonFile(src_path, "txt",false);
		
		JsonMapDataInfoParser parser = new JsonMapDataInfoParser();
		mapData = parser.DeserializeJson_MapDataInfo(jsMapDataInfo);
		
		return mapData;
	}	
	
	public MapDataInfo loadData(int mapId)
	{
		return loadData(mapId.ToString());
	}
	
	public MapInfo loadInfo(int mapId)
	{
		return loadInfo(mapId.ToString());
	}
	
	/// <summary>
	/// Works like loadData but reads the "_info" file, for example
	/// "ConfigFiles/MapData/1001_info.json", and parses it with JsonMapInfoParser.
	/// </summary>
	public MapInfo loadInfo(string mapId)        
	{
		string src_path = "ConfigFiles/MapData/" + mapId + TYPE_INFO + ".json";
		
		MapInfo mapInfo = null;
		
		if(!Utility.IsFileExit(src_path, "prefab"))
		{        
			GameDebuger.Log(" map id : " + mapId + "'s info file is not exists  !!!", true);
			return null;
		}
		
		Dictionary<string,object> jsMapInfo = Utility.GetJsonFile(src_path, "txt",false);
		JsonMapInfoParser parser  = new JsonMapInfoParser();
		mapInfo = parser.DeserializeJson_MapInfo(jsMapInfo);
		
		return mapInfo;
	}
	
	/// <summary>
	/// Takes a full resource path instead of a map id and likewise returns null when the file is
	/// missing.
	/// </summary>
	public MapInfo loadInfoFromFile (string filePath)
	{
			if(!Utility.IsFileExit(filePath, "prefab"))
			{        
					GameDebuger.Log("#Error : File - "+filePath + " is not exit ", true);
					return null;
			}
			
			Dictionary<string,object> jsMapInfo = Utility.GetJsonFile(filePath, "txt",false);
			JsonMapInfoParser parser  = new JsonMapInfoParser();
			return parser.DeserializeJson_MapInfo(jsMapInfo);
	}
	
	/// <summary>
	/// Writes under the Assets folder with an extra ".txt" suffix, for example
	/// "Assets/GameResources/ConfigFiles/MapData/1001_data.json.txt".
	/// </summary>
	public void saveData(string mapId, MapDataInfo data)	
	{
		string assetPath = "Assets/GameResources/ConfigFiles/MapData/" + mapId + TYPE_DATA + ".json.txt";
		
		JsonMapDataInfoParser parser = new JsonMapDataInfoParser();
		Dictionary<string,object> js = parser.SerializeJson_MapDataInfo(data);
		
		Utility.SaveJsonFile(js,assetPath,false);
		
	}
	
	public void saveData(int mapId, MapDataInfo data)
	{
		saveData(mapId.ToString(), data);
	}

	
	/// <summary>
	/// Saving info has only an int overload; it builds the path the same way as saveData but with
	/// the "_info" suffix.
	/// </summary>
	public void saveInfo(int mapId, MapInfo info)
	{
		string assetPath = "Assets/GameResources/ConfigFiles/MapData/" + mapId.ToString() + TYPE_INFO + ".json.txt";
		
		JsonMapInfoParser parser  = new JsonMapInfoParser();
		Dictionary<string,object> js = parser.SerializeJson_MapInfo(info);
		
		Utility.SaveJsonFile(js,assetPath,false);
		
	}
}
