/*
 * Cycles the battle speed through GameUIUp records by id, storing the chosen multiplier in
 * SystemSetting.TimeScale and naming the button sprite after its shown multiplier.
 */
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.game.data;
public class TimeScaleController : MonoBehaviour
{
	public UISprite btnSprite;
	
	void Start()
	{
		// Hidden unless the gameUIUp permission is granted and the battle is neither watched nor
		// standalone.
		NGUITools.SetActiveSelf(gameObject, FunctionPermissionConst.gameUIUp() && !BattleManager.Instance.isWatchMode() && !StandAloneModel.getCurrMode());
		SetLbl();
	}
	
	private void SetLbl()
	{
		GameUIUp up  = GetGameUIUpByActualMulti(SystemSetting.TimeScale);
		btnSprite.spriteName = "GameUIUpx"+up.showMulti;
	}
	
	private void OnClick()
	{
		GameUIUp up  = GetGameUIUpByActualMulti(SystemSetting.TimeScale);
		GameUIUp nextup = GetGameUIUpByID(up.id + 1);
		// If the player's grade is too low for the next step, a red tip names the required grade
		// and multiplier and speed drops back to record 1.
		if(PlayerModel.Instance.GetPlayer().grade < nextup.grade)
		{
			TipManager.AddRedTip(AppUtils.toText(I18nMessagesManager.gettext("{}级开启{}倍加速"), new object[]{nextup.grade.ToString(), nextup.showMulti.ToString()}));
			nextup = GetGameUIUpByID(1);
		}
		SystemSetting.TimeScale = nextup.actualMulti;
		SetLbl();
	}
	
	private GameUIUp GetGameUIUpByID(int id)
	{
		GameUIUp up = DataCache.getDtoByCls<GameUIUp>(id);
		if(up != null)
		{
			return up;
		}
		// A missing id falls back to record 1, so stepping past the last id wraps to the start.
		return DataCache.getDtoByCls<GameUIUp>(1);
	}
	
	private GameUIUp GetGameUIUpByGrade(float grade)
	{
		List<GameUIUp> list = DataCache.getArrayByClsWithoutSort<GameUIUp>();
		for(int i = 0; i < list.Count; i++)
		{
			if(list[i].grade == grade)
			{
				return list[i];
			}
		}
		return list[0];
	}
		
	private GameUIUp GetGameUIUpByActualMulti(float actualMulti)
	{
		List<GameUIUp> list = DataCache.getArrayByClsWithoutSort<GameUIUp>();
		for(int i = 0; i < list.Count; i++)
		{
			if(list[i].actualMulti == actualMulti)
			{
				return list[i];
			}
		}
		return list[0];
	}
}
