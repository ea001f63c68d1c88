/*
 * Displays one friend row. setData fills the name, level and gender sprite from a
 * FriendRelationDto and clears the highlight. A click passes the stored dto to the owning
 * IFriendPane, which decides which rows are highlighted.
 */
using UnityEngine;
using com.obrevel.xy.modules.friend.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;

public class FriendCell : MonoBehaviour
{
	public UILabel nameLabel;
	
	public UILabel lvLabel;
	
	public UIFilledSprite selecteSprite;
	
	public UISprite genderSprite;
	
	private IFriendPane _parent;
	
	private bool _isSelect = false;
	
	private FriendRelationDto _dto;

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	
	public void setData(FriendRelationDto dto, IFriendPane parent)
	{
		_parent = parent;
		_dto = dto;
		
		SetSelect(false);
		nameLabel.text = _dto.player.nickname;
		// Level text is a fixed prefix plus the grade, so grade 12 shows "Lv 12".
		lvLabel.text = "Lv " + _dto.player.grade;
		
		if (_dto.player.gender == Gender.FEMALE)
		{
			genderSprite.spriteName = "nv";
		}
		else
		{
			genderSprite.spriteName = "nan";
		}
	}
	
	public void SetSelect(bool b)
	{
		_isSelect = b;
		selecteSprite.enabled = _isSelect;
	}
	
	public FriendRelationDto getData()
	{
		return _dto;
	}
	
	public void OnClick()
	{
		_parent.showFriend(_dto);
	}
}
