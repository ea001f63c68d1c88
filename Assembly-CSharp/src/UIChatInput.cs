/*
 * A single-line chat input whose content lives in a ChatRecord shared with its UIChatLabel, which
 * renders it. On desktop, text arrives through OnInput; on Android and iPhone, it comes from a
 * touch keyboard polled in Update. Both paths go through Append, which extends the last plain-text
 * entry or adds a new one. Each change sets mChanged, and LateUpdate then shifts the label left so
 * its end stays inside the clipped visible width. The collider and the panel's clip range are
 * sized together.
 */
using UnityEngine;
using cn.gecko.player;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// <para>用于表达 [xxxxx] 这样的内容</para>
/// </summary>
public class UIChatInput : MonoBehaviour {
	
	public GameObject clipObject;
	public UIChatLabel label;
	
	
	private TouchScreenKeyboard mKeyboard;
	private UIPanel mPanel;
	private bool mChanged;
	
	private ChatRecord mData;

	void Awake() {
		mData = new ChatRecord();
		
		InitPanel();
		
		if(label != null) {
			label.hasNoMaxWidthLimit = true;
			label.chatRecord = mData;
			
			// Height is the font size plus 12 units.
			ResetColliderSize(new Vector2(label.maxWidth, label.fontSize + 12));
		}
	}

	void Start() {
		mChanged = true;
	}

	void OnDestroy() {
		if(mData != null) {
			mData.Clear();
			mData = null;
		}
	}
	
	private void InitPanel() {
		if(mPanel != null) {
			return;
		}
		
		if(clipObject == null) {
			return;
		}
		UIPanel comp = clipObject.GetComponent<UIPanel>();
		if(comp == null) {
			comp = gameObject.AddComponent<UIPanel>();
		}
		mPanel = comp;
		comp.clipping = UIDrawCall.Clipping.AlphaClip;
	}

	public void SetVisibleWidth(float maxWidth_) {
		if(label != null) {
			label.maxWidth = maxWidth_;
			ResetColliderSize(new Vector2(maxWidth_, label.fontSize + 12));
			mChanged = true;
		}
	}
	
	private void ResetColliderSize(UnityEngine.Vector2 size) {
		BoxCollider col = NGUITools.AddWidgetCollider(gameObject);
		if(col != null) {
			// The box is anchored at its top-left. A 200×32 size gives center (100, −16) and
			// extents (100, 16), and the clip range covers the same rectangle.
			Vector3 center = col.center;
			center.x = size.x / 2;
			center.y = - size.y / 2;
			col.center = center;
			Vector3 extends = col.extents;
			extends.x = size.x / 2;
			extends.y = size.y / 2;
			col.extents = extends;
			
			Vector4 range = mPanel.clipRange;
			range.x = center.x;
			range.y = center.y;
			range.z = size.x;
			range.w = size.y;
			mPanel.clipRange = range;
		}
	}

	private void MoveCursorToEnd() {
		if(label == null) {
			return;
		}
		
		Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(transform);
		float calculatedWidth = bounds.size.x;
		Transform labelTransform = null;
		if(label.cachedTransform != null) {
			labelTransform = label.cachedTransform;
		} else {
			labelTransform = label.transform;
		}
		
		if(labelTransform == null) {
			return;
		}
		
		// Content wider than the visible width moves the label left by the excess: content 260
		// wide in a 200 view gives x = −60, which shows the last 200 units. Otherwise x returns to
		// 0.
		if(calculatedWidth > visibleWidth) {
			float xResidue = calculatedWidth - visibleWidth;
			Vector3 labelPosition = labelTransform.localPosition;
			labelPosition.x = -xResidue;
			labelTransform.localPosition = labelPosition;
		}else {
			Vector3 labelPosition = labelTransform.localPosition;
			labelPosition.x = 0;
			labelTransform.localPosition = labelPosition;
		}
	}

	void Update() {
		// The keyboard reference is cleared before appending, so finished text is taken once.
		if(mKeyboard != null && mKeyboard.done) {
			string str = mKeyboard.text;
			mKeyboard = null;
			
			Append(str);
			selected = false;
		}
	}
	
	private void MarkAsChanged() {
		mChanged = true;
	}

	void LateUpdate() {
		if(mChanged) {
			mChanged = false;
			MoveCursorToEnd();
			
		}
	}
	
	private void OnInput(string input) {
		if (selected && enabled && NGUITools.GetActive(gameObject)) {
			// Mobile platforms are skipped because their text arrives through the touch keyboard
			// in Update.
			if (Application.platform == RuntimePlatform.Android) return;
			if (Application.platform == RuntimePlatform.IPhonePlayer) return;
			Append(input);
		}
	}
	
