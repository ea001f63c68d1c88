// Small replacement for the iTween tween library (outside code that can't be had), with the members the game calls:
// Hash, MoveTo, MoveFrom, RotateTo and ScaleTo. A tween is a component on the moved object: after its delay it takes
// the object's current value, and each frame (Time.deltaTime) moves it to the end value over time seconds, eased;
// then it sends oncomplete (with oncompleteparams) to oncompletetarget, or to the object itself, and removes itself.
// Keys (case does not matter): x, y, z, path, rotation, time, delay, easetype, looptype, islocal, looktarget,
// looktime, axis, onupdate, onupdatetarget, oncomplete, oncompletetarget, oncompleteparams.
// A new tween of one kind on an object replaces the running one of that kind; paths are followed point to point.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
		easeOutSine,
		easeInOutCubic,
		easeOutExpo,
	}

	public enum LoopType
	{
		none,
	}

	private enum Kind
	{
		Move,
		Rotate,
		Scale,
	}

	private Kind _kind;
	private Hashtable _args;
	private bool _from;
	private bool _isLocal;
	private float _time;
	private float _delay;
	private float _elapsed;
	private bool _started;
	private bool _stopped;
	private EaseType _easeType;
	private Vector3[] _points;
	private float[] _lengths;
	private Vector3 _startValue;
	private Vector3 _endValue;
	private Quaternion _lookStart;

	/// <summary>
	/// The arguments as a table: name, value, name, value... Names are kept in lower case.
	/// </summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable(args.Length / 2);
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			table[((string)args[i]).ToLowerInvariant()] = args[i + 1];
		}
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Launch(target, Kind.Move, args, false);
	}

	/// <summary>
	/// Puts the object at the given place at once and moves it back to where it was.
	/// </summary>
	public static void MoveFrom(GameObject target, Hashtable args)
	{
		Launch(target, Kind.Move, args, true);
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		Launch(target, Kind.Rotate, args, false);
	}

	public static void ScaleTo(GameObject target, Vector3 scale, float time)
	{
		Launch(target, Kind.Scale, Hash("x", scale.x, "y", scale.y, "z", scale.z, "time", time), false);
	}

	private static void Launch(GameObject target, Kind kind, Hashtable args, bool from)
	{
		foreach (iTween running in target.GetComponents<iTween>())
		{
			if (running._kind == kind && !running._stopped)
			{
				running._stopped = true;
				Destroy(running);
			}
		}
		iTween tween = target.AddComponent<iTween>();
		tween._kind = kind;
		tween._args = args;
		tween._from = from;
		tween._isLocal = ToBool(args["islocal"]);
		tween._time = args.ContainsKey("time") ? ToFloat(args["time"]) : 1f;
		tween._delay = args.ContainsKey("delay") ? ToFloat(args["delay"]) : 0f;
		tween._easeType = ToEaseType(args["easetype"]);
		if (from)
		{
			Vector3 current = tween.GetValue();
			tween.SetValue(tween.TargetOf(current));
			tween._endValue = current;
		}
	}

	void Update()
	{
		if (_stopped)
		{
			return;
		}
		if (_delay > 0f)
		{
			_delay -= Time.deltaTime;
			if (_delay > 0f)
			{
				return;
			}
		}
		if (!_started)
		{
			Begin();
		}
		_elapsed += Time.deltaTime;
		float t = _time <= 0f ? 1f : Mathf.Clamp01(_elapsed / _time);
		Apply(Ease(_easeType, t));
		Send("onupdate", "onupdatetarget", "onupdateparams");
		if (t >= 1f)
		{
			_stopped = true;
			Destroy(this);
			Send("oncomplete", "oncompletetarget", "oncompleteparams");
		}
	}

	private void Begin()
	{
		_started = true;
		_startValue = GetValue();
		if (!_from)
		{
			_endValue = TargetOf(_startValue);
		}
		_lookStart = transform.rotation;
		Vector3[] path = _args["path"] as Vector3[];
		if (_kind == Kind.Move && path != null && path.Length > 0)
		{
			_points = new Vector3[path.Length + 1];
			_points[0] = _startValue;
			Array.Copy(path, 0, _points, 1, path.Length);
			_lengths = new float[_points.Length];
			for (int i = 1; i < _points.Length; i++)
			{
				_lengths[i] = _lengths[i - 1] + Vector3.Distance(_points[i - 1], _points[i]);
			}
			_endValue = path[path.Length - 1];
		}
	}

	// The end value: x, y and z (or rotation) replace those of the current value.
	private Vector3 TargetOf(Vector3 current)
	{
		if (_kind == Kind.Rotate && _args["rotation"] is Vector3)
		{
			return (Vector3)_args["rotation"];
		}
		Vector3 end = current;
		if (_args.ContainsKey("x"))
		{
			end.x = ToFloat(_args["x"]);
		}
		if (_args.ContainsKey("y"))
		{
			end.y = ToFloat(_args["y"]);
		}
		if (_args.ContainsKey("z"))
		{
			end.z = ToFloat(_args["z"]);
		}
		return end;
	}

	private void Apply(float t)
	{
		switch (_kind)
		{
			case Kind.Move:
				SetValue(_points != null ? PointOnPath(t) : Vector3.LerpUnclamped(_startValue, _endValue, t));
				Look();
				break;
			case Kind.Rotate:
				SetValue(new Vector3(LerpAngle(_startValue.x, _endValue.x, t), LerpAngle(_startValue.y, _endValue.y, t), LerpAngle(_startValue.z, _endValue.z, t)));
				break;
			default:
				SetValue(Vector3.LerpUnclamped(_startValue, _endValue, t));
				break;
		}
	}

	private Vector3 PointOnPath(float t)
	{
		float total = _lengths[_lengths.Length - 1];
		if (total <= 0f || t >= 1f)
		{
			return _points[_points.Length - 1];
		}
		float distance = Mathf.Max(t, 0f) * total;
		int i = 1;
		while (i < _points.Length - 1 && _lengths[i] < distance)
		{
			i++;
		}
		float segment = _lengths[i] - _lengths[i - 1];
		return Vector3.Lerp(_points[i - 1], _points[i], segment <= 0f ? 1f : (distance - _lengths[i - 1]) / segment);
	}

	// Turns the object towards looktarget over looktime; axis "y" turns it about y alone.
	private void Look()
	{
		object target = _args["looktarget"];
		if (target == null)
		{
			return;
		}
		Vector3 point = target is Transform ? ((Transform)target).position : (Vector3)target;
		Vector3 direction = point - transform.position;
		string axis = _args["axis"] as string;
		if (axis == "y")
		{
			direction.y = 0f;
		}
		if (direction.sqrMagnitude <= 0f)
		{
			return;
		}
		float lookTime = _args.ContainsKey("looktime") ? ToFloat(_args["looktime"]) : 0f;
		float t = lookTime <= 0f ? 1f : Mathf.Clamp01(_elapsed / lookTime);
		transform.rotation = Quaternion.Lerp(_lookStart, Quaternion.LookRotation(direction), t);
	}

	private Vector3 GetValue()
	{
		switch (_kind)
		{
			case Kind.Move:
				return _isLocal ? transform.localPosition : transform.position;
			case Kind.Rotate:
				return _isLocal ? transform.localEulerAngles : transform.eulerAngles;
			default:
				return transform.localScale;
		}
	}

	private void SetValue(Vector3 value)
	{
		switch (_kind)
		{
			case Kind.Move:
				if (_isLocal)
				{
					transform.localPosition = value;
				}
				else
				{
					transform.position = value;
				}
				break;
			case Kind.Rotate:
				if (_isLocal)
				{
					transform.localEulerAngles = value;
				}
				else
				{
					transform.eulerAngles = value;
				}
				break;
			default:
				transform.localScale = value;
				break;
		}
	}

	private void Send(string methodKey, string targetKey, string paramsKey)
	{
		string method = _args[methodKey] as string;
		if (string.IsNullOrEmpty(method))
		{
			return;
		}
		GameObject receiver = _args[targetKey] as GameObject ?? gameObject;
		if (_args.ContainsKey(paramsKey))
		{
			receiver.SendMessage(method, _args[paramsKey], SendMessageOptions.DontRequireReceiver);
		}
		else
		{
			receiver.SendMessage(method, SendMessageOptions.DontRequireReceiver);
		}
	}

	private static float Ease(EaseType type, float t)
	{
		switch (type)
		{
			case EaseType.linear:
				return t;
			case EaseType.easeOutSine:
				return Mathf.Sin(t * Mathf.PI / 2f);
			case EaseType.easeInOutCubic:
				return t < 0.5f ? 4f * t * t * t : 1f - Mathf.Pow(-2f * t + 2f, 3f) / 2f;
			default:
				return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
		}
	}

	private static float LerpAngle(float from, float to, float t)
	{
		float delta = Mathf.Repeat(to - from, 360f);
		if (delta > 180f)
		{
			delta -= 360f;
		}
		return from + delta * t;
	}

	private static EaseType ToEaseType(object value)
	{
		if (value is EaseType)
		{
			return (EaseType)value;
		}
		EaseType type;
		return value is string && Enum.TryParse((string)value, true, out type) ? type : EaseType.easeOutExpo;
	}

	private static bool ToBool(object value)
	{
		return value is bool && (bool)value;
	}

	private static float ToFloat(object value)
	{
		return Convert.ToSingle(value);
	}
}
