/*
 * Builds one health bar per player-side pet under the Anchor-Blood object and updates those bars
 * when a pet's HP or MP changes. InitHealthBar clears the controller's petHealth map and the
 * anchor's children, then spreads new bars evenly along x between -330 and 330 and records each
 * pet's bar in petHealth. ControllerBar applies HP and MP changes, clamps them, and refreshes the
 * bar and portrait only for a pet that has an entry in petHealth.
 */
using UnityEngine;
using System.Collections.Generic;


public class PetHealthControl{
	
	private static void DestroyAllChildren(GameObject parent)
	{
		Transform parentTran = parent.transform;
		// Destroy takes effect at the end of the frame, so child indexes stay valid through this
		// loop.
		int childCount = parentTran.GetChildCount();
		for(int i = 0; i < childCount; i++)
		{
			Transform childTran = parentTran.GetChild(i);
			GameObject childGO = childTran.gameObject;
			GameObject.Destroy(childGO);
		}
	}
	
	public static void InitHealthBar() 
	{
		GameObject bwg = GameObject.Find("BattleController");
		if (bwg == null)
		{
			return;
		}
		BattleController bwc = bwg.GetComponent<BattleController>();
		if (bwc == null)
		{
			GameDebuger.Log("Can't find BattleController.", true);
			return;
		}
		List<MonsterController> petList = bwc.GetMonsterList(true, MonsterController.MonsterSide.Player, true);
		Camera currentCamera = bwc.GetCurrentCamera();
		GameObject currentBloodAnchor = GameObject.Find("Anchor-Blood");
		if (currentBloodAnchor == null)
		{
			return;
		}
		GameObject bp = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/HealthBar/Blood") as GameObject;
		if (bp == null)
		{
			return;
		}
		bwc.petHealth.Clear();
		
		DestroyAllChildren(currentBloodAnchor);//Anchor-Blood
		
		//定义开始和结束的值
		float beginValue = -330.0f;
		float endValue = 330.0f;
		//计算出中间的差值
		float step = endValue - beginValue;
		//计算出每个HP条之间的距离
		float avgStep = step / petList.Count;
		//计算得到HP条的摆放位置
		float beginX = beginValue + avgStep / 2.0f;
		
		foreach (MonsterController p in petList)
		{
			Transform t = p.transform;
			
			Vector3 v1 = new Vector3(t.position.x, t.position.y, t.position.z);
				
			Vector3 v3 = currentCamera.WorldToViewportPoint(v1);
			GameObject go = NGUITools.AddChild(currentBloodAnchor, bp);
			bwc.petHealth.Add(p, go);
			// The viewport x, y and z are all overwritten, so a bar's position comes only from its
			// order in the list.
			v3.x = beginX;
			v3.z = -0.6f;
			v3.y = 53;
			go.transform.localPosition = v3;
			beginX += avgStep;
			SetBarValue(go, p);
		}
	}
	
	public static void ControllerBar(MonsterController mc, BattleController battleController, int modifyHP = 0, int modifyMP = 0)
	{
		mc.monsterData.hp += modifyHP;
		mc.monsterData.mp += modifyMP;
		
		// HP is clamped to between 0 and max HP, and MP below is clamped the same way.
		if (mc.monsterData.hp < 0) 
		{
			mc.monsterData.hp = 0;
		} 
		else if(mc.monsterData.hp > mc.GetMaxHP()) 
		{
			mc.monsterData.hp = mc.GetMaxHP();
		}
		
		if (mc.monsterData.mp < 0) 
		{
			mc.monsterData.mp = 0;
		} 
		else if(mc.monsterData.mp > mc.GetMaxMP()) 
		{
			mc.monsterData.mp = mc.GetMaxMP();
		}
		
		if (mc.monsterData.hp == 0 && !mc.monsterData.dead) {
			GameDebuger.Log("@当血量为0时,但不是死亡状态", true);
		}
		// A dead pet always ends with zero HP, while zero HP without the dead flag is only logged.
		if (mc.monsterData.dead && mc.monsterData.hp != 0) {
			GameDebuger.Log("@当状态为死亡时,血量设置为0", true);
			mc.monsterData.hp = 0;
		}
		
		// Only a pet that has a bar gets its bar and portrait refreshed.
		foreach(MonsterController key in  battleController.petHealth.Keys )
		{
			if(key == mc)
			{
				SetBarValue(battleController.petHealth[key], mc);
				battleController.battlePortraitManager.UpdatePortraitState(mc);
				break;
			}
		}		
	}
	
	private static void SetBarValue(GameObject go, MonsterController mc)
	{
		PetBloodCell pbc = go.GetComponent<PetBloodCell>();
		pbc.SetBarValue(mc);
	}
}
