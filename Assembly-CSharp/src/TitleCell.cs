/*
 * A list cell for one player title: white when unlocked, dark grey when locked, with a sprite
 * marking the chosen title. setData fills the cell and shows it, and Clear empties and hides it.
 * Clicking an unlocked cell opens a confirm window. Confirming sends a select or hide request to
 * the server, and its success callback updates the player model, this cell's mark and the owning
 * content view, then broadcasts the title change. Clicking a locked cell only shows the title's
 * name and description.
 */
using UnityEngine;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player.data.title;
using cn.gecko.broadcast;



public class TitleCell : MonoBehaviour
{

	#region property

	public UILabel titleLabe;
	public UIFilledSprite selecteSprite;
	public UISprite bg;

	private PlayerTitleContent playerTitleContent;

	private bool _unLock = false;
	private bool _isSelect = false;
	private Title _data;

	#endregion

	#region Unity method
	void Start()
	{
	}

	void Update()
	{
	}
	#endregion

	#region API method

	/// <summary>
	/// This must be called before OnClick, because OnClick and both success callbacks read _data,
	/// and onSelectTitle also reads playerTitleContent.
	/// </summary>
	public void setData(Title data,PlayerTitleContent _playerTitleContent, bool unlock, bool isSelect)
	{
		_data = data;
		playerTitleContent = _playerTitleContent;
		titleLabe.text = data.name;
		_unLock = unlock;
		_isSelect = isSelect;
		if(unlock)
		{
			bg.color =  new Color(1f, 1f, 1f);
			titleLabe.color =new Color(1f, 1f, 1f);
		}else
		{
			// Background and label get the same grey so a locked title reads as unavailable.
			bg.color =new Color(0.27058825f, 0.27058825f, 0.27058825f);
			titleLabe.color =new Color(0.27058825f, 0.27058825f, 0.27058825f);
		}

		selecteSprite.enabled = isSelect;
		this.gameObject.SetActive(true);
	}

	public Title getData()
	{
		return _data;
	}

	/// <summary>
	/// This only changes the flag and the mark; it does not touch the player model or the server.
	/// </summary>
	public void SetSelect(bool b)
	{
		_isSelect = b;
		selecteSprite.enabled = _isSelect;
	}

	#region OnClick

	public void OnClick()
	{
		// The request and confirm button depend on whether this cell is already the selected
		// title: if not, it offers use; if so, it offers hide.
		if(_unLock) 
		{
			if(!_isSelect)
			{
				WindowManager.openConfirmWindowScrollView(_data.name, _data.description, I18nMessagesManager.gettext("使用"),
				                                        () =>
				                                        {
					ServiceRequestAction.requestServer(PlayerService.selectTitle(_data.id), string.Empty,
			      		 	                           onSelectTitle);
				}, null, null);
			}
			else
			{
				WindowManager.openConfirmWindowScrollView(_data.name, _data.description, I18nMessagesManager.gettext("隐藏"),
				                                        () =>
				                                        {
					ServiceRequestAction.requestServer(PlayerService.hideTitle(), string.Empty,
					                                   onHideTitle);
				}, null, null);
			}
		}else
		{
			WindowManager.openRoundWindowUserDefault(_data.name, _data.description , null,  I18nMessagesManager.gettext("确定"));
		}
	}

	private void onSelectTitle(GeneralResponse e)
	{
		// The new title id is stored on the local player and its title object is cleared.
		PlayerModel.Instance.GetPlayer().titleId = _data.id;
		PlayerModel.Instance.GetPlayer().title = null;

		SetSelect(true);

		// The owning content view is told which title was chosen.
		playerTitleContent.OnTitleClick(_data);
		//通知头衔改变
		PlayerModel.Instance.OnPlayerChangeTitle(PlayerModel.Instance.GetPlayerId(), _data, 2);
	}

	private void onHideTitle(GeneralResponse e)
	{
		PlayerModel.Instance.GetPlayer().titleId = 0;
		PlayerModel.Instance.GetPlayer().title = null;
		
		// The world model's copy of this player is also cleared when it has one, so both models
		// agree the title is hidden.
		SimpleXYPlayerDto dto = WorldManager.Instance.getWorldModel().GetSimpleXYPlayerDto(PlayerModel.Instance.GetPlayerId());
		if(dto != null)
		{
			dto.titleId = 0;
			dto.title = null;
		}
	    SetSelect(false);
	//通知头衔改变
	PlayerModel.Instance.OnPlayerChangeTitle(PlayerModel.Instance.GetPlayerId(), null, 2);
	}

	#endregion 

	/// <summary>
	/// _data is null afterwards, so the cell must be refilled with setData before it is clicked
	/// again.
	/// </summary>
	public void Clear()
	{
		_data = null;
		this.gameObject.SetActive(false);
	}


	#endregion
}
