/*
 * Which tabs show is decided only once, in Start, from the flags on ProxyNewBiePanel and from
 * PlayerModel. Each handler only opens or closes its module.
 */
using UnityEngine;

/// <summary>
/// 新手礼包面板：显示主界面设置的标签（新手福利、七日成就）和洞天福地，点击标签打开对应界面
/// </summary>
public class NewBiePanelController : MonoBehaviour
{
    public GameObject newGuyTab;
    public GameObject sevenDayTab;
    public GameObject dongTianFuDiTab;

    void Start()
    {
        newGuyTab.SetActive(ProxyNewBiePanel.newGuyTabToggle);
        sevenDayTab.SetActive(ProxyNewBiePanel.sevenDayTabToggle);
        // For example, an id above 0 with remainTime 0 still hides the tab.
        dongTianFuDiTab.SetActive(PlayerModel.Instance.DongTianFuDid > 0 && PlayerModel.Instance.remainTime > 0);
    }

    void OnNewGuyTab()
    {
        ProxyNewGuyModule.Open();
    }

    void OnSevenDayTab()
    {
        ProxySevenDayActivityModule.Open();
    }

    void OnDongTianFuDiTab()
    {
        ProxyDongtianFuDiModule.Open();
    }

    void OnCloseBtn()
    {
        ProxyNewBiePanel.Close();
    }
}
