/*
 * Decorates a main-screen button with pooled particle effects and a countdown label.
 * SetCircleActive and SetTwinkleActive spawn their prefab asynchronously and store it only when
 * the pool's callback delivers it, or despawn it when turned off. SetTimeLbl starts or resets a
 * named CoolDownManager countdown. Each tick formats _timeLbl, and when it ends the circle effect
 * turns on, the label is cleared and the caller's callback runs. OnDestroy cancels the countdowns.
 */
using System;
using UnityEngine;

public class MainUIBtnSprite : MonoBehaviour
{
    public delegate void CallBackWhenRewardTimeFinish();

    public const String onlineRewardTimeStr = "OnlineRewardTime";
    public const String guildBattleTimeStr = "guildBattleTime";

    public UISprite btnSprite;
    public UIButtonMessage btnMessage;
    public UILabel _timeLbl;
    private GameObject effectObj;
    private GameObject twinkleObj;

    private Boolean getOnlineReward = new Boolean();
    private CallBackWhenRewardTimeFinish _callBack;
    private String _setupTimeName;


    void Awake()
    {
    }

    public void SetCircleActive(Boolean b)
    {
        SetCirclePingpong(b);
    }

    void SetCirclePingpong(Boolean b)
    {
        if (b)
        {
            // effectObj is filled in LoadFinish, so it stays null while a spawn is pending.
            if (effectObj != null)
            {
                return;
            }

            string url = "ArtResources/Prefabs/Effect/Common/Eff_trail/Eff_trail_142";
            ResourcePoolManager.Instance.Spawn(url, LoadFinish, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
        }
        else
        {
            if (effectObj != null)
            {
                ResourcePoolManager.Instance.Despawn(effectObj, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
                effectObj = null;
            }
        }
    }

    public void SetTwinkleActive(Boolean b)
    {
        if (b)
        {
            if (twinkleObj != null)
            {
                return;
            }

            string url = "ArtResources/Prefabs/Effect/Common/Eff_game/eff_UI_IconEffects_018";
            ResourcePoolManager.Instance.Spawn(url, LoadTwinkleFinish, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
        }
        else
        {
            if (twinkleObj != null)
            {
                ResourcePoolManager.Instance.Despawn(twinkleObj, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
                twinkleObj = null;
            }
        }
    }

    private void LoadFinish(UnityEngine.Object inst)
    {
        GameObject o = inst as GameObject;
        if (o != null)
        {
            effectObj = o;
            effectObj.transform.parent = this.transform;
            // The trail sits at local z 1 and is shrunk to 0.6 of its size.
            effectObj.transform.localPosition = new Vector3(0, 0, 1);
            effectObj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
        }

    }
    private void LoadTwinkleFinish(UnityEngine.Object inst)
    {
        GameObject go = inst as GameObject;
        if (go != null)
        {
            twinkleObj = go;
            // The stored object is the one Utility.AddPoolChild returns, placed with offsets 0, 0,
            // -5; its particles are scaled by 7 when it has a ParticleScaler.
            twinkleObj = Utility.AddPoolChild(gameObject, go, 0, 0, -5);
            float num = 7f;
            ParticleScaler scaler = twinkleObj.GetComponent<ParticleScaler>();
            if (scaler != null)
            {
                scaler.SetscaleMultiple(num);
            }
        }

    }

    public void SetTimeLbl(String timeName, Int32 remainTime, CallBackWhenRewardTimeFinish callBack)
    {
        _callBack = callBack;

        // remainTime is in seconds and is converted to milliseconds, so 90 becomes 90000; the
        // product is an int, so values above 2147483 wrap. For an existing name only the time is
        // reset, no handlers are passed and _setupTimeName is left unchanged. _callBack is
        // replaced in both cases.
        if (!CoolDownManager.Instance.IsCoolDownExist(timeName))
        {
            CoolDownManager.Instance.SetupCoolDown(timeName, remainTime*1000,
            new CoolDownManager.CoolDownTask.OnUpdate(UpdateTime), WhenFinish);
            _setupTimeName = timeName;
        }
        else
        {
            CoolDownManager.Instance.ResetCoolDownTime(timeName, remainTime * 1000);
        }
    }

    public void SetText(String text)
    {
        if (_timeLbl != null)
        {
            _timeLbl.text = text;
        }
    }

    void ReviseOnlineRewardTiem()
    {
    }


    private void UpdateTime(long time)
    {
        if (_timeLbl == null)
        {
            return;
        }

        // time is in milliseconds, and hours appear only when nonzero, so 3725000 shows 01:02:05
        // and 125000 shows 02:05. TimeSpan.Hours drops whole days, so 90000000 (25 hours) shows
        // 01:00:00.
        TimeSpan timeSpand = TimeSpan.FromMilliseconds(time);

        if (timeSpand.Hours > 0)
        {
            _timeLbl.text = String.Format("{0:D2}:{1:D2}:{2:D2}", timeSpand.Hours, timeSpand.Minutes, timeSpand.Seconds);
        }
        else
        {
            _timeLbl.text = String.Format("{0:D2}:{1:D2}", timeSpand.Minutes, timeSpand.Seconds);
        }
    }

    /// <summary>
    /// Runs when the countdown ends: the circle effect is turned on, the label is emptied, then the
    /// stored callback runs.
    /// </summary>
    private void WhenFinish()
    {
        SetCircleActive(true);
        if (_timeLbl != null)
        {
            _timeLbl.text = String.Empty;
        }
        if (_callBack != null)
        {
            _callBack();
        }
    }

    void OnDestroy()
    {
        // The online reward timer is cancelled, along with any timer this object set up through
        // SetTimeLbl.
        CoolDownManager.Instance.CancelCoolDown(onlineRewardTimeStr);
        // The comparison skips a second cancel of the same name. The online-reward timer is
        // cancelled above even when this instance never set it up.
        if (_setupTimeName != null && _setupTimeName != onlineRewardTimeStr)
        {
            CoolDownManager.Instance.CancelCoolDown(_setupTimeName);
        }
    }
}
