/*
 * Holds client-side guild battle state in one shared instance: the forecast fetched from the
 * server, the in-action flag that also shows or hides the joystick, and the battle scene's state,
 * remaining time and the player's own battle info. SetUpGuildBattleInfo and upDateGuildBattleInfo
 * both request GuildBattleService.hasActivity and pass the response to setGuildBattleInfo, which
 * stores it and fires OnHasGuildBattleActivety. Scene data arrives separately through
 * SetGuildBattleInfo(GuildBattleSceneDto). The state checks and the relive check read what that
 * call stored, while other classes count remainTime and reliveCd down in place through the
 * setters.
 */
using System;
using cn.gecko.broadcast;
using com.obrevel.xy.modules;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.modules.guild.dto;


class GuildBattleModel {

	private GuildBattleForecast _guildBattleForecast;

	private GuildBattleModel(){
	}

	//This is where the one and only instance is stored.
	private static readonly GuildBattleModel instance = new GuildBattleModel();

	//The public Instance property to use
	public static GuildBattleModel Instance
	{
		get { return instance; }	
	}

	// 设置帮会信息
	public void SetUpGuildBattleInfo(){
		ServiceRequestAction.requestServer (GuildBattleService.hasActivity (), string.Empty, delegate(cn.gecko.broadcast.GeneralResponse e) {
			// A response that is not a GuildBattleForecast is stored as null, and the check below
			// treats that as no activity.
			setGuildBattleInfo(e as GuildBattleForecast);
			if(_guildBattleForecast == null){
				PlayerModel.Instance.upDateGuildBattleRank();//如果无活动,更新排行榜按钮
			}
		});

	}

	public void upDateGuildBattleInfo(){
		ServiceRequestAction.requestServer (GuildBattleService.hasActivity (), string.Empty, delegate(cn.gecko.broadcast.GeneralResponse e) {
			setGuildBattleInfo(e as GuildBattleForecast);
		});
	}

	public void setGuildBattleInfo(GuildBattleForecast guildBattleForecast){
		_guildBattleForecast = guildBattleForecast;
		// The delegate is null when no listener is attached, and invoking it without this check
		// would throw.
		if(OnHasGuildBattleActivety != null)
		{
			OnHasGuildBattleActivety();//更新小图标显示
		}
	}

	public GuildBattleForecast getGuildBattleForecast(){
		return _guildBattleForecast;
	}

	public delegate void OnHasGuildBattleActivetyDelegate();
	public delegate void OnGuildBattleEndDelegate();
	public delegate void OnShowGuildBattleRankBtnDelegate();

	public OnHasGuildBattleActivetyDelegate OnHasGuildBattleActivety;
	public OnGuildBattleEndDelegate OnGuildBattleEnd;
	public OnShowGuildBattleRankBtnDelegate OnShowGuildBattleRankBtn;

	// 进度状态
	private bool _isInAction;

    // 进度状态改变
    public void SetInAction(bool b)
	{
		_isInAction = b;
		if(!_isInAction)
		{
			UIManager.Instance.ShowJoystick();
		}else{
			UIManager.Instance.HideJoystick();
		}
	}

	public bool IsInAction
	{
        get{ return _isInAction; }
        // Unlike SetInAction, this setter changes only the flag and leaves the joystick as it is.
        set{ _isInAction = value; }
	}

	/// <summary>
	/// Starts at -1 so that neither IsGuildBattleReadyState nor IsGuildBattleProgressState is true
	/// before any scene data has been stored.
	/// </summary>
	private int _state = -1;

	/*State Def
	 * 1 Ready 等待开始
	 * 2 Progress 进行
	*/

	private int _remainTime;
	public delegate void GuildBattleCleanDelegate();
	public GuildBattleCleanDelegate OnGuildBattleClean;

	private PlayerGuildBattleInfoDto _playerInfo;

	public void SetGuildBattleInfo(GuildBattleSceneDto sceneDto){
		_state = sceneDto.state;
		_remainTime = sceneDto.remainTime;
		_playerInfo = sceneDto.playerInfo;
	}

	public int state
	{
		get{ return _state; }
		set{ _state = value; }
	}

	public int remainTime
	{
		get{ return _remainTime; }
		set{ _remainTime = value; }
	}

	public PlayerGuildBattleInfoDto playerInfo
	{
        get{ return _playerInfo; }
        set{ _playerInfo = value; }
	}

	public bool IsPlayerReliveCdState()
	{
		// Having no player info yet counts as not being in relive cooldown.
		if(_playerInfo == null) return false;
		return _playerInfo.reliveCd > 0;
	}
	public bool InGuildBattleScene(){
		return WorldManager.Instance.getWorldModel ().GetSceneDto () is GuildBattleSceneDto;
	}

	public bool IsGuildBattleReadyState(){
		return _state == 1;
	}

	public bool IsGuildBattleProgressState(){
		return _state == 2;
	}
}
