/*
 * Shows one province entry in the area list, highlighting it when the player's current scene lies
 * in that province; SetData must run before the map getter returns anything.
 */
using UnityEngine;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.services;
using cn.gecko.broadcast;

public class AreaSceneButtonCell : MonoBehaviour
{
	public UILabel nameLabel;
	public UISprite selectSprite;
	public UISprite background;


	ProvinceMap _map;

	public void SetData (ProvinceMap map)
	{
		_map = map;
		SceneDto dto = WorldManager.Instance.getWorldModel().GetSceneDto();
		if (dto.sceneMap.provinceMapId == map.id) {
			SetSelectMode(true);
		} else {
			SetSelectMode(false);
		}
	}

	void SetSelectMode(bool selected) {
		// The name is rewritten on every call, so SetData alone refreshes both the label and the
		// highlight.
		nameLabel.text = _map.name;
		nameLabel.color = NGUITools.ParseColor(selected ? "fecc6b" : "ffffff", 0);
		selectSprite.gameObject.SetActive(selected);
	}

	public ProvinceMap map {
		get {
			return _map;
		}
	}
	
}
