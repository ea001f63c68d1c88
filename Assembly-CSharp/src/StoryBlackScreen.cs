/*
 * Shows a full-screen colour fade with an optional message, run as a timed sequence: fade in, stay
 * with the text shown, fade out, then hide the window and fire the finish callback once. Each step
 * schedules the next by method name with Invoke and records that name in _currentState. Pause and
 * Play use _currentState to cancel the pending step and reschedule it with its remaining time.
 * Every frame, Update moves alpha in the current fade direction, clamped between zero and the
 * configured peak alpha.
 */
using System;
using UnityEngine;

public class StoryBlackScreen : MonoBehaviour {	

	private static string NAME = "Prefabs/window/StoryBlackScreen";
	
	public static StoryBlackScreen blackScreen;
	
	private static string BLANK_STR = "      ";
	
	public delegate void FinishFadeEffect();
	public FinishFadeEffect finishFadeEffect;
	
	//黑幕显示...
	public static void Show(BlackScreenInst inst, FinishFadeEffect finishFadeEffect=null)
	{
		GameObject go = ModuleManager.Instance.OpenModule(StoryBlackScreen.NAME, ModuleBelongLayerConst.BOTH_LOAD_SHOW);
		blackScreen = go.GetComponentInChildren<StoryBlackScreen>();
		if (blackScreen != null) {
			blackScreen.ShowIt(inst ,finishFadeEffect);
		}
	}
	
    public Color color;
    public Color textColor;
    public UISprite _bgSprite;
    public UILabel _msgLabel;
    public float fadeSpeed = 0.3f;
    public int drawDepth = -1000;
    private float alpha = 1;
    private float fadeDir = -1.0F;
	public float fadeAlpha = 1.0F;
	
	private int _inTime;
	
	private int _outTime;
	
	private int _stayTime;
	
	private string _currentState;

	private string _showMsg = string.Empty;
	
	private float _lastStateTime;
	
	private float _nextStateTime;
	
	private float _totalTime;
	
	// Use this for initialization
	void Start () {
		textColor = Color.white;
		_msgLabel.color = textColor;
	}
	
	// Update is called once per frame
	void Update () {
		alpha += fadeDir * fadeSpeed * Time.deltaTime;
		alpha = Mathf.Clamp( alpha, 0, fadeAlpha );

		_bgSprite.color = new Color(color.r, color.g, color.b, alpha);
	}
	
	public void ShowIt(BlackScreenInst inst, FinishFadeEffect finishFadeEffect=null)
	{
		color = GetColor(inst.color);
		fadeAlpha = inst.alpha;
		ActiveBlackScreen(inst.inTime, inst.outTIme, inst.stayTime, inst.msg ,finishFadeEffect);
	}
	
	/// <summary>
	/// Reads the low 24 bits as 0xRRGGBB, so 0x336699 gives red 0.2, green 0.4 and blue 0.6, with
	/// full alpha.
	/// </summary>
	private Color GetColor(uint colorValue)
	{
		float magic = 1 / 255.0f;
		float red = ((colorValue & 0xFF0000) >> 16) * magic;
		float green = ((colorValue & 0x00FF00) >> 8) * magic;
		float blue = (colorValue & 0x0000FF) * magic;
		return new Color (red, green, blue, 1) ;
	}
	
	public void ActiveBlackScreen(int inTime, int outTime, int stayTime, string word, FinishFadeEffect finishFadeEffect=null)
	{
		_inTime = inTime;
		_outTime = outTime;
		_stayTime = stayTime;
		
		_showMsg = SceneStoryPlayer.HandlerTalkMsg(word);
		// Cancels the step still pending from an earlier call, so that step does not fire in the
		// middle of this sequence.
		if(_currentState != null)
		{
			CancelInvoke(_currentState);
			_currentState = null;
		}
		
		if(string.IsNullOrEmpty(_showMsg) == false)
		{
			
			_showMsg = BLANK_STR + _showMsg;
			// Literal backslash-n sequences become real line breaks, with each line indented by
			// six spaces: A\nB becomes six spaces, A, a newline, six spaces, B.
			_showMsg = _showMsg.Replace("\\n", "\temp"); 
			_showMsg = _showMsg.Replace("\temp", "\n"+BLANK_STR);
		}
		
		this.finishFadeEffect = finishFadeEffect;
		alpha = 0;
		IntoBalck();
	}
	
	private void IntoBalck()
	{
		fadeDir = 1;
		// Alpha rises by 1/_inTime per second, so the fade takes _inTime seconds. A zero time sets
		// alpha to full at once, still clamped to fadeAlpha.
		fadeSpeed = 1 / (float)_inTime;
		_msgLabel.text = string.Empty;
		_lastStateTime = Time.time;
		_totalTime = _inTime;
		if(_inTime == 0)
		{
			alpha = 1;
		}
		_currentState = "ChangeToStay";
		Invoke(_currentState, _inTime);
	}
	
	private void ChangeToStay()
	{
		// The direction stays upward, so alpha holds at its peak while the message is shown.
		fadeSpeed = 2.0f;
		_msgLabel.text = _showMsg;
		_lastStateTime = Time.time;
		_totalTime = _stayTime;
		_currentState = "OutBlack";
		Invoke(_currentState, _stayTime);
	}
	
	private void OutBlack()
	{
		fadeDir = -1;
		fadeSpeed = 1 / (float)_outTime;
		_msgLabel.text = string.Empty;	
		_lastStateTime = Time.time;
		_totalTime = _outTime;
		if(_outTime == 0)
		{
			alpha = 0.0f;
		}
		_currentState = "CallFinishFadeEffect";
		Invoke(_currentState, _outTime);
	}
	
	private void CallFinishFadeEffect()
	{
		_currentState = null;
		ModuleManager.Instance.HideModule(NAME);
		StoryBlackScreen.blackScreen = null;
		if(finishFadeEffect != null) {
			finishFadeEffect();
			finishFadeEffect = null;
		}
	}
	
	public void Pause()
	{
		if(_currentState != null)
		{
			// Keeps the time left in the current step: a 5-second stay paused after 2 seconds
			// leaves 3 seconds for Play to reschedule.
			_nextStateTime = _totalTime - (Time.time - _lastStateTime);
			CancelInvoke(_currentState);
		}
	}
	
	public void Play()
	{
		if(_currentState != null)
		{
			_lastStateTime = Time.time;
			Invoke(_currentState, _nextStateTime);
		}
	}
	
	public static void HideIt()
	{
		ModuleManager.Instance.HideModule(NAME);	
	}
	
	public static void DestroyIt() {
		ModuleManager.Instance.CloseModule(NAME);
	}
}
