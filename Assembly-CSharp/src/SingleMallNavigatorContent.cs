/*
 * Hosts the shop's tab bar and the content pane for the selected tab, and forwards
 * MallItemUpdateNotify messages to ShopModel. InitMainView builds the tabs, selects the first
 * visible one, and starts the notify listener. Each tab switch destroys the current pane and
 * creates a new one from the prefab loaded in Awake. The pay and close handlers stop the listener
 * before they close the module.
 */
using cn.gecko.player.data;
using cn.gecko.player.msg;

using System;
using System.Collections.Generic;
using com.obrevel.xy.modules.player.data;
using UnityEngine;
using com.obrevel.xy.modules.player.dto;

public class SingleMallNavigatorContent : MonoBehaviour,IDtoListenerExcute
{
	public GameObject contentView;
	public UITabBar tabBar;
	public UILabel payBtnLbl;
	private GameObject _navigatorContent;
	private BaseTabContentView currTabView = null;
	private string currTabType;
	//protoBuf接收
	private MultipleNotifyListener _listener;
	void Awake ()
	{
		string file = "Prefabs/Module/MainView/TabView/TabMallContent/MallNavigatorContentPane";
		_navigatorContent = ResourcePoolManager.Instance.SpawnUIPrefab (file) as GameObject;
		payBtnLbl.transform.localScale=new Vector3(18,18,1);
		payBtnLbl.text=I18nMessagesManager.gettext("充值");
	}

	private void startNotifyListener ()
	{
		// Starts the listener only once; a second call while one is running does nothing.
		if(_listener==null) 
		{
			_listener = new MultipleNotifyListener ();
			_listener.AddNotify (typeof(MallItemUpdateNotify));						
			_listener.Start (this);
		}
	}
	
	private void stopNotifyListener ()
	{
		if (_listener != null) {
			_listener.Stop ();
			_listener = null;
		}
	}

	public void ExcuteDto (object notify)
	{
		if (notify is MallItemUpdateNotify) {
			ShopModel.Instance.upDateMallItem (notify as MallItemUpdateNotify);
		}
	}
	

	public void InitMainView (){
		tabBar.Init (OnTabSelectCallback);
		
		List<Tab> tabList = DataCache.getArrayByClsWithoutSort<Tab> ();
		tabList.Sort (delegate (Tab lhs, Tab rhs) {
			return lhs.order.CompareTo (rhs.order);
		}); 
		UITabButton selectTab = null; 
		
		// Only tabs of type 2 are listed, in order of their order value. Tag 6 also requires
		// openVipMall, and the first tab that passes is the one selected.
		for (int i = 0; i < tabList .Count; i ++) {
			if (tabList [i].type == 2) {
				bool showflag = false;
				if(tabList [i].tagId == 6){ //VIP特惠
					if(PlayerModel.Instance.GetVip().vip.openVipMall){
						showflag = true;
					}
				}else{
					showflag = true;
				}
				if(showflag){
					if (selectTab == null) {
						selectTab = tabBar.AddTab (tabList [i].name, tabList[i].key );
					} else {
						tabBar.AddTab (tabList [i].name, tabList[i].key);
					}
				}
			}
		}
		tabBar.GetComponent<UITable> ().Reposition ();
		if (selectTab != null) {
			tabBar.SetSelectTab (selectTab);
		}
		// The listener starts only after the tabs are built.
		startNotifyListener ();
	}

	

	private void OnTabSelectCallback (string tabType)
	{
		// Reselecting the current tab does nothing, so its pane is not rebuilt.
		if (tabType == currTabType) {
			return;
		}
		
		// The old pane is destroyed before the new one is created, so only one pane exists at a
		// time.
		if (currTabView != null) {
			currTabView.Destroy ();			
			currTabView = null;
		}

		currTabType = tabType;
		currTabView = LoadTabContent (tabType);
	}

	private BaseTabContentView LoadTabContent (string tabType)
	{		
		// Each call creates a new pane from the prefab and adds a BaseTabContentView if the prefab
		// has none. InitView then receives the tab key.
		GameObject navigatorContent = NGUITools.AddChild (contentView, _navigatorContent);
		BaseTabContentView tabContentView = navigatorContent.GetComponent<BaseTabContentView> ();
		if (tabContentView == null) {
			tabContentView = navigatorContent.AddComponent<BaseTabContentView> ();
		}		
		tabContentView.InitView (tabType);
		return tabContentView;
	}

	//打开充值
	private void PayButton(){
		// The listener is stopped first, so shop notifications stop arriving once the pay module
		// opens.
		stopNotifyListener();
		ProxySingleMallNavigatorContent.CloseModule();
		ProxyPayModule.Open(-10, -1);
	}
	//关闭
	private void CloseBotton(){
		stopNotifyListener();
		ProxySingleMallNavigatorContent.Close();
	}

}
