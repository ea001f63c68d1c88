/*
 * A chat channel button that cycles through channel types 1, 5 and 3 in that order, labelling each
 * with one character.
 */
using UnityEngine;

/// <summary>
/// <para>聊天频道切换按钮</para>
/// </summary>
public class UIChannelStatusSwitch : UIStatusSwitch {
	
	public UILabel label;
	
	void Awake() {
		AddStatus(1);
		AddStatus(5);
		AddStatus(3);
	}
	
	protected override void HandleStatusChanged(int value_) {
		switch(value_) {
		case 1:
			label.text = I18nMessagesManager.gettext("世");
			break;
		case 5:
			label.text = I18nMessagesManager.gettext("私");
			break;
		case 3:
			label.text = I18nMessagesManager.gettext("帮");
			break;
		}
	}
	
	public void SetToSpecifiedChannel(int channelType) {
		// Finds the channel's position in the status list; an unregistered type leaves the switch
		// unchanged.
		for(int i = 0, count = StatusList.Count; i < count; ++i) {
			if(StatusList[i] == channelType) {
				ForceSwitchTo(i, false);
				return;
			}
		}
	}
}
