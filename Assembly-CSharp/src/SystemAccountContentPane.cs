/*
 * Settings tab for account actions. It shows either the account-management group or the relogin
 * group, depending on ServiceProviderManager. Each button handler opens a confirmation or another
 * window.
 */
using UnityEngine;


public class SystemAccountContentPane : BaseTabContentView {
    public GameObject accountGroup;
    public GameObject changeAccountGroup;
    public UIGrid btnGrid;

    void Start()
    {
        if (ServiceProviderManager.IsAccountManagement())
        {
            accountGroup.SetActive(true);
            changeAccountGroup.SetActive(false);
        }
        else
        {
            accountGroup.SetActive(false);
            changeAccountGroup.SetActive(true);
        }
        // Asks the grid to lay out its buttons again after one group has been hidden.
        btnGrid.repositionNow = true;
    }
    public void OnAccountClick()
    {
        ServiceProviderManager.AccountManager();
    }

    public void OnCleanDataClick()
    {
        // Local data is cleared only on confirm; cancelling does nothing, because no cancel
        // handler is passed.
        WindowManager.openConfirmWindow(I18nMessagesManager.gettext("提示"), I18nMessagesManager.gettext("确认要清除本地数据么？(下次进入游戏需要重新加载数据，约300KB)"),()=>{
             DataManager.CleanData();
        },null,WindowManager.WINDOW_LEVEL.NORMAL_LEVEL);
    }

    public void OnDownloadClick()
    {
        // The daily mission content is closed before the download panel opens.
        ProxySingleDailyMissionContent.Close();
        ProxyDownloadPanel.Open();
    }

    public void OnChangeAccountClick()
    {
        WindowManager.openConfirmWindow(I18nMessagesManager.gettext("提示"), I18nMessagesManager.gettext("确认要重新登录游戏吗？"),()=> 
        {
            ExitGameScript.Instance.HanderRelogin();
        },null,WindowManager.WINDOW_LEVEL.NORMAL_LEVEL);

    }

    public void OnReportClick()
    {
        ProxyBugReportWindow.Open();
    }
}
