/*
 * Passes each weather notification on through the static onSceneWeatherChanged delegate. A
 * notification is dropped when no handler is attached or the message is not a SceneWeatherNotify.
 */
using System;
using com.obrevel.xy.modules.scene.dto;

public class SceneWeatherNotifyListener : BaseDtoListener
{
	public delegate void OnSceneWeatherChanged(SceneWeatherNotify notify_);

	public static OnSceneWeatherChanged onSceneWeatherChanged;

	public SceneWeatherNotifyListener()
		: base()
	{
	}
	
	protected override Type getDtoClass()
	{
		return typeof(SceneWeatherNotify);
	}
	
	public override void process(object message)
	{
		SceneWeatherNotify _notify = message as SceneWeatherNotify;
		if (_notify != null && onSceneWeatherChanged != null)
		{
			onSceneWeatherChanged(_notify);
		}
	}
}
