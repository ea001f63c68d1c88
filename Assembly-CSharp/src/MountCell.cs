/*
 * Shows one mount in a list. setData stores the mount and its panel, greys the icon when locked
 * and shows the selection sprite if selected. A click selects an unlocked cell but never deselects
 * it or any other cell.
 */
using UnityEngine;
using com.obrevel.xy.modules.mount.data;

public class MountCell : MonoBehaviour {

	public UIFilledSprite selecteSprite;

	public UISprite mountIcon;

	private MountMould _data;
	private MountContent _content;
	private bool _unLock = false;
	private bool _isSelect = false;

	void Start () {
	}

	void Update () {
	}

	public void setData(MountMould data ,MountContent content ,bool unlock, bool isSelect)
	{
		_data = data;
		_content = content;
		_unLock = unlock;
		_isSelect = isSelect;
		if (_unLock) {
			mountIcon.color = new Color(1,1,1);
		} else {
			mountIcon.color = new Color(0.27058825f,0.27058825f,0.27058825f);
		}
		selecteSprite.enabled =	isSelect;
	}

	public MountMould getData()
	{
		return _data;
	}

	public void SetSelect(bool b)
	{
		_isSelect = b;
		selecteSprite.enabled = _isSelect;

	}

	public void OnClick()
	{
		if (_unLock && !_isSelect) {
			SetSelect(true);
		}
	}
}
