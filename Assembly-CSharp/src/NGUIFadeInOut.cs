using UnityEngine;

/// <summary>
/// The black screen between scenes. FadeOut darkens the screen (with an optional line of text on
/// it) and FadeIn clears it again, each over the given seconds after the given delay, then calls
/// back. The game's logo shows on the black screen until RemoveLogo.
/// </summary>
public class NGUIFadeInOut : MonoBehaviour
{
	public delegate void FinishFadeEffect();

	public UISprite blackSprite;
	public UILabel textLabel;
	public GameObject logo;

	private static NGUIFadeInOut _instance;

	private float _from;
	private float _to;
	private float _time;
	private float _delay;
	private float _elapsed;
	private bool _fading;
	private FinishFadeEffect _callBack;

	private static NGUIFadeInOut Instance
	{
		get
		{
			if (_instance == null)
			{
				GameObject go = new GameObject("NGUIFadeInOut");
				DontDestroyOnLoad(go);
				_instance = go.AddComponent<NGUIFadeInOut>();
				_instance.blackSprite = NGUITools.AddWidget<UISprite>(go);
				_instance.blackSprite.name = "Black";
				_instance.blackSprite.color = Color.black;
				_instance.SetAlpha(0f);
				_instance.textLabel = NGUITools.AddWidget<UILabel>(go);
				_instance.textLabel.name = "Text";
				_instance.logo = NGUITools.AddWidget<UITexture>(go).gameObject;
				_instance.logo.name = "Logo";
			}
			return _instance;
		}
	}

	public static void FadeOut(FinishFadeEffect callBack, string text = "", float time = 1f, float delay = 0f)
	{
		Instance.textLabel.text = text;
		Instance.StartFade(1f, time, delay, callBack);
	}

	public static void FadeIn(FinishFadeEffect callBack, float time = 1f, float delay = 0f)
	{
		Instance.textLabel.text = string.Empty;
		Instance.StartFade(0f, time, delay, callBack);
	}

	public static void FadeOutAtOnce()
	{
		Instance.SetAlpha(1f);
		Instance._fading = false;
	}

	public static void FadeInAtOnce()
	{
		Instance.textLabel.text = string.Empty;
		Instance.SetAlpha(0f);
		Instance._fading = false;
	}

	public static bool IsNotAllBlack()
	{
		return Instance.blackSprite.alpha < 1f;
	}

	public static void RemoveLogo()
	{
		if (Instance.logo != null)
		{
			Destroy(Instance.logo);
			Instance.logo = null;
		}
	}

	private void StartFade(float to, float time, float delay, FinishFadeEffect callBack)
	{
		_from = blackSprite.alpha;
		_to = to;
		_time = time;
		_delay = delay;
		_elapsed = 0;
		// A fade that takes over one still running keeps its caller waiting: both are called back.
		_callBack = _fading ? _callBack + callBack : callBack;
		_fading = true;
		blackSprite.gameObject.SetActive(true);
	}

	private void SetAlpha(float alpha)
	{
		blackSprite.alpha = alpha;
		// A clear screen lets the clicks through to the game.
		blackSprite.gameObject.SetActive(alpha > 0f);
	}

	void Update()
	{
		if (!_fading)
		{
			return;
		}
		_elapsed += Time.unscaledDeltaTime;
		if (_elapsed < _delay)
		{
			return;
		}
		float t = _time > 0 ? Mathf.Clamp01((_elapsed - _delay) / _time) : 1f;
		SetAlpha(Mathf.Lerp(_from, _to, t));
		if (t >= 1f)
		{
			_fading = false;
			FinishFadeEffect callBack = _callBack;
			_callBack = null;
			if (callBack != null)
			{
				callBack();
			}
		}
	}
}
