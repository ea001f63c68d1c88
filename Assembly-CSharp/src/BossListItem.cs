/*
 * Shows one row of a boss list: name, region and required grade in colour-tagged labels, a
 * kill-state icon, and a countdown to the boss's next refresh. SetSceneBossDto stores the dto and
 * callbacks and then fills everything. The countdown runs in CoolDownManager under a key built
 * from the boss id; it updates the label and, at the end, marks the boss unkilled and calls the
 * time-up callback. OnDestroy cancels that countdown with the same key, and clicks are passed to
 * the select callback.
 */
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player;
using com.obrevel.xy.modules.pet.data;
using System;

public class BossListItem : UnityEngine.MonoBehaviour
{
    //所有label
    public UILabel _bossNameLbl;

    public UILabel _gradeLbl;

    public UILabel _scenNameLbl;

    //state
    public UISprite _stateSprite;

    public UILabel _refreshTimeLbl;
    //点击时出现的select
    public UISprite _selectSprite;

    public CallBackSelect _callBackSelect;

    public CallBackTimeUp _callBackTimeUp;

    public SceneBossDto _sceneBossDto;


    /// <summary>
    /// A null dto is ignored and leaves the previous content and callbacks in place.
    /// </summary>
    public void SetSceneBossDto(SceneBossDto sceneBossDto_, CallBackSelect callBackSelect_, CallBackTimeUp callBackTimeUp_ = null)
    {
        if (sceneBossDto_ == null)
            return;
        _sceneBossDto = sceneBossDto_;
        _callBackSelect = callBackSelect_;
        _callBackTimeUp = callBackTimeUp_;
        SetContent();
    }

    private void SetContent()
    {
        if (_sceneBossDto == null)
            return;
        SetLblColor();
        string stateName = string.Empty;
        // Status 1, 2 and 3 map to the unKill, killed and runned sprites; any other value leaves
        // the sprite name empty.
        if (_sceneBossDto.status == 2)
        {
            stateName = "killed";
        }
        else if (_sceneBossDto.status == 3)
        {
            stateName = "runned";
        }
        else if (_sceneBossDto.status == 1)
        {
            stateName = "unKill";
        }

        _stateSprite.spriteName = stateName;

        // This only disables the icon; WhenFinish enables it again.
        if (!HalfRefreshTime())
            _stateSprite.enabled = false;

        SetRefreshTimeLbl();
    }

    private void SetLblColor()
    {
        if (_sceneBossDto == null)
            return;

        // Labels are set only when the boss id resolves to an NpcMonster; otherwise they keep
        // their previous text.
        Npc npc = DataCache.getDtoByCls<Npc>(_sceneBossDto.sceneBossId);
        if (npc != null && npc is NpcMonster)
        {
            NpcMonster npcMonster = (npc as NpcMonster);
            // The bracketed hex prefix is an NGUI colour tag applied to the rest of the label
            // text.
            _bossNameLbl.text = "[" + GetLblNeedToChangeColor() + "]" + npc.name;

            _scenNameLbl.text = "[" + GetLblNeedToChangeColor() + "]" + npcMonster.brushBoss.region;

            _gradeLbl.text = "[" + IsPlayerGradeEngouhToKillBosss(npcMonster) + "]" + npcMonster.tollgate.grade;

        }
    }