	private void Append(string input) {
		if (string.IsNullOrEmpty(input)) return;

		StringBuilder sb = new StringBuilder(input);
		// Walking backwards lets Remove drop characters the font has no glyph for without shifting
		// the ones still to be checked.
		for (int i = sb.Length -1; i >= 0; i--) {
			if (label.font.bmFont.GetGlyph(sb[i]) == null) {
				sb.Remove(i, 1);
			}
		}
		if (sb.Length == 0) return;

		input = sb.ToString();
		// Input that fails the label's limit test is dropped whole, not truncated.
		if(!label.TestLimitForTest(input)) {
			return;
		}
		
		List<ChatData> list = mData.AllData;
		
		ChatData lastChatData = null;
		if(list != null) {
			int count = list.Count;
			if(count > 0) {
				lastChatData = list[count - 1];
			}
		}
		
		if(lastChatData != null) {
			// ChatType 1 is plain text and is extended in place; after any other entry, or on an
			// empty record, a new text entry starts.
			if(lastChatData.ChatType == 1) {
				ChatGeneralData generalData = lastChatData as ChatGeneralData;
				string content = generalData.Content;
				content += input;
				generalData.Content = content;
				lastChatData = null;
			}else {
				ChatGeneralData generalData = new ChatGeneralData();
				generalData.Content = input;
				mData.AddData(generalData);
			}
		}else {
			ChatGeneralData generalData = new ChatGeneralData();
			generalData.Content = input;
			mData.AddData(generalData);
		}
		
		// The label reads the same record, so it only needs to be told to rebuild.
		label.MarkAsChanged();
		label.ForceUpdate();
		
		MarkAsChanged();
	}
	
	public float visibleWidth {
		get {
			if(label) {
				return label.maxWidth;
			}
			return 0f;
		}
	}
	
	/// <summary>
	/// Whether the current input is highlighted or not.
	/// </summary>
	
	public bool selected {
		set {
			// Deselecting clears the global selection only if this object holds it, so another
			// widget is never unselected.
			if (!value && UICamera.selectedObject == gameObject) {
				UICamera.selectedObject = null;
			}
			else if (value) {
				UICamera.selectedObject = gameObject;
			}
		}
		get {
			return UICamera.selectedObject == gameObject;
		}
	}
	
	private void OnSelect(bool isSelected) {
		if (label != null && enabled && NGUITools.GetActive(gameObject)) {
			if(isSelected) {
				// Mobile opens the on-screen keyboard, and other platforms turn IME composition
				// on; losing focus hides the keyboard and turns IME off.
				if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android) {
		            mKeyboard = TouchScreenKeyboard.Open(string.Empty, TouchScreenKeyboardType.Default, false);
		        } else {
					Input.imeCompositionMode = IMECompositionMode.On;
		        }
			}else {
				if(mKeyboard != null) {
					mKeyboard.active = false;
				}
				
				Input.imeCompositionMode = IMECompositionMode.Off;
			}
		}
	}

	private void ClearContent() {
		if(mData == null) {
			return;
		}
		
		
		List<ChatData> list = mData.AllData;
		if(list == null || list.Count == 0) {
			return;
		}
		
		int count = list.Count;
		ChatData lastChatData = list[count - 1];
		// A text entry loses its last character and is removed once empty ("ab" becomes "a", and
		// "a" is removed); any other entry is removed whole.
		if(lastChatData.ChatType == 1) {
			ChatGeneralData generalData = lastChatData as ChatGeneralData;
			string content = generalData.Content;
			int contentLen = content.Length;
			content = content.Substring(0, contentLen - 1);
			
			if(!string.IsNullOrEmpty(content)) {
				generalData.Content = content;
			}else {
				list.RemoveAt(count - 1);
			}
		}else {
			list.RemoveAt(count - 1);
		}
		
		label.MarkAsChanged();
		if(list.Count == 0) {
			mData.Clear();
		}
		label.ForceUpdate();
		
		MarkAsChanged();
	}

	public void ClearAll () {
		if (mData.AllData == null || mData.AllData.Count == 0) return;
		mData.Clear();
		label.MarkAsChanged();
		label.ForceUpdate();
		MarkAsChanged();
	}

	/// <summary>
	/// The current content serialized by the label, or null when there is no label.
	/// </summary>
	public string OrignalJsonText {
		get {
			if(label != null) {
				return label.ToJson();
			}
			return null;
		}
	}
}
