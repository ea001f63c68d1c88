using UnityEngine;

/// <summary>
/// Hands out MonoTimers; they live on one persistent object, made by Setup or by the first
/// GetTimer.
/// </summary>
public class TimerManager
{
	private static GameObject _timerObject;

	public static void Setup()
	{
		if (_timerObject == null)
		{
			_timerObject = new GameObject("TimerManager");
			Object.DontDestroyOnLoad(_timerObject);
		}
	}

	public static MonoTimer GetTimer(string name)
	{
		Setup();
		MonoTimer timer = _timerObject.AddComponent<MonoTimer>();
		timer.timerName = name;
		return timer;
	}

	public static void RemoveTimer(MonoTimer timer)
	{
		if (timer != null)
		{
			timer.Stop();
			Object.Destroy(timer);
		}
	}
}
