/*
 * Handles one reward entry of the sign-in board: the daily reward, the VIP extra reward and an
 * accumulated-day reward. Each click disables the button's collider while a request is pending. On
 * success, the collider stays off and the check-in data is updated both in signBoardInfo and in
 * the sign-board module. On failure, the server message is shown and the collider is turned back
 * on.
 */
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.services;

public class SignRewardItem : MonoBehaviour
{
    public UIButton SignBtn;

    /// <summary>
    /// 元宝数量
    /// </summary>
    public UILabel yuanbaoLbl;

    /// <summary>
    /// 铜贝数量
    /// </summary>
    public UILabel tongbei;

    /// <summary>
    /// 其他物品名称及数量
    /// </summary>
    public UILabel goodsAndCountLbl;
    /// <summary>
    /// 累积签到天数，如果为0 则 表示为一次签到
    /// </summary>
    public UILabel accumulativeDayLbl;

    /// <summary>
    /// 标识是第几天
    /// </summary>
    public int day;

    /// <summary>
    /// 领取标识
    /// </summary>
    public SignBoardInfo signBoardInfo;


    private void Start ()
    {

    }
    #region  每日领取事件
    private void ClickDailyBtn()
    {
        // Turning the collider off stops repeated clicks from sending duplicate requests before
        // the response arrives.
        SignBtn.GetComponent<BoxCollider>().enabled = false;
        ServiceRequestAction.requestServer(CheckInService.dailyReward(), "dailyReward", DailyRewardSuccess, DailyRewardFail);
    }

    private void DailyRewardSuccess(GeneralResponse e)
    {
        SignBtn.transform.Find("Label").GetComponent<UILabel>().text = I18nMessagesManager.gettext("已领取");
        signBoardInfo.playerCheckInDto.receiveDaily = true;
        // The collider is kept off and the button greyed, so a reward already claimed cannot be
        // requested again.
        SignBtn.GetComponent<BoxCollider>().enabled = false;
        SignBtn.UpdateColor(false, true);
        ProxySignBoardModule.checkInfoDto.receiveDaily = true;
        ProxySignBoardModule.JudgeIsNeedToShowSignBtnSprite();
    }

    private void DailyRewardFail(ErrorResponse e)
    {
        TipManager.AddRedTip(e.message.ToString());
        SignBtn.GetComponent<BoxCollider>().enabled = true;
    }
    #endregion

    #region VIP额外领取事件
    private void ClickVipBtn()
    {
        // VIP players only have the collider turned off here. Other players have the mission
        // content closed and the VIP window opened.
        if(PlayerModel.Instance.isVip())
        {
            SignBtn.GetComponent<BoxCollider>().enabled = false;
        }
        else
        {
            ProxySingleDailyMissionContent.Close();
            ProxyMainModule.OpenVip();
        }
        
    }

    private void DailyVipRewardSuccess(GeneralResponse e)
    {

    }

    private void DailyVipRewardFail(ErrorResponse e)
    {
        TipManager.AddRedTip(e.message.ToString());
        SignBtn.GetComponent<BoxCollider>().enabled = true;
    }
    #endregion

    #region 每日累积领取事件
    private void ClickAccumulativeBtn()
    {
        SignBtn.GetComponent<BoxCollider>().enabled = false;
        ServiceRequestAction.requestServer(CheckInService.accumulateReward(day), "dailyReward", AccumulateRewardSuccess, AccumulateRewardFail);
    }

    private void AccumulateRewardSuccess(GeneralResponse e)
    {
        if (day != 0)
        {
            signBoardInfo.playerCheckInDto.receiveAccumulateDays.Add(day);
        }

        gameObject.SetActive(false);

        ProxySignBoardModule.checkInfoDto.receiveAccumulateDays.Add(day);
        ProxySignBoardModule.JudgeIsNeedToShowSignBtnSprite();
    }

    private void AccumulateRewardFail(ErrorResponse e)
    {
        TipManager.AddRedTip(e.message.ToString());
        SignBtn.GetComponent<BoxCollider>().enabled = true;
    } 
    #endregion
}
