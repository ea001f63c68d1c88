/*
 * Builds the activity tips panel. Open takes the tips list from the model, adds one item per tip
 * configured for the current server, and then repositions the grid. The item prefab is loaded in
 * Awake, and Open stops with a log if it is missing. Closing is handed to the module proxy.
 */
using UnityEngine;

using cn.gecko.broadcast;
using cn.gecko.player.data;

using com.obrevel.xy.modules.receive.dto;
using com.obrevel.xy.modules.player.data;

public class ActivityTipsController : MonoBehaviour {

    public UIGrid activityCellsGruop;
    GameObject itemPrefab;

    public ActivityTipsController() { }

    void Awake() {
        itemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/ActivityTipsPrefab/ActivityTipsItem") as GameObject;
    }

    public void Open() {
        ActivityTipsMessageList actTips = ActivityTipsModel.Instance.GetActivityTipsList();
        if (actTips != null && actTips.list.Count > 0) {
            if (itemPrefab == null) {
                GameDebuger.Log("can't find ActivityTipsItem", true);
                return;
            }
            foreach (ActivityTipsVO item in actTips.list) {
                if (IsConfigServer(item)) {
                    GameObject cell = NGUITools.AddChild(activityCellsGruop.gameObject, itemPrefab);
                    ActivityTipsItem script = cell.GetComponent<ActivityTipsItem>();
                    script.InitItem(item);
                }
            }
            activityCellsGruop.Reposition();
        }
    }

    /// <summary>
    /// servers is a comma-separated list of server ids, and an empty value or exactly ALL matches
    /// every server. Otherwise the current service id must equal one entry as text, e.g. 3,7
    /// matches service 7 but not 17. An entry with a space, such as 3, 7, does not match 7.
    /// </summary>
    private bool IsConfigServer(ActivityTipsVO itemVO) {
        if (string.IsNullOrEmpty(itemVO.servers)) return true;
        if (itemVO.servers == "ALL") return true;
        int currentSever = ServerManager.Instance.GetServerInfo().serviceId;
        string[] configSevers = itemVO.servers.Split(new char[] { ',' });
        foreach (string str in configSevers) {
            if (str == currentSever.ToString()) {
                return true;
            }
        }
        return false;
    }

    void OnClose() {
        ProxyOperatingActivitiesModule.CloseActivityTips();
    }
}
