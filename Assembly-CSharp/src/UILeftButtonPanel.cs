/*
 * Keeps the right-side panel objects hidden until InitPanel shows them, and stores the skill list,
 * GameAi list and _mc that UIAIButton and UIAIOnClick read back.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.game.data;
using com.obrevel.xy.modules.player.data;

public class UILeftButtonPanel : MonoBehaviour {
	
	public GameObject[] UIRightPanel;
	
	public List<Skill> _skillList;
	public List<GameAi> _gameAiList;
	
	
	public MonsterController _mc;
	
	// Use this for initialization
	void Start () {
		foreach(GameObject obj in UIRightPanel)
		{
			if(obj == null)
			{
				continue;
			}
			obj.SetActive(false); 
		}
	}
	
	public void InitPanel(List<Skill> skillList, string petName, List<GameAi> gameAiList, MonsterController mc)
	{
		foreach(GameObject obj in UIRightPanel)
		{
			if(obj == null)
			{
				continue;
			}
			obj.SetActive(true);
		}
		// Needs at least three entries, with the third holding the UILabel that shows petName.
		UILabel labelPetName = UIRightPanel[2].GetComponent<UILabel>();
		labelPetName.text = petName;
		_skillList = skillList;
		_gameAiList = gameAiList;
		_mc = mc;
	}
}
