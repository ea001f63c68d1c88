using com.obrevel.xy.modules.friend.dto;

/// <summary>
/// A pane listing friend cells; a clicked cell asks it to show that friend.
/// </summary>
public interface IFriendPane
{
	void showFriend(FriendRelationDto friend);
}
