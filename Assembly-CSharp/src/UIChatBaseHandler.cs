/*
 * Base for chat toggle buttons. On OnActivate, it swaps the normal and checked sprites by alpha
 * and then calls OnSwitchChanged for subclasses to react.
 */
using UnityEngine;

/// <summary>
/// <para>聊天中的按钮</para>
/// </summary>
public class UIChatBaseHandler : MonoBehaviour {
	public UISprite _normalSprite;
	public UISprite _checkedSprite;
	
	public GameObject _parent = null;
	
	
	void OnActivate(bool checked_) {
		SetSpriteCheck(checked_);
		
		OnSwitchChanged(checked_);
	}
	
	private void SetSpriteCheck(bool checked_) {
		if(checked_) {
			_checkedSprite.alpha = 1;
			_normalSprite.alpha = 0;
		}else {
			_checkedSprite.alpha = 0;
			_normalSprite.alpha = 1;
		}
	}
	
	private UICheckbox mCheckbox;

	/// <summary>
	/// Subclasses that override Awake must call this, or Set finds no checkbox and does nothing.
	/// </summary>
	protected virtual void Awake() {
		mCheckbox = GetComponent<UICheckbox>();
	}

	void OnDestroy() {
		_parent = null;
	}
	
	protected void Set(bool checked_) {
		if(mCheckbox != null) {
			mCheckbox.isChecked = checked_;
		}
	}
	
	protected virtual void OnSwitchChanged(bool checked_) {}
}
