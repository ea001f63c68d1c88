using UnityEngine;

/// <summary>
/// A repeating timer on the engine clock: while playing, its handlers run once every interval
/// seconds. Stop pauses it; Play goes on from where it stopped. TimerManager hands them out.
/// </summary>
public class MonoTimer : MonoBehaviour
{
	public delegate void MonoTimeEventHandler();

	public string timerName;

	private float _interval;
	private float _elapsed;
	private bool _playing;
	private MonoTimeEventHandler _handler;

	public bool isPlaying
	{
		get { return _playing; }
	}

	/// <summary>
	/// Sets the interval and makes handler the only one.
	/// </summary>
	public void Setup(float interval, MonoTimeEventHandler handler)
	{
		_interval = interval;
		_elapsed = 0;
		_handler = handler;
	}

	/// <summary>
	/// Sets the interval and adds handler to the ones already set.
	/// </summary>
	public void Setup2Time(float interval, MonoTimeEventHandler handler)
	{
		_interval = interval;
		_elapsed = 0;
		_handler += handler;
	}

	public void RemoveHandler(MonoTimeEventHandler handler)
	{
		_handler -= handler;
	}

	public void Play()
	{
		_playing = true;
	}

	public void Stop()
	{
		_playing = false;
	}

	/// <summary>
	/// A frame longer than the interval runs the handlers once for each interval it holds; an
	/// interval of 0 runs them every frame.
	/// </summary>
	void Update()
	{
		if (!_playing)
		{
			return;
		}
		_elapsed += Time.deltaTime;
		if (_interval <= 0)
		{
			_elapsed = 0;
			Fire();
			return;
		}
		while (_playing && _elapsed >= _interval)
		{
			_elapsed -= _interval;
			Fire();
		}
	}

	private void Fire()
	{
		if (_handler != null)
		{
			_handler();
		}
	}
}