    //半数过后状态为false
    private bool HalfRefreshTime()
    {
        // A boss with no remaining time counts as showing its state. Otherwise the result is true
        // while more than half the refresh time remains: 6000 of 10000 gives 0.6 and true, 4000 of
        // 10000 gives 0.4 and false.
        if (_sceneBossDto.refreshTimeRemain == 0)
        {
            return true;
        }
        if ((float)_sceneBossDto.refreshTimeRemain / (float)_sceneBossDto.bossRefreshTime > 0.5f)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// For statuses 1, 2 and 3 the grade label gets ff4d4d whenever the player's grade is below the
    /// stage grade, and otherwise the same status colour GetLblNeedToChangeColor returns; unknown
    /// statuses get ffffff without a grade check.
    /// </summary>
    private string IsPlayerGradeEngouhToKillBosss(NpcMonster npcMonster)
    {
        if (_sceneBossDto.status == 1)
        {
            if (PlayerModel.Instance.GetPlayer().grade < npcMonster.tollgate.grade)
            {
                return ("ff4d4d");
            }
            else
            {
                return ("cb7b76");
            }
        }
        else if (_sceneBossDto.status == 2 || _sceneBossDto.status == 3)
        {
            if (PlayerModel.Instance.GetPlayer().grade < npcMonster.tollgate.grade)
            {
                return ("ff4d4d");
            }
            else
            {
                return ("aba8a2");
            }
        }

        return ("ffffff");
    }

    private string GetLblNeedToChangeColor()
    {
        if (_sceneBossDto.status == 1)
        {
            return ("cb7b76");
        }
        else if (_sceneBossDto.status == 2 || _sceneBossDto.status == 3)
        {
            return ("aba8a2");
        }
        return ("ffffff");
    }

    private string GetPetLevelColor(int petId_)
    {
        Pet pet = DataCache.getDtoByCls<Pet>(petId_);
        if (pet == null)
        {
            return "ffffff";
        }
        return AppUtils.GetColorByPetQuality(pet);
    }

    #region 刷新时间
    private void SetRefreshTimeLbl()
    {
        if (_sceneBossDto.refreshTimeRemain > 0)
        {
            // The key from GetTimeName must match the one OnDestroy cancels; UpdateRefreshTime is
            // passed for updates and WhenFinish for the end.
            CoolDownManager.Instance.SetupCoolDown(GetTimeName(), _sceneBossDto.refreshTimeRemain, UpdateRefreshTime, WhenFinish);
        }
        else
        {
            _refreshTimeLbl.text = string.Empty;
        }
    }

    private void UpdateRefreshTime(long refreshTime_)
    {
        // The value is read as milliseconds and shown as hh:mm:ss from the Hours, Minutes and
        // Seconds parts, so 3725000 gives 01:02:05.
        TimeSpan refleshSpan = TimeSpan.FromMilliseconds(refreshTime_);
        _refreshTimeLbl.text = "[" + GetLblNeedToChangeColor() + "]" + string.Format("{0:D2}:{1:D2}:{2:D2}",
            refleshSpan.Hours, refleshSpan.Minutes, refleshSpan.Seconds);
    }

    private void WhenFinish()
    {
        _refreshTimeLbl.text = string.Empty;
        // When the countdown ends, the boss is shown as unkilled and the label colours are
        // recomputed before the owner is told which boss refreshed.
        _stateSprite.enabled = true;
        _stateSprite.spriteName = "unKill";
        SetLblColor();
        if (_callBackTimeUp != null)
        {
            _callBackTimeUp(_sceneBossDto.sceneBossId);
        }
    }

    private void OnDestroy()
    {
        CoolDownManager.Instance.CancelCoolDown(GetTimeName());
    }


    /// <summary>
    /// The key depends only on the boss id, so two items showing the same boss share one countdown
    /// key.
    /// </summary>
    private string GetTimeName()
    {
        return "boss:" + _sceneBossDto.sceneBossId;
    }




    #endregion

    #region PublicFunctions
    public void SetSelect(bool b)
    {
        if (_selectSprite == null)
            return;
        _selectSprite.gameObject.SetActive(b);
    }
    #endregion PublicFunctions

    #region  TouchEventToward
    private void OnClick()
    {
        if (_callBackSelect != null)
        {
            _callBackSelect(this);
        }
    }
    #endregion TouchEventToward

    public delegate void CallBackSelect(BossListItem item);
    public delegate void CallBackTimeUp(int sceneBossId_);
}
