/*
 * Opens the premiums view prefab at depth -5 for a draw action and a game video id. It passes the
 * battle-scene destroy callback on to MainPremiusView. Static properties keep premium window and
 * tip state for other code.
 */
using UnityEngine;
using com.obrevel.xy.modules.game.dto;
using cn.gecko.broadcast;

public class ProxyMainPremiusView
{
    private const string NAME = "Prefabs/Module/MainPremiusPrefab/PremiumsView";

    /// <summary>
    /// 外部措施调用
    /// 从player.lua的SetDefaultMainView中备用  
    /// </summary>
    public static void Open(DrawAction _action ,MainPremiusView.CallBackDestroyBattleScene _backDestroyBattle, string _gameVideoId = null)
	{
		if( _action == null ){
			return;
		}

        // A null action aborts earlier. If no id is given, the current battle's game video id is
        // used; if that is null too, nothing opens.
        if (_gameVideoId == null)
        {
            _gameVideoId = BattleManager.Instance.GetCurrentGameVideo().id;
        }
        if (_gameVideoId == null)
        {
            return;
        }
		GameObject panel = ModuleManager.Instance.OpenFunModule(NAME, -5);
        panel.GetComponent<MainPremiusView>().SetData(_action, _backDestroyBattle, _gameVideoId);
    }

    public static int premiumsWindowId { get; set; }

    public static void Close()
    {
        ModuleManager.Instance.CloseFunModule(NAME);
    }
	
	public static bool IsShowPremiumsTip { get; set; }

    public static bool IsInPremiumState { get; set; }
}
