using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Named count-downs in milliseconds of real time. Each frame a running task tells its update
/// handlers the time left; at zero it tells its finish handler, which may start it again with
/// ChangeCoolDown, and otherwise the task ends.
/// </summary>
public class CoolDownManager
{
	public class CoolDownTask
	{
		public delegate void OnUpdate(long remainTime);
		public delegate void OnFinished();

		public string name;
		public long remainTime;
		public OnUpdate onUpdate;
		public OnFinished onFinished;
	}

	private static CoolDownManager _instance;

	public static CoolDownManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new CoolDownManager();
			}
			return _instance;
		}
	}

	private Dictionary<string, CoolDownTask> _tasks = new Dictionary<string, CoolDownTask>();
	private MonoTimer _timer;
	private float _lastTime;

	/// <summary>
	/// A task of the same name is replaced.
	/// </summary>
	public void SetupCoolDown(string name, long time, CoolDownTask.OnUpdate onUpdate, CoolDownTask.OnFinished onFinished)
	{
		CoolDownTask task = new CoolDownTask();
		task.name = name;
		task.remainTime = time;
		task.onUpdate = onUpdate;
		task.onFinished = onFinished;
		_tasks[name] = task;
		if (_timer == null)
		{
			_timer = TimerManager.GetTimer("CoolDownManager");
			_timer.Setup(0, Tick);
		}
		if (!_timer.isPlaying)
		{
			_lastTime = Time.realtimeSinceStartup;
			_timer.Play();
		}
	}

	public bool IsCoolDownExist(string name)
	{
		return _tasks.ContainsKey(name);
	}

	public void CancelCoolDown(string name)
	{
		_tasks.Remove(name);
	}

	public void ResetCoolDownTime(string name, long time)
	{
		CoolDownTask task;
		if (_tasks.TryGetValue(name, out task))
		{
			task.remainTime = time;
		}
	}

	/// <summary>
	/// As ResetCoolDownTime; from inside the finish handler it starts the task again.
	/// </summary>
	public void ChangeCoolDown(string name, long time)
	{
		ResetCoolDownTime(name, time);
	}

	/// <summary>
	/// The time left, 0 for no such task.
	/// </summary>
	public long GetRemainTime(string name)
	{
		CoolDownTask task;
		return _tasks.TryGetValue(name, out task) ? task.remainTime : 0;
	}

	public void AddUpdateHandler(string name, CoolDownTask.OnUpdate onUpdate)
	{
		CoolDownTask task;
		if (_tasks.TryGetValue(name, out task))
		{
			task.onUpdate += onUpdate;
		}
	}

	public void RemoveUpdateHandler(string name, CoolDownTask.OnUpdate onUpdate)
	{
		CoolDownTask task;
		if (_tasks.TryGetValue(name, out task))
		{
			task.onUpdate -= onUpdate;
		}
	}

	public void ClearAllCoolDownData()
	{
		_tasks.Clear();
	}

	private void Tick()
	{
		float now = Time.realtimeSinceStartup;
		long passed = (long)((now - _lastTime) * 1000);
		_lastTime = now;
		foreach (CoolDownTask task in new List<CoolDownTask>(_tasks.Values))
		{
			if (!_tasks.ContainsKey(task.name) || _tasks[task.name] != task)
			{
				continue;
			}
			task.remainTime = task.remainTime > passed ? task.remainTime - passed : 0;
			if (task.onUpdate != null)
			{
				task.onUpdate(task.remainTime);
			}
			if (task.remainTime == 0)
			{
				if (task.onFinished != null)
				{
					task.onFinished();
				}
				if (task.remainTime == 0 && _tasks.ContainsKey(task.name) && _tasks[task.name] == task)
				{
					_tasks.Remove(task.name);
				}
			}
		}
	}
}
