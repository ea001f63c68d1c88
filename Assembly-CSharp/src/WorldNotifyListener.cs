using System;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.scene.dto;

/// <summary>
/// Notices of the current scene for the world view: players entering, leaving, walking and
/// placed, NPCs appearing, leaving and busy, the weather. System notices go to
/// onSystemMessageReceive (the SystemNotifyListener part). Start joins it to a scene's view;
/// the view queues what arrives while it is stopped.
/// </summary>
public class WorldNotifyListener : SystemNotifyListener, IDtoListenerExcute
{
	private WorldView _view;
	private MultipleNotifyListener _listener;

	public void Start(WorldView view)
	{
		_view = view;
		StartNotifyListener();
	}

	/// <summary>
	/// Registers once; later calls keep the registration.
	/// </summary>
	public void StartNotifyListener()
	{
		if (_listener != null)
		{
			return;
		}
		_listener = new MultipleNotifyListener();
		_listener.AddNotify(typeof(EnterSceneNotify));
		_listener.AddNotify(typeof(LeaveSceneNotify));
		_listener.AddNotify(typeof(KickoutSceneNotify));
		_listener.AddNotify(typeof(PlanWalkPointNotify));
		_listener.AddNotify(typeof(PointResetNotify));
		_listener.AddNotify(typeof(PointChangeNotify));
		_listener.AddNotify(typeof(NpcAppearNotify));
		_listener.AddNotify(typeof(NpcDisappearNotify));
		_listener.AddNotify(typeof(NpcBusyNotify));
		_listener.AddNotify(typeof(SceneWeatherNotify));
		_listener.Start(this);
		SocketManager.addMessageProcessor(this);
	}

	public void Destroy()
	{
		if (_listener != null)
		{
			_listener.Stop();
			_listener = null;
			SocketManager.removeMessageProcessor(this);
		}
		_view = null;
	}

	public void ExcuteDto(object dto)
	{
		if (dto is EnterSceneNotify)
		{
			_view.AddNewPlayer((dto as EnterSceneNotify).player);
		}
		else if (dto is LeaveSceneNotify)
		{
			_view.LeavePlayer((dto as LeaveSceneNotify).player);
		}
		else if (dto is KickoutSceneNotify)
		{
			_view.KickoutPlayer((dto as KickoutSceneNotify).player);
		}
		else if (dto is PlanWalkPointNotify)
		{
			_view.PlanWalkPoint(new PlanWalkPointNotifyInfo(dto as PlanWalkPointNotify));
		}
		else if (dto is PointResetNotify)
		{
			_view.ResetPlayerPoint(dto as PointResetNotify);
		}
		else if (dto is PointChangeNotify)
		{
			_view.ChangePlayerPosition(dto as PointChangeNotify);
		}
		else if (dto is NpcAppearNotify)
		{
			_view.NpcAppear((dto as NpcAppearNotify).npcState);
		}
		else if (dto is NpcDisappearNotify)
		{
			_view.NpcDisapear((dto as NpcDisappearNotify).npcId);
		}
		else if (dto is NpcBusyNotify)
		{
			_view.GetNpcView().UpdateNpcBusy(dto as NpcBusyNotify);
		}
		else if (dto is SceneWeatherNotify)
		{
			_view.ChangeSceneWeather(dto as SceneWeatherNotify);
		}
	}
}
