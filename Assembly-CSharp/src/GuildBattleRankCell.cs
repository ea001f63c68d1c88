/*
 * Fills one guild row of the guild battle ranking with the given rank, the guild name, the total
 * resources and the money prefixed by a plus sign. All labels get one colour: one of three fixed
 * colours for ranks 1 to 3, or white otherwise. Hide deactivates the row.
 */
using UnityEngine;
using com.obrevel.xy.modules.guild.dto;

public class GuildBattleRankCell : MonoBehaviour {

	public UILabel ranklbl;
	public UILabel namelbl;
	public UILabel raslbl;
	public UILabel moneylbl;

	public void SetData(GuildBattleInfoDto dto, int rank){
		NGUITools.SetActiveSelf(this.gameObject, true);

		string colorStr = "FFFFFF";

		if(rank == 1) {
			colorStr = "FFC939";
		} 
		else if(rank == 2) {
			colorStr = "B275F1";
		} 
		else if(rank == 3) {
			colorStr = "4CADFF";
		}

		ranklbl.text = AppUtils.createColorText(rank.ToString(), colorStr);
		namelbl.text = AppUtils.createColorText(dto.guildName, colorStr);
		raslbl.text = AppUtils.createColorText(dto.totalRes.ToString(), colorStr);
		moneylbl.text = AppUtils.createColorText("+" + dto.totalMoney, colorStr);
		
	}

	public void Hide(){
		NGUITools.SetActiveSelf(this.gameObject, false);
	}
}
