/*
 * Runs the create-guild form. Open attaches a validator that rejects characters missing from the
 * input font and shows the silver cost, in red when the player has less than that. OnCreate checks
 * the name and the silver before requesting creation. On success, the new guild is stored on the
 * guild and player models, guild battle info is refreshed and the form closes. Open adds the
 * validator and OnClose removes it, so each Open needs a matching close or validators pile up.
 */
using UnityEngine;
using com.obrevel.xy.modules.guild.dto;
using cn.gecko.broadcast;
using com.obrevel.xy.modules;
using com.obrevel.xy.services;

public class GuildCreateController : MonoBehaviour {

	public UIButton createBtn;
	public UILabel nameLabel;
	public UIInput nameInput;
	public UILabel conditionLabel;

	public void Open () {
		nameInput.validator += cnValidator;

		int silver = AppUtils.GetStaticConfigValue (XYStaticConfigs.GUILD_CREATE_CONSUME_SLIVER, 0);
		
		string colorText = string.Empty;
		
		if(silver > PlayerModel.Instance.GetWealth().silver)
		{
			colorText = AppUtils.createColorText(I18nMessagesManager.gettext("铜贝 x") + silver, "ff3b3b");
		}else{
			colorText = I18nMessagesManager.gettext("铜贝 x") + silver;
		}
		
		conditionLabel.text = colorText;
	}

	void OnCreate(){

		// 帮会名字检查
		string warn = AppUtils.PassNameChecker(nameLabel.text);
		if(string.IsNullOrEmpty(warn) == false){
			TipManager.AddRedTip(warn);
			return;
		}
		
		int silver = AppUtils.GetStaticConfigValue (XYStaticConfigs.GUILD_CREATE_CONSUME_SLIVER, 0);

		if (AppUtils.CheckSilverPass (silver, null) == false) {
			return;
		}

		ServiceRequestAction.requestServer (GuildService.createNewGuild (nameLabel.text), I18nMessagesManager.gettext("创建帮会"),
		                                    CreateGuildSuccess
		                                    );
	}

	void CreateGuildSuccess(cn.gecko.broadcast.GeneralResponse e){
		
		GuildDto myGuild = e as GuildDto;

		//只存储部分信息
		GuildModel.Instance.upDateMyGuildInfo (myGuild);
		PlayerModel.Instance.setGuildIdAndName (myGuild.guildId, myGuild.guildName);
		
		TipManager.AddGreenTip( I18nMessagesManager.gettext("成功创建帮会"),-68);
		GuildBattleModel.Instance.upDateGuildBattleInfo();
		
		OnClose ();
	}


	private char cnValidator(string curText, char nextChar){
		// A character is allowed only if the label's font has a glyph for it; returning '\0' makes
		// NGUI drop the typed character.
		BMGlyph glyph = nameInput.label.font.bmFont.GetGlyph ((int)nextChar);

		//如果是不能允许输入的字符，让他返回空
		if(glyph == null) {
			TipManager.AddRedTip(I18nMessagesManager.gettext("请输入简体中文,字母,数字"));
			return '\0';
		}
		
		return nextChar;
	}

	void OnClose(){
		nameInput.validator -= cnValidator;
		ProxyGuildModule.Close ();
	}

}
