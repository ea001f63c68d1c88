/*
 * Switches the guild battle ranking window between its guild tab and its player tab. Each handler
 * swaps the two button sprites, activates one panel, deactivates the other and calls Show on the
 * active panel; for the player panel, Show sends a fresh server request. Show always opens on the
 * guild tab, and OnClose closes the window through ProxyGuildModule.
 */
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.modules;
using com.obrevel.xy.modules.guild.dto;

public class GuildBattleRankController : MonoBehaviour {

	public GuildBattleGuildRankController guildRankPanel;
	public GuildBattlePlayerRankController playerRankPanel;

	private const string SELECTEDBUTTON = "ANNIU";
	private const string UNSELECTEDBUTTON = "ANNIU3";

	public void Show(){
		OnShowGuild ();
	}
	
	private void OnShowGuild(){
		_guildBtnSprite.spriteName = SELECTEDBUTTON;
		_personBtnSprite.spriteName = UNSELECTEDBUTTON;
		NGUITools.SetActiveSelf(guildRankPanel.gameObject, true);
		NGUITools.SetActiveSelf(playerRankPanel.gameObject, false);
		guildRankPanel.Show ();
	}

	private void OnShowPlayer(){
		_guildBtnSprite.spriteName = UNSELECTEDBUTTON;
		_personBtnSprite.spriteName = SELECTEDBUTTON;
		NGUITools.SetActiveSelf(guildRankPanel.gameObject, false);
		NGUITools.SetActiveSelf(playerRankPanel.gameObject, true);
		playerRankPanel.Show ();
	}

	public UISprite _guildBtnSprite;
	public UISprite _personBtnSprite;

	private void OnClose(){
		ProxyGuildModule.CloseGuildBattleRank ();
	}
}
