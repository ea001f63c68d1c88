/*
 * Keeps the player's last known achievement points in a static instance. Each request asks the
 * server for achievement info, and the response callback stores the reported points.
 */
using UnityEngine;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.achievement.dto;
using cn.gecko.broadcast;

public class PlayerAchievePoints : MonoBehaviour 
{
	private static readonly PlayerAchievePoints instance = new PlayerAchievePoints();
	public static PlayerAchievePoints Instance { get { return instance; } }

	private int _point;
	public  int   GetPlayerAchLastPoints()
	{
		// The method returns _point when it exits, and the callback below overwrites it whenever
		// the response is handled.
		ServiceRequestAction.requestServer(AchievementService.info(),I18nMessagesManager.gettext("刷新玩家成就点"), delegate(GeneralResponse e) 
		{
		     PlayerAchievementDto _playerPointDto = e as PlayerAchievementDto;
		     int lastPoint = _playerPointDto.points;
			_point = lastPoint;
	
		});
		            
		return _point;
	}
}
