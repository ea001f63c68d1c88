using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.services;
using cn.gecko.broadcast;

/// <summary>
/// The map window's world and area tabs: the world map lists the provinces (the player's own one
/// marked), the area map the scenes of one province (the player's scene flickering); clicking a
/// scene teleports there.
/// </summary>
public class WorldMapPanelController : MonoBehaviour
{
	private const string AREA_CELL_PATH = "Prefabs/Module/ScenesNpc/AreaSceneButtonCell";
	private const string SCENE_CELL_PATH = "Prefabs/Module/ScenesNpc/SceneButtonCell";

	public UIGrid areaGrid;
	public UIGrid sceneGrid;

	private MapAndScenesWinController _win;

	public void Init(MapAndScenesWinController win)
	{
		_win = win;
	}

	public void OpenWorldMap()
	{
		Distory();
		areaGrid.gameObject.SetActive(true);
		sceneGrid.gameObject.SetActive(false);
		GameObject prefab = ResourcePoolManager.Instance.SpawnUIPrefab(AREA_CELL_PATH);
		List<ProvinceMap> maps = DataCache.getArrayByCls<ProvinceMap>();
		if (maps != null)
		{
			foreach (ProvinceMap map in maps)
			{
				if (map.showable)
				{
					NGUITools.AddChild(areaGrid.gameObject, prefab).GetComponent<AreaSceneButtonCell>().SetData(map);
				}
			}
		}
		areaGrid.Reposition();
	}

	/// <summary>
	/// The scenes of the province with that id; 0 is the province of the player's scene. The server's
	/// area map, asked for with the same id, tells which scenes are open and explored and whether the
	/// player can teleport.
	/// </summary>
	public void OpenAreaMap(int id)
	{
		Distory();
		areaGrid.gameObject.SetActive(false);
		sceneGrid.gameObject.SetActive(true);
		ServiceRequestAction.requestServer(SceneService.areaMap(id), string.Empty, delegate(GeneralResponse e)
		{
			ShowAreaMap(id, e as AreaMapDto);
		});
	}

	private void ShowAreaMap(int id, AreaMapDto areaMapDto)
	{
		SceneDto current = WorldManager.Instance.getWorldModel().GetSceneDto();
		if (id == 0)
		{
			id = current.sceneMap.provinceMapId;
		}
		GameObject prefab = ResourcePoolManager.Instance.SpawnUIPrefab(SCENE_CELL_PATH);
		List<SceneMap> scenes = DataCache.getArrayByCls<SceneMap>();
		if (scenes != null)
		{
			foreach (SceneMap scene in scenes)
			{
				if (scene.provinceMapId != id)
				{
					continue;
				}
				SceneButtonCell cell = NGUITools.AddChild(sceneGrid.gameObject, prefab).GetComponent<SceneButtonCell>();
				cell.SceneId = scene.id;
				cell.SetData(areaMapDto.scenes.Find(delegate(AreaMapSceneDto s) { return s.sceneId == scene.id; }),
					scene.id == current.id, areaMapDto.showTransmit, areaMapDto);
			}
		}
		sceneGrid.Reposition();
	}

	public void StopFlicker()
	{
		foreach (SceneButtonCell cell in sceneGrid.GetComponentsInChildren<SceneButtonCell>(true))
		{
			cell.Stop();
		}
	}

	public void Distory()
	{
		Utility.removeGameObjectChildren(areaGrid.gameObject);
		Utility.removeGameObjectChildren(sceneGrid.gameObject);
	}
}
