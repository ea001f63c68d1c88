/*
 * Shows one pet's HP and MP as text and fill bars, and keeps a row of buff icons in buffGroup
 * matched to the pet's buff states. Buff cells are made from a prefab spawned in Awake and reused
 * by position: each call fills existing cells first, adds new ones only for extra buffs, and hides
 * the leftovers.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.buff.dto;

public class PetBloodCell : MonoBehaviour 
{
	public UILabel HPLabel;
	public UIFilledSprite HPFilledSprite;
	
	public UILabel MPLabel;
	public UIFilledSprite MPFilledSprite;
	
	public UIGrid buffGroup;//buff显示管理容器
	
	private List<BattleBuffItem> enemyBuffs = null;

	private GameObject buffCellPrefab;
	
	void Awake () 
	{
		buffCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/PlayerBuffPrefab/BattleBuffItem") as GameObject;
	}
	
	public void SetBarValue(MonsterController mc)
	{
		HPLabel.text = mc.GetHP() + "/" + mc.GetMaxHP();
		MPLabel.text = mc.GetMP() + "/" + mc.GetMaxMP();
		
		// The fill is current over maximum: 30 of 120 HP gives 0.25.
		HPFilledSprite.fillAmount = 1.0f/ mc.GetMaxHP() * mc.GetHP();
		MPFilledSprite.fillAmount = 1.0f/ mc.GetMaxMP() * mc.GetMP();
		
		if (buffGroup == null)
		{
			return;	
		}
		
		if (enemyBuffs == null)
		{
			enemyBuffs = new List<BattleBuffItem>();	
		}
		// At zero HP every buff cell is hidden and the buff states are not read.
		if (mc.GetHP() == 0)
		{
			PetDie();
			return;
		}
		int index = 0;
		//显示buff状态
		foreach(RoundBuffState state in mc.GetBuffState().Values)
		{
			
			// A buff without an icon is skipped and takes no cell.
			if(string.IsNullOrEmpty(state.buff.icon))
			{
				continue;
			}
			if (index < enemyBuffs.Count)
			{
				enemyBuffs[index].SetData(state);
			}
			else 
			{
				GameObject prefab = buffCellPrefab;
				if(prefab == null)
				{
					GameDebuger.Log("prefab == null", true);
					return;
				}
				GameObject newObj = NGUITools.AddChild(buffGroup.gameObject, prefab);
				BattleBuffItem bbi = newObj.GetComponent<BattleBuffItem>();
				bbi.SetData(state);
				enemyBuffs.Add(bbi);
				
				buffGroup.Reposition();
			}
			index++;
		}

		// Cells after the last shown buff are hidden rather than destroyed, so the next call can
		// reuse them.
		for (;index < enemyBuffs.Count; index++) {
			enemyBuffs[index].Hide();
		}
	}
	public void PetDie ()
	{
		for (int i=0; i<enemyBuffs.Count; i++) {
			enemyBuffs[i].Hide();
		}
	}
}
