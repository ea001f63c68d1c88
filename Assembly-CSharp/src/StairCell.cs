/*
 * Draws one row of the stair list. SetData stores the stair and fills the labels. SetSelect
 * redraws the row in colour 1eff2e when its id matches the given stair id, and plain otherwise.
 * SetSelect reads _dto, so SetData must run first.
 */
using UnityEngine;
using com.obrevel.xy.modules.cross.data;

//跨服pvp各个阶数类
public class StairCell : MonoBehaviour
{
	public UILabel lvLbl, nameLbl, minScoreLbl;
	Stair _dto; 
	
	public void SetData(Stair d)
	{
		this._dto = d;
		this.lvLbl.text = d.id + I18nMessagesManager.gettext("阶");
		this.nameLbl.text = d.name;
		this.minScoreLbl.text = d.minScore.ToString();
	}
	
	public void SetSelect(int id)
	{
		if(this._dto.id == id)
		{
			this.lvLbl.text = AppUtils.createColorText(this._dto.id + I18nMessagesManager.gettext("阶"), "1eff2e");	
			this.nameLbl.text = AppUtils.createColorText(this._dto.name, "1eff2e");	
			this.minScoreLbl.text =  AppUtils.createColorText(this._dto.minScore.ToString(), "1eff2e");	
			
		}
		else
		{
			this.lvLbl.text =  this._dto.id + I18nMessagesManager.gettext("阶");	
			this.nameLbl.text =  this._dto.name;	
			this.minScoreLbl.text =this._dto.minScore.ToString();		
		}
	}
}
