/*
 * Shows the enemy side's pets in fixed UI slots, plus an optional PvP opponent name and level.
 * Each slot is made of the entries at the same index across the public lists. setData binds a
 * MonsterController list, shows one slot per monster up to the number of slots and hides the rest;
 * UpdatePetStatus and setPetDie later redraw from that stored list. SetMonsterControllerInfo draws
 * one slot: the colored name and level, the type sprites, a scaled HP bar and buff icons. Buff
 * icons are made from one prefab spawned in Awake, are reused on later redraws, and exist only for
 * slots 0 to 2.
 */
using UnityEngine;
using System.Collections.Generic;

using com.obrevel.xy.modules.game.dto;
using com.obrevel.xy.modules.buff.dto;

public class BattleEnemyPetPanel:MonoBehaviour
{
    public List<GameObject> enemyPets;
	public List<UILabel> enemyPetNames;
	public List<UISprite> enemyPetTypeSptire;
    public List<UISprite> enemyPetTypeFrameSprite;
	public List<UISprite> enemyPetHpBarSptires;
	public List<UIGrid> enemyBuffGrids;
    public GameObject pvpNameGroup;
    public UILabel enenyNamelbl;
    public UILabel enemyLvlbl;


	/// <summary>
	/// One reusable BattleBuffItem list for each of slots 0, 1 and 2, filled on demand by
	/// SetMonsterControllerInfo.
	/// </summary>
	private List<BattleBuffItem> enemy1Buffs;
	private List<BattleBuffItem> enemy2Buffs;
	private List<BattleBuffItem> enemy3Buffs;
	/// <summary>
	/// Set by setData; slot i always shows _monsterList[i].
	/// </summary>
	private List<MonsterController> _monsterList;

	private GameObject buffCellPrefab;

	void Awake()
	{
        // Loaded once and used as the template for every buff icon added to any slot.
        buffCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/PlayerBuffPrefab/BattleBuffItem") as GameObject;

		enemy1Buffs = new List<BattleBuffItem>();
		enemy2Buffs = new List<BattleBuffItem>();
		enemy3Buffs = new List<BattleBuffItem>();
	}

	void Start()
	{
        // Hidden until setEnemyNameLv runs; Start runs after Awake, so a setEnemyNameLv call made
        // before Start is undone here.
        NGUITools.SetActive(pvpNameGroup, false);
		for(int i = 0; i < enemyPetNames.Count; i++)
		{
			// In DebugMode the name labels are right-aligned; otherwise they are left-aligned.
			if (AppManager.DebugMode)
			{
				enemyPetNames[i].pivot = UIWidget.Pivot.Right;
			}
			else
			{
				enemyPetNames[i].pivot = UIWidget.Pivot.Left;
			}
		}
	}

	void Update()
	{
	}

    public void setEnemyNameLv(ContingentDto dto) {
        NGUITools.SetActive(pvpNameGroup, true);
        enenyNamelbl.text = dto.nickname;
        enemyLvlbl.text = "Lv" + dto.grade;
    }

	public void setData(List<MonsterController> monsterList)
	{
		_monsterList = monsterList;
		int i = 0;
		// A monster beyond the number of slots or name labels is skipped, but i still counts past
		// it.
		for(i = 0; i < monsterList.Count; i++)
		{
			if (i < enemyPets.Count && i < enemyPetNames.Count)
			{
				GameObject tmpGameObject = enemyPets[i];
				
				tmpGameObject.SetActive(true);
				SetMonsterControllerInfo(i);
			}
		}

		// Hides the leftover slots: with 2 monsters and 3 slots, slot 2 is hidden; when there are
		// more monsters than slots, this loop does nothing.
		for(; i < enemyPets.Count; i++)
		{
			GameObject tmpGameObject = enemyPets[i];
			tmpGameObject.SetActive(false);
		}
	}
	
	public void setPetDie(MonsterController monster)
	{
		if (_monsterList != null)
		{
			// Every dead monster in the stored list is redrawn without color markup, with its HP
			// bar and buff icons hidden.
			for(int i = 0; i < _monsterList.Count; i++)
			{
				if (_monsterList[i].IsDead())
				{
					if (i < enemyPetNames.Count)
					{
						List<BattleBuffItem> battleBuffItems = GetBattleBuffItem(i);
						enemyPetNames[i].text = _monsterList[i].GetPetName() + " Lv" + _monsterList[i].GetGrade();
						enemyPetTypeSptire[i].spriteName = GetPetTypeSpriteName(_monsterList[i]);
						
						NGUITools.SetActiveSelf(enemyPetHpBarSptires[i].gameObject, false);
						
						for(int j = 0; battleBuffItems != null && j < battleBuffItems.Count; j++)					
						{
							battleBuffItems[j].Hide();
						}
					}
				}
			}
		}
	}
	
	public void UpdatePetStatus(MonsterController monster)
	{
		// Player-side changes leave this panel alone; an enemy change redraws every slot, not only
		// that monster's.
		if (monster.side == MonsterController.MonsterSide.Player)
		{
			return;
		}
		
		if (_monsterList != null)
		{
			for(int i = 0; i < _monsterList.Count; i++)
			{
				if (i < enemyPets.Count && i < enemyPetNames.Count)
				{
					SetMonsterControllerInfo(i);
				}
			}
		}
	}
	
