/*
 * Opens offline guide 6 the first time the player's achievement points reach the lowest reward
 * threshold. It collects the point values of every cached AchievementReward, takes the smallest
 * one, and compares it with the last points from PlayerAchievePoints and with the points in the
 * incoming dto. Closing the guide sets isSecond, which stops it from opening again on this
 * listener.
 */
using System;
using com.obrevel.xy.modules.achievement.dto;
using com.obrevel.xy.modules.achievement.data;
using System.Collections.Generic;
using com.obrevel.xy.services;

public class PlayerAchievePoinrListern : BaseDtoListener
{
	 /// <summary>
	 /// This starts false and becomes true only through OnCloseCallBack.
	 /// </summary>
	 private bool isSecond;
	public PlayerAchievePoinrListern ()
	{
	}
	
	protected override Type getDtoClass ()
	{
		return typeof(PlayerAchievementDto);
	}
	
	public override void process(object message)
	{
		List<int> pointsList = new List<int>();
		PlayerAchievementDto playerAchievementDto = message as PlayerAchievementDto;
		int currentPoints = playerAchievementDto.points;
		Dictionary<int, AchievementReward> achvReard = DataCache.getDicByCls<AchievementReward>();
	
		if (achvReard != null)
		{
			foreach(KeyValuePair<int, AchievementReward> e in achvReard )  
         
			{
				pointsList.Add(e.Value.points);
			     
			}  
		}
		if (pointsList != null && pointsList.Count > 0)
		{
			// After sorting, index 0 holds the smallest reward threshold; with no cached rewards
			// the list is empty and nothing happens.
			pointsList.Sort();
			int firstPoints = pointsList[0];		
			// Calling this also sends an achievement info request to the server.
			int pltPonits = PlayerAchievePoints.Instance.GetPlayerAchLastPoints();
			bool Ret = pltPonits > firstPoints ? true : false;
	
			// For example, with a smallest threshold of 10, stored points of 8 and new points of
			// 12, the guide opens; stored points of 11 would prevent it.
			if(Ret == false && playerAchievementDto.points>= firstPoints && !isSecond)
			{
				ProxyGuideOffLineModule.OpenGuideOff(6);
				UnityEngine.GameObject guideOff = UnityEngine.GameObject.Find("GuideOffine(Clone)");
				if(guideOff != null)
				{
					ProxyGuideOffLineModule proxyGOfflineModel = guideOff.GetComponent<ProxyGuideOffLineModule>();
					// The close handler is attached only if the guide object can be found by its
					// clone name.
					proxyGOfflineModel.OnCloseCallBack += OnCloseCallBack;
				}
			}
		}
	

	}
	private void OnCloseCallBack()
	{

		isSecond = true;


	}
}
