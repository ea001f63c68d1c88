using UnityEngine;

public class SignDayItem : MonoBehaviour
{
    #region Inspector Field
    public UILabel dayLbl;
    /// <summary>
    /// 签到成功
    /// </summary>
    public GameObject signBoarded;

    /// <summary>
    /// 元宝
    /// </summary>
    public GameObject yuanbao;

    /// <summary>
    /// 其它物品
    /// </summary>
    public GameObject goods;

    /// <summary>
    /// 当天可领取奖励后，显示
    /// </summary>
    public GameObject curShow;
    /// <summary>
    /// 每个签到SignBoardInfo坐标
    /// </summary>
    public SignBoardInfo signBoardInfo;
    /// <summary>
    /// 签到第几天
    /// </summary>
    public int day;

    /// <summary>
    /// 补签状态，当前天未签到，(标记补签)
    /// </summary>
    public UISprite reSignBoard;

    /// <summary>
    /// 是否已经签到
    /// </summary>
    public bool isSigned;
    #endregion
    /// <summary>
    /// 点击后显示详细信息
    /// </summary>
    private void OnClick ()
    {
        // Items without a board reference ignore clicks.
        if(signBoardInfo == null)
        {
            return;
        }

        signBoardInfo.SetSignDayItem(this);
    }

    /// <summary>
    /// 选中后显示效果
    /// </summary>
    /// <param name="b"></param>
    public void SelectItem(bool b)
    {
        curShow.SetActive(b);
    }

    /// <summary>
    /// 签到成功后控制组件显示
    /// </summary>
    /// <param name="b"></param>
    public void SetSignBoarded(bool b)
    {
        // The flag is set before the null check, so the signed state is kept even when there is no
        // sign marker to show.
        isSigned = b;

        if(signBoarded == null)
        {
            return;
        }

        signBoarded.SetActive(b);
    }

    /// <summary>
    /// 补签状态
    /// </summary>
    /// <param name="b"></param>
    public void SetReSignSprite(bool b)
    {
        // Without a re-sign sprite nothing changes, not even isSigned.
        if(reSignBoard == null)
        {
            return;
        }
        reSignBoard.gameObject.SetActive(b);

        // A re-signed day counts as signed but hides the normal sign marker; turning re-sign off
        // leaves isSigned unchanged.
        if(b)
        {
            isSigned = b;

            if(signBoarded == null)
            {
                return;
            }

            signBoarded.SetActive(false);
        }

        
    }
}
