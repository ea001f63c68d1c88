/*
 * Tracks the highest level-up reward grade the player has claimed and finds the next reward. After
 * Setup subscribes to PlayerModel's user-data and upgrade events, either event asks the server for
 * the claimed grade, but only once the function is permitted. The reply sets mRewardGrade, marks
 * the data as loaded and raises OnInitUpgradeRewardEvent. UpgradeRewardButton reads FindNextReward
 * and calls UpdateGrade after each claim.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.services;
using cn.gecko.player.data;
using com.obrevel.xy.modules.player.data;
using cn.gecko.broadcast;

public class UpgradeRewardController 
{
    public delegate void OnInitUpgradeReward();

    public event OnInitUpgradeReward OnInitUpgradeRewardEvent;

    private const int VIP_GIFT_FIVE_FUNCTION = 66;

    private static UpgradeRewardController sInst = null;
    /// <summary>
    /// Created lazily on first access.
    /// </summary>
    public static UpgradeRewardController Instance
    {
        get
        {
            if (sInst == null)
            {
                sInst = new UpgradeRewardController();
            }
            return sInst;
        }
    }

    private int mRewardGrade;
    private bool mFuncEnable;

    public int RewardGrade { get { return mRewardGrade; } }

    /// <summary>
    /// True only after the server reply has loaded and the permission check also passes at the time
    /// of the call.
    /// </summary>
    public bool Enable
    {
        get { return (mFuncEnable && FunctionPermissionConst.checkFunctionPermission(VIP_GIFT_FIVE_FUNCTION, false, null)); }
    }

    public GradeReward FindNextReward()
    {
        Dictionary<int, GradeReward> rewards = DataCache.getDicByCls<GradeReward>();
        // Returns the reward under the first key above the claimed grade, in the dictionary's
        // enumeration order. For example, keys 10, 20 and 30 with grade 10 give the reward under
        // 20 when enumerated in that order. Returns null when no key is higher.
        foreach (int grade in rewards.Keys)
        {
            if (grade > mRewardGrade)
            {
                return rewards[grade];
            }
        }

        return null;
    }

    public void Setup()
    {
        //++ try register login event
        PlayerModel.Instance._onCallBackInitUserData += new PlayerModel.OnCallBackInitUserData(OnInitUserData);
        PlayerModel.Instance.OnPlayerUpgrade += new PlayerModel.OnPlayerUpgradeDelegate(OnPlayerUpgrade);
    }

    /// <summary>
    /// Resetting mFuncEnable lets the next login or upgrade event request the data again.
    /// </summary>
    public void Clear()
    {
        mRewardGrade = 0;
        mFuncEnable = false;
    }

    /// <summary>
    /// Records the next reward's id as claimed, so the following search starts after it. With no
    /// further reward, the grade stays as it is.
    /// </summary>
    public void UpdateGrade()
    {
        GradeReward reward = FindNextReward();
        if (reward != null)
        {
            mRewardGrade = reward.id;
        }
    }

    private void RequestDate()
    {
        ServiceRequestAction.requestServer(GradeRewardService.myGradeRewardDto(), "myGradeRewardDto",
            (GeneralResponse response) =>
            {
                PlayerGradeRewardDto dto = response as PlayerGradeRewardDto;
                mRewardGrade = dto.grade;
                mFuncEnable = true;

                if (OnInitUpgradeRewardEvent != null)
                {
                    OnInitUpgradeRewardEvent();
                }
            });
    }

    private void OnInitUserData()
    {
        // Once the data has loaded, later events send no further request.
        if (mFuncEnable)
        {
            return;
        }

        if (!FunctionPermissionConst.checkFunctionPermission(VIP_GIFT_FIVE_FUNCTION, false, null))
        {
            return;
        }
        RequestDate();
    }

    private void OnPlayerUpgrade(XYPlayerDto dto)
    {
        if (mFuncEnable)
        {
            return;
        } 

        // Upgrades re-check permission, so the data loads as soon as the player levels into the
        // function.
        if (!FunctionPermissionConst.checkFunctionPermission(VIP_GIFT_FIVE_FUNCTION, false, null))
        {
            return;
        }
        RequestDate();
    }
}
