using UnityEngine;

/// <summary>
/// Run-time options: the memory mode of the device (set at start-up), the display switches and
/// the battle speed (TimeScale) that the speed button picks and that is kept in PlayerPrefs.
/// </summary>
public class SystemSetting
{
	/// <summary>
	/// Below this much free memory (MB) a device counts as low on memory.
	/// </summary>
	private const long LOW_MEMORY_MB = 150;

	private const string TIME_SCALE_KEY = "SystemSetting_TimeScale";

	public static bool LowMemory = false;

	/// <summary>
	/// Map units are pooled except on devices low on memory.
	/// </summary>
	public static bool UsePool = true;

	public static bool ShowEffect = true;
	public static bool ShowPlayer = true;

	private static float _timeScale = 1f;

	/// <summary>
	/// The battle speed. Setting it speeds up the engine clock at once, since the speed button is
	/// only shown in battle.
	/// </summary>
	public static float TimeScale
	{
		get { return _timeScale; }
		set
		{
			_timeScale = value;
			PlayerPrefs.SetFloat(TIME_SCALE_KEY, value);
			Time.timeScale = value;
		}
	}

	/// <summary>
	/// ObrevelSdk reports free memory in KB.
	/// </summary>
	public static void CheckMemoryMode()
	{
		LowMemory = AppUtils.IsMobileRuntime() && ObrevelSdk.getFreeMemory() / 1024 < LOW_MEMORY_MB;
		UsePool = !LowMemory;
	}

	public static void Setup()
	{
		_timeScale = PlayerPrefs.GetFloat(TIME_SCALE_KEY, 1f);
	}

	/// <summary>
	/// In battle the engine clock runs at the chosen battle speed, elsewhere at the given scale.
	/// </summary>
	public static void SetTimeScale(bool inBattle, float scale)
	{
		Time.timeScale = inBattle ? _timeScale : scale;
	}
}
