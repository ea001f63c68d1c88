/*
 * Makes one button in the AI selection panel that shows a GameAi's name and, when clicked, sends
 * that choice over the network and closes the selection panels.
 */
using UnityEngine;
using com.obrevel.xy.modules.game.data;

public class UIAIButton : MonoBehaviour {
	private UILabel label;
	private GameAi ai;
	private UISelectAIPanel parent;

	// Use this for initialization
	void Start () {
	
	}

	public void Init(GameAi _ai, UISelectAIPanel _parent)
	{
		label = gameObject.GetComponentInChildren<UILabel>();
		label.transform.localPosition = new Vector3(0,0,-1);
		ai = _ai;
		label.text = ai.name;
		parent = _parent;
	}

	private BattleNetworkHandler battleNetworkHandler;
	private void OnClick()
	{
		BattleController battleController = GameObject.Find("BattleController").GetComponent<BattleController>();
		UILeftButtonPanel behindUI = GameObject.Find ("Anchor-Left_Center").GetComponent<UILeftButtonPanel>();
		battleNetworkHandler = GameObject.Find ("BattleNetworkHandler").GetComponent<BattleNetworkHandler>();
		
		// Returns without any request if the left panel, its _mc or the network handler is
		// missing. When all exist, it sends _mc's soldier id with ai.id and switches the camera to
		// "ready". If a parent panel was given, it then calls DestroyAll on that panel and on
		// SkillPanel's UISelectSkillPanel.
		if(battleController != null)
		{
			if(behindUI == null)
				return;
			if(behindUI._mc == null)
				return;
				
			if(battleNetworkHandler == null)
				return;
			battleNetworkHandler.RequestAIManagement(behindUI._mc.GetSoldierID(), ai.id);
			battleController.SwitchCamera("ready", null);
			if(parent != null)
			{
				parent.DestroyAll();
				GameObject skillPanel = GameObject.Find("SkillPanel");
				if(skillPanel!=null)
				{
					UISelectSkillPanel skillObj = skillPanel.GetComponent<UISelectSkillPanel>();
					skillObj.DestroyAll();
				}
			}
		}
	}
}
