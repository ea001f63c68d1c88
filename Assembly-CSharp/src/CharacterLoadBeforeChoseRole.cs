/*
 * Scrolls a tip label upward on a countdown, then runs a callback and destroys its own object.
 * SetData stores the text, speed and duration. One second later, InvokeMoveLbl registers a
 * cool-down under a fixed name. Each update tick moves the label up by _moveSpeed and stores the
 * time remaining. When the countdown finishes, it runs the callback, clears the skip label and
 * destroys the object a second later.
 */
using UnityEngine;

public class CharacterLoadBeforeChoseRole : MonoBehaviour {

	public UILabel _lblContent;
	public UILabel _clickLbl;
	public TweenAlpha _uiSpriteAlpha;
	
	private NGUIFadeInOut.FinishFadeEffect _callBack;
	private int _moveSpeed = 1;
	private long _moveTime = 20000;
	
	private string _timeName = "CharacterLoadBeforeChoseRole";
	
	// Use this for initialization
	void Start () {
		_uiSpriteAlpha.from = 0;
		_uiSpriteAlpha.to = 1;
	}
	
	public void SetData(string tip = "", NGUIFadeInOut.FinishFadeEffect callBack = null, int moveSpeed =1, float moveTime = 0)
	{
		_clickLbl.text = I18nMessagesManager.gettext("跳过");
		_lblContent.text = tip;
		_moveSpeed = moveSpeed;
		// Seconds become milliseconds: a moveTime of 3.5 gives 3500.
		_moveTime = (long)(moveTime * 1000);
		_callBack = callBack;
		_uiSpriteAlpha.duration = 1.5f;	
		
		Invoke("InvokeMoveLbl",1);
	}
	
	private void InvokeMoveLbl(){
		CoolDownManager.Instance.SetupCoolDown(_timeName, _moveTime,new CoolDownManager.CoolDownTask.OnUpdate(UpdateTime), new CoolDownManager.CoolDownTask.OnFinished(OnFinished));
	}
	
	private void UpdateTime(long time_){
		// Storing the remaining time lets a speed toggle rescale only what is left.
		_moveTime = time_;
		if(null == _lblContent)
			return;
		_lblContent.transform.localPosition = new Vector3(_lblContent.transform.localPosition.x, _lblContent.transform.localPosition.y + _moveSpeed, _lblContent.transform.localPosition.z);
	}
	
	private void OnFinished(){
		InvokeAlpha();
	}
	
	private void InvokeAlpha(){
		if(_callBack != null){
			_callBack();
		}
		_clickLbl.text = string.Empty;
		Invoke("CallDestroy",1);
	}
	
	private void CallDestroy(){
		Destroy(this.gameObject);
	}
	
	private void OnDetroy(){}
	
	private void OnPass(){
		// Cancelling the countdown and finishing directly ends the scroll at once.
		CoolDownManager.Instance.CancelCoolDown(_timeName);
		OnFinished();
	}
	
	private void OnClickBgBoxCollider(){
		// Example: speed 1 with 8000 ms left becomes speed 2 with 4000 ms, and the next click
		// restores speed 1 with 8000 ms.
		if(_moveSpeed == 1){
			_moveSpeed = _moveSpeed * 2;
			_moveTime = _moveTime / 2;
			_clickLbl.text = I18nMessagesManager.gettext("双击正常播放");
		}else{
			_moveSpeed = _moveSpeed / 2;
			_moveTime = _moveTime * 2;
			_clickLbl.text = I18nMessagesManager.gettext("双击快速播放");
		}
		// The time is rescaled only while the countdown is registered, which is not the case
		// during the first second after SetData.
		if(CoolDownManager.Instance.IsCoolDownExist(_timeName)){
			CoolDownManager.Instance.ResetCoolDownTime(_timeName, _moveTime);
		}
	}
}
