/*
 * Shows skill text on a panel that becomes fully opaque when SetText is called and then fades out;
 * Start hides it first.
 */
using UnityEngine;

public class BattleSkillDisplayPanel : MonoBehaviour
{
	private UIPanel uiPanel = null;
	private UILabel skillLabel = null;
	
	// Use this for initialization
	void Start()
	{
		uiPanel = gameObject.GetComponent<UIPanel>();
		if(uiPanel == null)
			return;
		skillLabel = gameObject.GetComponentInChildren<UILabel>();
		if(skillLabel == null)
			return;
		
		uiPanel.alpha = 0.0f;
	}
	
	public void SetText(string text)
	{
		if(text == null)
			return;
		
		skillLabel.text = text;
		uiPanel.alpha = 1.0f;
	}
	
	// Update is called once per frame
	void Update()
	{
		if(uiPanel.alpha == 0.0f)
			return;
		
		// Alpha drops by a quarter per second, so from 1.0 the panel is gone after four seconds.
		uiPanel.alpha -= Time.deltaTime / 4.0f;
		if(uiPanel.alpha < 0.0f)
			uiPanel.alpha = 0.0f;
	}
}
