/*
 * Tab content for a single-payment activity. InitView adds one RewardCell per activity and shows
 * the first activity's reward period and description, or the type's summary when there are no
 * activities. The pay button closes the activities window and opens the payment module.
 */
using UnityEngine;
using System.Collections.Generic;

using com.obrevel.xy.modules.receive.dto;

public class SinglePayController : BaseActivitesTabContentView {

    public UILabel summarylbl;
    public UILabel timelbl;
    public UIGrid itemGroup;
    GameObject prefab;

    public SinglePayController() { }

    void Awake() {
        prefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/OperatingActivities/ItemCell/RewardCell") as GameObject;
    }

    public override void InitView(ActivityLogicTypeVO logicType, List<ActivityDto> activities) {
        ActivityDto dto = null;

        if (activities != null && activities.Count > 0) {
            dto = activities[0];
            for (int i = 0; i < activities.Count; i++) {
                addActivity(activities[i]);
            }
        }

        // With no activities the time label is left unchanged; otherwise the dates and description
        // come from the first activity only.
        if (dto == null) {
            summarylbl.text = logicType.summary;

        } else {
            timelbl.text = AppUtils.toText(I18nMessagesManager.gettext("{} 至 {}\n\n"), DateUtil.getActivityDate(dto.rewardBeginTime), DateUtil.getActivityDate(dto.rewardEndTime));
            summarylbl.text = dto.descs;
        }
    }

    void addActivity(ActivityDto dto) {

        GameObject item = NGUITools.AddChild(itemGroup.gameObject, prefab);
        RewardCell cell = item.GetComponent<RewardCell>();

        // Each cell's GameObject is named after its activity id.
        item.name = dto.id.ToString();
        cell.setData(dto);
        itemGroup.Reposition();

    }

    void OnPayBtn() {
        ProxyOperatingActivitiesModule.Close();
        ProxyPayModule.Open(-10, -1);
    }

}
