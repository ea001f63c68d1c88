using UnityEngine;
using com.obrevel.xy.modules.mission.dto;
/// <summary>
/// 任务  ‘！’显示控制
/// </summary>
public class TabMissionCountController : MonoBehaviour {

    public GameObject missionCount;
    public UILabel count;
	void Start () {
        // Subscribed here and removed in OnDestroy, because the model outlives this badge.
        MissionManager.Instance.GetMinssionModel().callMissionUpdate += UpdateMissionCount;

        // 如果有接受了任务
        if (MissionManager.Instance.GetMinssionModel().GetAcceptedmissions().Count > 0)
        {
            missionCount.SetActive(true);

            // 多于10个显示10
            if (MissionManager.Instance.GetMinssionModel().GetAcceptedmissions().Count > 10)
            {
                count.text = "[f33244]" + 10.ToString();
            }
            else
            {
                count.text = "[f33244]" + MissionManager.Instance.GetMinssionModel().GetAcceptedmissions().Count.ToString();
            }

        }
        else
        {
            missionCount.SetActive(false);
        }

    }

    /// <summary>
    /// Updates the number and shows the badge once a mission is accepted. When the count falls to 0
    /// the badge stays visible and shows 0, because only Start hides it.
    /// </summary>
    private void UpdateMissionCount(PlayerMissionDto playerMissionDto)
    {
        if (MissionManager.Instance.GetMinssionModel().GetAcceptedmissions().Count > 0)
        {
            missionCount.SetActive(true);
        }

        // 多于10个显示10
        if (MissionManager.Instance.GetMinssionModel().GetAcceptedmissions().Count > 10)
        {
            count.text = "[f33244]" + 10.ToString();
        }
        else
        {
            count.text = "[f33244]" + MissionManager.Instance.GetMinssionModel().GetAcceptedmissions().Count.ToString();
        }
        
    }

    private void OnDestroy()
    {
        MissionManager.Instance.GetMinssionModel().callMissionUpdate -= UpdateMissionCount;
    }
}
