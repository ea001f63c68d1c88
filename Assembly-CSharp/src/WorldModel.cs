/*
 * Holds the current scene's state: the scene DTO, the map data loaded through MapLoader, and the
 * list of players in the scene. SetSceneDto has to run first, because it fills the map fields and
 * the player list that the other methods read; UpdateSceneDto replaces only the DTO and the list.
 * AddPlayer, RemovePlayer and UpdatePlayerGameState notify OnPlayerListUpdate listeners when they
 * change the list or a player's state.
 */
using System.Collections.Generic;
using UnityEngine; 
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player.data;

public class WorldModel
{	
	///完整的场景数据（Dto）
	private SceneDto 						   _sceneDto;  
	///地图渲染数据
	private MapDataInfo					   _mapRenderInfo;
	///地图数据
	private MapDataInfo 				       _mapDataInfo; 
	///场景信息
	private MapInfo		 				  	   _mapInfo;
	
	public delegate void OnPlayerListUpdateDelegate();

	/// <summary>
	/// Called after the player list changes; a null value means nobody is listening.
	/// </summary>
	public OnPlayerListUpdateDelegate OnPlayerListUpdate;
	
	///目前节点的玩家列表
	private List<SimpleXYPlayerDto> _playerList;
	
	public WorldModel ()
	{
		
	}
	
	public void SetSceneDto(SceneDto dto)
	{
		_sceneDto = dto;
		_mapDataInfo = MapLoader.Instance.loadData(_sceneDto.id);
		_mapInfo = MapLoader.Instance.loadInfo(_sceneDto.id);
		// When the scene map has a resource id above zero, the render data is loaded from that map
		// id's file; otherwise it is the same object as _mapDataInfo.
		_mapRenderInfo = (_sceneDto.sceneMap.sceneResId > 0) ? MapLoader.Instance.loadData(_sceneDto.sceneMap.sceneResId) : _mapDataInfo;
		// The list is the DTO's own list, so adds and removes here also change dto.playerDtos.
		_playerList = dto.playerDtos;
	}
	
	public SceneDto GetSceneDto()
	{
		return _sceneDto;
	}
	
	public void UpdateSceneDto(SceneDto dto)
	{
		_sceneDto = dto;
		_playerList = dto.playerDtos;
	}
	
	/// <summary>
	/// Makes the same choice as the render data: sceneResId when it is above zero, otherwise the
	/// scene id, returned as a string.
	/// </summary>
	public string GetReourceID()
	{
		SceneMap sceneMap = _sceneDto.sceneMap;
		if(sceneMap.sceneResId  > 0)
			return sceneMap.sceneResId.ToString();
		else 
			return _sceneDto.id.ToString();
	}
	
	/// <summary>
	/// gameMapId 0 gives "BattleScene_11"; any other id is appended as is, so 7 gives
	/// "BattleScene_7".
	/// </summary>
	public string GetBattleSceneName()
	{
		SceneMap sceneMap = _sceneDto.sceneMap;
		string sceneName = "BattleScene_";
		if (sceneMap.gameMapId == 0)
			sceneName += "11";
		else
			sceneName += sceneMap.gameMapId.ToString();
		return sceneName;
	}
	
	public MapDataInfo GetMapRenderInfo()
	{
		return _mapRenderInfo;
	}
	
	public MapDataInfo GetMapDataInfo()
	{
		return _mapDataInfo;
	}
	
	public MapInfo GetMapInfo()
	{
		return _mapInfo;
	}
	
	public List<SimpleXYPlayerDto> GetPlayers()
	{
		return _playerList;
	}
	
	/// <summary>
	/// Searches the list in order by id and returns null when the list is null or empty or when no
	/// entry matches.
	/// </summary>
	public SimpleXYPlayerDto GetSimpleXYPlayerDto(string playerId)
	{
		if(null != _playerList && _playerList.Count > 0)
		{
			for(int i=0;i<_playerList.Count;i++)
			{
				if(_playerList[i].id == playerId)
					return _playerList[i];
			}
		}
		return null;
	}
	
	/**
	 * Player 更新数据
	 * **/
	
	/**
	 * player 加入场景
	 * **/
	public void AddPlayer(SimpleXYPlayerDto playerDto)
	{
		// A duplicate id is ignored and triggers no update; the list must already have been set by
		// SetSceneDto or UpdateSceneDto.
		bool isAdd = false;
		foreach (SimpleXYPlayerDto dto in _playerList) 
		{
			if(dto.id == playerDto.id)
			{
				isAdd = true;
				break;
			}
		}
		if(!isAdd)
		{
			_playerList.Add(playerDto);
			if(OnPlayerListUpdate != null)
				OnPlayerListUpdate();
		}
		
	}
	
	/**
	 * player 离开场景
	 * **/
	public void RemovePlayer(string id)
	{
		// Removes only the first entry with the id, and breaks right after Remove so the foreach
		// does not continue over a changed list.
		foreach (SimpleXYPlayerDto dto in _playerList) 
		{
			if(dto.id == id)
			{
				_playerList.Remove(dto);
				
				if(OnPlayerListUpdate != null)
					OnPlayerListUpdate();
				
				break;
			}	
		}	
	}
	
	/// <summary>
	/// Reads the player list through WorldManager's world model rather than this instance's own
	/// field, and sets the grade on every entry whose id matches.
	/// </summary>
	public void UpdateSameScenePlayerGrade(PlayerExpNotify notify)
	{
		if(WorldManager.Instance.getWorldModel().GetPlayers().Count > 0)
		{      
			List<SimpleXYPlayerDto> dtoPlayers= WorldManager.Instance.getWorldModel().GetPlayers();
			for(int i = 0; i< dtoPlayers.Count; i++)
			{
				if(dtoPlayers[i].id == notify.playerId)
				{
					if( dtoPlayers[i].grade != notify.grade)
					   dtoPlayers[i].grade = notify.grade;
				}
			}
		}
	}
	
	public void UpdatePlayerGameState(string playerId, bool state)
	{
		SimpleXYPlayerDto dto = GetSimpleXYPlayerDto(playerId);
		if(dto != null)
			dto.game = state;
		
		// Listeners are notified even when no player matched the id.
		if(OnPlayerListUpdate != null)
			OnPlayerListUpdate();
	}
	
	public void destroy()
	{
		
	}
}
