/*
 * Opens the pay-welfare window with one tab, whose selection opens the PayWelfareMoudle view.
 * Closing shuts both modules and tells the main player panel that paying finished.
 */
using UnityEngine;

public class PayWelfareContro : MonoBehaviour {

	public UITabBar tabBar;
		
	
	void Start () {
		OpenMoudel();
					
	}
	
	void OpenMoudel() {
		
		
		UITabButton tabSel = null;
		tabBar.Init(OnTabSelectCallBack);
		UITabButton newTab = tabBar.AddTab(I18nMessagesManager.gettext("充值福利") , "1"); 
		tabSel = newTab;
		
		
		tabBar.Reposition();
		
		// Reached with null only if AddTab returned null.
		if(tabSel == null)
		{
			tabSel = tabBar.GetDefaultTabButton();
		}
		
		if(tabSel != null)
		{
			tabBar.SetSelectTab(tabSel);
		}
	}
	
	
	private void OnTabSelectCallBack(string tabType)
	{
		// Tab ids are the strings passed to AddTab, and only "1" opens a view.
		int type = int.Parse(tabType);
		switch(type)
		{
			case 1:
				PayWelfareMoudle.OpenPayWelfare();
				break;
		}
		
	}
	
	void OnClose()
	{
		ProxyPayWelfareMoudle.OnClose();
		PayWelfareMoudle.OnClosePayWelfare();

		GameObject obj = UIManager.Instance.GetMainUIObj();
		PlayerInfoPaneController mianController = null;
		if(obj != null)
		{
			mianController = obj.GetComponent<PlayerInfoPaneController>();
			if(mianController != null)
			{
				mianController.ReceivePayFinish();
			}
		}
	}
}