	private List<BattleBuffItem> GetBattleBuffItem(int index)
	{
		List<BattleBuffItem> battleBuffItems = null;
		// Any index other than 0, 1 or 2 gives null, and callers then skip the buff icons.
		switch(index)
		{
		case 0:
			battleBuffItems = enemy1Buffs;
			break;
		case 1:
			battleBuffItems = enemy2Buffs;
			break;
		case 2:
			battleBuffItems = enemy3Buffs;
			break;
		}

		return battleBuffItems;
	}
	
	private void SetMonsterControllerInfo(int index)
	{
		List<BattleBuffItem> battleBuffItems = GetBattleBuffItem(index);

		if (!_monsterList[index].IsDead())
		{
			// Variety 0 takes the name color from the pet's quality, any other variety from its
			// cultivation id; the level text is always white.
			if (_monsterList[index].monsterData.pet.variety == 0)
            {
                enemyPetNames[index].text = AppUtils.createColorText(_monsterList[index].GetPetName(),AppUtils.GetColorByPetQuality(_monsterList[index].monsterData.pet)) + AppUtils.createColorText(" Lv" + _monsterList[index].GetGrade(), "FFFFFF");
            }
            else
            {
                enemyPetNames[index].text = AppUtils.createColorText(_monsterList[index].GetPetName(), AppUtils.GetColorByCultivation(_monsterList[index].monsterData.cultivationId)) + AppUtils.createColorText(" Lv" + _monsterList[index].GetGrade(), "FFFFFF");
            }
			enemyPetTypeSptire[index].spriteName = GetPetTypeSpriteName(_monsterList[index]);
            enemyPetTypeFrameSprite[index].spriteName = GetPetTypeFrameSpriteName(_monsterList[index]);

			// The bar is hidden at zero HP and shown again by a later redraw once HP is above
			// zero.
			NGUITools.SetActiveSelf(enemyPetHpBarSptires[index].gameObject, _monsterList[index].GetHP() > 0);

			if (_monsterList[index].GetHP() > 0)
			{
				// The bar is 112 units wide at full HP; for example, 250 of 1000 HP gives 250 *
				// 112 / 1000 = 28.
				float hpbarWidth = _monsterList[index].GetHP() * 112f / _monsterList[index].GetMaxHP();
				if (hpbarWidth == 0)
				{
					hpbarWidth = 1;
				}
				
				enemyPetHpBarSptires[index].transform.localScale = new Vector3(hpbarWidth, 22, 1);
			}

            if (battleBuffItems != null)
            {
                int i = 0;

                // i counts only buffs that have an icon, so it is both the display position and
                // the number of icons in use.
                foreach (RoundBuffState roundBuffState in _monsterList[index].GetBuffState().Values)
                {
                    if (string.IsNullOrEmpty(roundBuffState.buff.icon))
                    {
                        continue;
                    }
                    // Existing icons are reused before any new one is created.
                    if (i < battleBuffItems.Count)
                    {
                        battleBuffItems[i].SetData(roundBuffState);
                    }

                    else
                    {
                        GameObject prefab = buffCellPrefab;
                        if (prefab == null)
                        {
                            GameDebuger.Log("prefab == null",true);
                            // Ends the whole redraw here, so the remaining buffs and the hiding of
                            // spare icons below are skipped.
                            return;
                        }

                        GameObject go =
                           NGUITools.AddChild(
                                   enemyBuffGrids[index].gameObject,
                                   prefab);

                        BattleBuffItem battleBuffItem = go.GetComponent<BattleBuffItem>();
                        battleBuffItem.SetData(roundBuffState);

                        battleBuffItems.Add(battleBuffItem);

                        enemyBuffGrids[index].Reposition();
                    }

                    i++;
                }

                // Spare icons left from an earlier redraw with more buffs are hidden, not
                // destroyed, so they can be reused.
                for (; i < battleBuffItems.Count; i++)
                {
                    battleBuffItems[i].Hide();
                }
            }
		}
		else
		{
			// Dead pets show their plain name and level without color markup.
			enemyPetNames[index].text = _monsterList[index].GetPetName() + " Lv" + _monsterList[index].GetGrade();
			enemyPetTypeSptire[index].spriteName = GetPetTypeSpriteName(_monsterList[index]);
            enemyPetTypeFrameSprite[index].spriteName = GetPetTypeFrameSpriteName(_monsterList[index]);

            NGUITools.SetActiveSelf(enemyPetHpBarSptires[index].gameObject, false);

			for(int i = 0; battleBuffItems != null && i < battleBuffItems.Count; i++)					
			{
				battleBuffItems[i].Hide();
			}
		}
	}
	
	private string GetPetTypeSpriteName(MonsterController monster)
	{
		// Type 0 gives "type_wu_t" and any other type gives "type_fa_t".
		string result = "type";
		
		if (monster.monsterData.pet.type == 0)
		{
			result += "_wu";
		}
		else
		{
			result += "_fa";
		}
		
		result += "_t";
		
		return result;
	}

    private string GetPetTypeFrameSpriteName(MonsterController monster)
    {
        string result;

        // Type 0 uses the "KUANG_w" frame and any other type uses "KUANG".
        if (monster.monsterData.pet.type == 0)
        {
            result = "KUANG_w";
        }
        else
        {
            result = "KUANG";
        }

        return result;
    }
}
