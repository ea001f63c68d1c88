/*
 * Fills one player row of the guild battle ranking and makes the cell visible. Every label gets
 * the same colour: one of three fixed colours for ranks 1 to 3, and white for any other rank. Hide
 * deactivates the row so it can be reused.
 */
using UnityEngine;
using com.obrevel.xy.modules.guild.dto;

public class GuildBattlePlayerRankCell : MonoBehaviour {

	public UILabel ranklbl;
	public UILabel namelbl;
	public UILabel guildlbl;
	public UILabel killlbl;

	public void SetData(PlayerGuildBattleInfoDto dto){
		NGUITools.SetActiveSelf(this.gameObject, true);

		string colorStr = "FFFFFF";

		if(dto.rank == 1) {
			colorStr = "FFC939";
		} 
		else if(dto.rank == 2) {
			colorStr = "B275F1";
		} 
		else if(dto.rank == 3) {
			colorStr = "4CADFF";
		}

		ranklbl.text = AppUtils.createColorText(dto.rank.ToString(), colorStr);

		namelbl.text = AppUtils.createColorText(dto.nickname, colorStr);

		guildlbl.text = AppUtils.createColorText(dto.guildName, colorStr);

		killlbl.text = AppUtils.createColorText(dto.winTimes.ToString(), colorStr);

	}

	public void Hide(){
		NGUITools.SetActiveSelf(this.gameObject, false);
	}
}
