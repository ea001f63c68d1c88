/*
 * Keeps the client's boss-activity state in one shared singleton and tells the UI about changes
 * through public delegate fields. Setup starts a notify listener and asks the server whether an
 * activity is running; the reply sets the in-activity flag and the scene id, and raises
 * OnBossActivityEnter. Pushed notifies then reach ExcuteDto, which copies each one into the
 * activityInfo object and raises the matching update delegate. Updates only take effect once a
 * caller has assigned activityInfo. The state queries read activityInfo and treat null as false.
 */
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.activitys.boss.dto;

public class BossModel : IDtoListenerExcute
{
    #region enterDelegate...Activity

    /// <summary>
	/// 玩家进入，离开BOSS活动时通知此代理
    /// 判断condition为true为进入Boss，false为离开Boss
	/// </summary>
	public delegate void OnBossActivityEnterDelegate(bool b);
	public OnBossActivityEnterDelegate OnBossActivityEnter;
	
	/// <summary>
	/// Boss活动开战时的通知代理
	/// </summary>
	public delegate void OnBossActivityBeginDelegate();
	public OnBossActivityBeginDelegate OnBossActivityBegin;
	
	/// <summary>
	/// Boss活动结束时的通知代理
	/// </summary>
	public delegate void OnBossActivityEndDelegate();
	public OnBossActivityEndDelegate OnBossActivityEnd;
	
	private int _sceneId;    //场景ID
	/// <summary>
	/// ExcuteDto drops every notify while this is null; it is only filled through the activityInfo
	/// setter.
	/// </summary>
	private BossActivityInfoDto _activityInfo;

    #endregion

	#region BossActivity

	/// <summary>
    /// Boss状态更新后，发送代理
    /// <para>当Boss血量更新后发送</para>
    /// </summary>
	public delegate void OnBossUpdateNotifyDelegate();
    public OnBossUpdateNotifyDelegate OnBossUpdateNotify;

	/// <summary>
	/// boss活动场景内玩家数量更新通知
	/// <para>boss活动状态下的当期玩家人数，包括boss在内</para>
	/// </summary>
    public delegate void OnBossActivityPlayerCountUpdateNotifyDelegate();
    public OnBossActivityPlayerCountUpdateNotifyDelegate OnBossActivityPlayerCountUpdateNotify;

	/// <summary>
    /// 周围玩家伤害顺序表
	/// <para>活动内周围玩家伤害，10秒发送一次</para>
    /// </summary>
    public delegate void OnBossActivityTopListUpdateNotifyDelegate();
    public OnBossActivityTopListUpdateNotifyDelegate OnBossActivityTopListUpdateNotify;


    /// <summary>
    /// 更新玩家额外信息
    /// </summary>
    public delegate void OnPlayerBossActivityInfoUpdateNotifyDelegate();
    public OnPlayerBossActivityInfoUpdateNotifyDelegate OnPlayerBossActivityInfoUpdateNotify;

	/// <summary>
	/// Null means not listening; startNotifyListener and stopNotifyListener keep this as the single
	/// flag for that.
	/// </summary>
	private MultipleNotifyListener _listener;

	private bool _isInActivity;
	public bool isInActivity
	{
		get {return _isInActivity;}
		set {_isInActivity = value;}
	}

	#endregion

	#region singleton

	/// <summary>
	/// The static initializer builds the only instance the first time the class is used.
	/// </summary>
	private static readonly BossModel instance = new BossModel();

    public static BossModel Instance
    {
        get { return instance; }
    }

	#endregion
	
    /// <summary>
	/// 安装时调用一次
    /// </summary>
    public void Setup()
    {
		startNotifyListener();

        // Only a BossActivityEnterNotify reply counts as being in the activity. Any other response
        // type, including a plain GeneralResponse, is taken as leaving. On leaving, the old
        // sceneId is left unchanged.
        BossActivityService.hasActivity().requestServer(string.Empty, delegate(GeneralResponse e) {

			if(e is BossActivityEnterNotify)
			{
				BossActivityEnterNotify enterNotify = e as BossActivityEnterNotify;
				_sceneId = enterNotify.sceneId;
			}

            // The flag is set before the delegate fires, so handlers see the new value when they
            // read isInActivity.
            _isInActivity = e is BossActivityEnterNotify;
            if (null != OnBossActivityEnter)
            {
                OnBossActivityEnter(e is BossActivityEnterNotify);
            }

        }, null, null, null, null, null);
    }

	public int sceneId
	{
		get
		{
			return _sceneId;
		}
		set
		{
			_sceneId = value;
		}
	}


