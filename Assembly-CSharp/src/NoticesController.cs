/*
 * Lists notices in a table. Open adds one cell per entry of the given list, and each cell is
 * filled by NocticeCell.SetData. OnClose asks the module proxy to close the panel. A null or empty
 * list adds nothing.
 */
using UnityEngine;
using com.obrevel.xy.modules.player.data;

public class NoticesController : MonoBehaviour {
    public UITable tableGroup;
    GameObject prefab;
    public NoticesController() { }

    void Awake() {
        prefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/OperatingActivities/ItemCell/NocticeCell") as GameObject;
    }

    void Start() {
    }

    void Update() {
    }

    public void Open(NoticeVOList listVo) {
        if (listVo != null && listVo.list != null && listVo.list.Count > 0) {
            for (int i = 0; i < listVo.list.Count; i++) {
                AddNotice(listVo.list[i]);
            }
        }
    }

    private void AddNotice(NoticeVO vo) {

        // If Awake failed to load the prefab, each notice is skipped with a log.
        if (prefab == null) {
            GameDebuger.Log("prefab == null");
            return;
        }
        GameObject item = NGUITools.AddChild(tableGroup.gameObject, prefab);
        NocticeCell cell = item.GetComponent<NocticeCell>();
        cell.SetData(vo);
        // The table is repositioned after every added cell, not once at the end.
        tableGroup.Reposition();
    }


    public void OnClose() {
        ProxyOperatingActivitiesModule.CloseNotice();

    }

}
