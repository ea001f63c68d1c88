/*
 * Keeps the player's activity-event state in one shared instance and turns it into events for UI
 * code. Setup subscribes to the reset and event-changed listeners, sends false through
 * onShowTipMark, and requests the full info. The response is stored in mPlayerActiveDto, which
 * later change notifications patch in place, and after each store or patch JudgeShowTipMark
 * recomputes whether a reward waits to be claimed. Reward claims go to the server through
 * ServiceRequestAction, and their results come back only through the notify delegates. Destroy
 * pairs with Setup, since each Setup adds another subscription to the static listeners.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using cn.gecko.broadcast;
using cn.gecko.player.msg;

using com.obrevel.xy.modules.active;
using com.obrevel.xy.modules.active.dto;
using com.obrevel.xy.modules.active.data;

using com.obrevel.xy.services;


public class ActiveManager
{
    /// <summary>
    /// Last full info from the server; null until the first response and again after Destroy, and
    /// the public readers check for that.
    /// </summary>
    private PlayerActiveDto mPlayerActiveDto;

    #region events
    public delegate void OnActiveInfoSuccessNotify(PlayerActiveDto dto_);
    /// <summary>
    /// These delegates are public fields, so subscribers attach with +=, and each raise checks for
    /// null first because no handler may be attached.
    /// </summary>
    public OnActiveInfoSuccessNotify onActiveInfoSuccessNotify;

    public delegate void OnActiveEventChangedNotify(ActiveEventNotify notify_);
    public OnActiveEventChangedNotify onActiveEventChangedNotify;

    public delegate void OnActiveProcessReceivedNotify();
    public OnActiveProcessReceivedNotify onActiveProcessReceivedNotify;

    public delegate void OnActiveProcessReceiveFailedNotify();
    public OnActiveProcessReceiveFailedNotify onActiveProcessReceiveFailedNotify;

    public delegate void OnDailyMissionRewardReceiveSuccessedNotify();
    public OnDailyMissionRewardReceiveSuccessedNotify onDailyMissionRewardReceiveSuccessedNotify;

    public delegate void OnDailyMissionRewardReceiveFailedNotify();
    public OnDailyMissionRewardReceiveFailedNotify onDailyMissionRewardReceiveFailedNotify;

    /// <summary>
    /// Raised with the new value only when showTipMark changes, and once with false during Setup.
    /// </summary>
    public Action<bool> onShowTipMark;
    #endregion

    #region props
    public bool showTipMark;

    /// <summary>
    /// Single shared instance; Setup and Destroy, not construction, start and end its work.
    /// </summary>
    private static readonly ActiveManager instance = new ActiveManager();

    public static ActiveManager Instance
    {
        get { return instance; }
    }

    public bool HasData
    {
        get
        {
            return mPlayerActiveDto != null;
        }
    }
    #endregion

    #region ctor
    public void Setup()
    {
        // Each call adds a handler, so a second Setup without a Destroy in between would make the
        // handlers run twice per notification.
        PlayerActiveResetNotifyListener.onPlayerActiveReset += OnPlayerActiveReset;
        ActiveEventNotifyListener.OnActiveEventChanged += OnActiveEventChanged;

        // init tipmark.
        if (onShowTipMark != null)
        {
            onShowTipMark(false);
        }

        // request active event info
        RequestActiveInfo();
    }

    public void Destroy()
    {
        PlayerActiveResetNotifyListener.onPlayerActiveReset -= OnPlayerActiveReset;
        ActiveEventNotifyListener.OnActiveEventChanged -= OnActiveEventChanged;

        // Clearing the data makes HasData false and makes OnActiveEventChanged ignore
        // notifications until info is fetched again.
        mPlayerActiveDto = null;
    }
    #endregion

    #region on active info
    private void OnActiveInfoSuccessed(PlayerActiveDto response_)
    {
        // The whole dto is replaced, so patches made earlier by OnActiveEventChanged give way to
        // the server's copy.
        mPlayerActiveDto = response_;

        JudgeShowTipMark();

        // notify
        if (onActiveInfoSuccessNotify != null)
        {
            onActiveInfoSuccessNotify(mPlayerActiveDto);
        }
    }

    /// <summary>
    /// Sets the tip mark when any event whose grade range contains the player's grade, both ends
    /// inclusive, is finished but not yet received. Example: grade 30 with an event of range
    /// 20..40, finish true and received false gives true; the same event at grade 45 is skipped.
    /// Callers run it right after storing or patching mPlayerActiveDto.
    /// </summary>
    private void JudgeShowTipMark()
    {
        bool newTipMark = false;
        int grade = PlayerModel.Instance.GetPlayer().grade;
        for (int i = 0; mPlayerActiveDto.activeEvents != null && i < mPlayerActiveDto.activeEvents.Count; i++)
        {
            ActiveEventNotify notify = mPlayerActiveDto.activeEvents[i];
            if (notify.activeEvent.minGrade > grade)
            {
                continue;
            }
            if (grade > notify.activeEvent.maxGrade)
            {
                continue;
            }

            if (notify.finish && !notify.received)
            {
                newTipMark = true;
                break;
            }
        }

        // raise change event
        if (showTipMark != newTipMark)
        {
            // Assigning and raising only on a change keeps onShowTipMark from firing again with an
            // unchanged value.
            showTipMark = newTipMark;
            if (onShowTipMark != null)
            {
                onShowTipMark(showTipMark);
            }
        }
    }
    #endregion

    #region active info
    public void RequestActiveInfo()
    {
        ActiveEventUIInfoModel.Instance.SendRequestToService(false,
            OnActiveInfoSuccessed, false);
    }
    #endregion

    #region on active process received
    /// <summary>
    /// Returns false without contacting the server when the event is not finished; true only means
    /// the request was sent, and the outcome arrives later through the success or failure notify.
    /// </summary>
    public bool ReceiveDailyMissionReward(ActiveEventNotify _notify)
    {
        if (!_notify.finish)
        {
            return false;
        }

        GeneralRequest request = ActiveService.receive(_notify.activeEventId);

        ServiceRequestAction.requestServer(request, "Receive",
            OnDailyMissionRewardReceiveSuccessed, OnDailyMissionRewardReceiveFailed);

        return true;
    }

    private void OnDailyMissionRewardReceiveSuccessed(GeneralResponse response_)
    {
        if (onDailyMissionRewardReceiveSuccessedNotify != null)
        {
            onDailyMissionRewardReceiveSuccessedNotify();
        }
    }

    private void OnDailyMissionRewardReceiveFailed(ErrorResponse response_)
    {
        // Shows the server's error message to the player before telling listeners.
        TipManager.AddRedTip(response_.message);
        if (onDailyMissionRewardReceiveFailedNotify != null)
        {
            onDailyMissionRewardReceiveFailedNotify();
        }
    }

    private void OnActiveProcessReceiveSuccessed(GeneralResponse response_)
    {
        if (onActiveProcessReceivedNotify != null)
        {
            onActiveProcessReceivedNotify();
        }
    }

    private void OnActiveProcessReceiveFailed(ErrorResponse response_)
    {
        TipManager.AddRedTip(response_.message);
        if (onActiveProcessReceiveFailedNotify != null)
        {
            onActiveProcessReceiveFailedNotify();
        }
    }

    /// <summary>
    /// Reads static config by id from DataCache, not from the player's event data.
    /// </summary>
    public ActiveProcess GetActiveProcess(int activeProcessId_)
    {
        return DataCache.getDtoByCls<ActiveProcess>(activeProcessId_);
    }
    #endregion

    // get event notify.
    public ActiveEventNotify GetActiveEventNotify(int activeEventId_)
    {
        // Linear search returning the first entry with the id; null when no info has arrived, the
        // list is missing, or nothing matches.
        if (mPlayerActiveDto == null)
        {
            return null;
        }

        List<ActiveEventNotify> list = mPlayerActiveDto.activeEvents;
        if (list == null)
        {
            return null;
        }

        for (int i = 0, count = list.Count; i < count; i++)
        {
            ActiveEventNotify notify = list[i];
            if (notify.activeEventId == activeEventId_)
            {
                return notify;
            }
        }

        return null;
    }

    #region listeners
    /// <summary>
    /// A reset refetches the whole info rather than patching it, and the tip mark is recomputed
    /// when that response arrives.
    /// </summary>
    private void OnPlayerActiveReset()
    {
        RequestActiveInfo();
    }

    private void OnActiveEventChanged(ActiveEventNotify notify_)
    {
        // Notifications arriving before the first info response are dropped.
        if (mPlayerActiveDto == null)
        {
            return;
        }

        if (notify_ == null)
        {
            return;
        }

        List<ActiveEventNotify> list = mPlayerActiveDto.activeEvents;
        if (list == null)
        {
            // A missing list is created so the first notification can be stored.
            list = new List<ActiveEventNotify>();
            mPlayerActiveDto.activeEvents = list;
        }

        bool found = false;
        // Matching by activeEventId replaces the entry in place and keeps the list order, and an
        // id not present yet is appended. Example: ids [3, 7] with a notify for 7 stay [3, 7] with
        // the new entry for 7; a notify for 9 gives [3, 7, 9].
        for (int i = 0, len = list.Count; i < len; i++)
        {
            ActiveEventNotify item = list[i];
            if (item.activeEventId == notify_.activeEventId)
            {
                found = true;
                list[i] = notify_;

                break;
            }
        }
        if (!found)
        {
            list.Add(notify_);
        }

        // check tip mark.
        JudgeShowTipMark();

        // notify
        if (onActiveEventChangedNotify != null)
        {
            onActiveEventChangedNotify(notify_);
        }
    }
    #endregion
}