	/// <summary>
	/// Boss活动数据
	/// </summary>
	/// <value>The activity info.</value>
	public BossActivityInfoDto activityInfo
	{
		get
		{
			return _activityInfo;
		}
		
		set
		{
			_activityInfo = value;
		}
	}


	
	public void startNotifyListener()
	{
		// Repeat calls do nothing while a listener exists. Because stopNotifyListener sets the
		// field back to null, a later call builds and starts a fresh listener.
		if(_listener == null)
		{
			_listener = new MultipleNotifyListener();
			
			_listener.AddNotify(typeof(BossUpdateNotify));
			_listener.AddNotify(typeof(BossActivityPlayerCountUpdateNotify));
			_listener.AddNotify(typeof(BossActivityTopListUpdateNotify));
			_listener.AddNotify(typeof(PlayerBossActivityInfoDto));
			
			// This model is handed to the listener as its IDtoListenerExcute.
			_listener.Start (this);
		}
	}
	
	public void stopNotifyListener()
	{
		if(_listener != null)
		{
			_listener.Stop();
			_listener = null;
		}
	}


	public void ExcuteDto(object notify)
	{
		// Notifies that arrive before activityInfo is assigned are dropped, not kept for later.
		if(_activityInfo == null)
		{
			return;
		}
		

		// Each branch copies one part of the notify into _activityInfo, raises its own delegate
		// and returns. A notify of any other type changes nothing.
		if(notify is BossUpdateNotify)
		{
			BossUpdateNotify bossNotify = notify as BossUpdateNotify;
			
			_activityInfo.bossInfo.bossHp = bossNotify.bossHp;
			

			if(OnBossUpdateNotify != null)
			{
				OnBossUpdateNotify();
			}
			
			return;
		}


		if(notify is BossActivityPlayerCountUpdateNotify)
		{
			BossActivityPlayerCountUpdateNotify playerNotify = notify as BossActivityPlayerCountUpdateNotify;
			_activityInfo.playerCount = playerNotify.playerCount;
			
			
			if(OnBossActivityPlayerCountUpdateNotify != null)
			{
				OnBossActivityPlayerCountUpdateNotify();
			}
			
			return;
		}

		if(notify is BossActivityTopListUpdateNotify) 
		{
			BossActivityTopListUpdateNotify listNotify = notify as BossActivityTopListUpdateNotify;
			// The list from the notify is stored as it is and replaces the previous top list.
			_activityInfo.topList = listNotify.topList;
			
			if(OnBossActivityTopListUpdateNotify != null)
			{
				OnBossActivityTopListUpdateNotify();
			}
			
			return;
		}

        if (notify is PlayerBossActivityInfoDto)
        {
            PlayerBossActivityInfoDto listNotify = notify as PlayerBossActivityInfoDto;
            // The whole player DTO replaces playerInfo rather than being merged field by field.
            _activityInfo.playerInfo = listNotify;

            if (OnPlayerBossActivityInfoUpdateNotify != null)
            {
                OnPlayerBossActivityInfoUpdateNotify();
            }

            return;
        }
	}



  	/// <summary>
	/// 是否在Boss场景
    /// </summary>
    public bool InBossScene()
    {
        // This checks the type of the world model's current scene DTO. It does not depend on
        // _isInActivity or sceneId.
        return WorldManager.Instance.getWorldModel().GetSceneDto() is BossActivitySceneDto;       
    }

	/// <summary>
	/// Boss准备状态
	/// </summary>
	/// <returns><c>true</c>, if BOSS ready state was ised, <c>false</c> otherwise.</returns>
	public bool IsBossReadyState()
    {
		if(activityInfo != null)
		{
			return activityInfo.status == 1;
		}

		return false;
    }


	/// <summary>
	/// Boss活动状态
	/// </summary>
	/// <returns><c>true</c>, if BOSS progress state was ised, <c>false</c> otherwise.</returns>
	public bool IsBossProgressState()
    {
		if(activityInfo != null)
		{
			return  activityInfo.status == 2;
		}

		return false;
    }

	/// <summary>
	/// 玩家原地复活CD
	/// </summary>
	/// <returns><c>true</c>, if player relive cd state was ised, <c>false</c> otherwise.</returns>
    public bool IsPlayerReliveCdState()
    {
        if (activityInfo != null)
        {
            return activityInfo.playerInfo.reliveCd > 0;
        }
        return false;
    }

    public bool IsNeedTipsReliveCd()
    {
        if (activityInfo != null)
        {
            // The result is true for any nonzero value below 50. For example, 30 gives true, while
            // 0 and 50 both give false. A negative value also gives true.
            return activityInfo.playerInfo.reliveCd < 50 && activityInfo.playerInfo.reliveCd != 0;
        }
        return false;
    }

}
