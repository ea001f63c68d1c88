/*
 * Runs the reveal-and-capture popup for a caught pet. OpenAndStart resets state and starts a chain
 * of iTween animations, each naming the next handler in its oncomplete. First the frame rotates
 * upright, then a pet cell is spawned and flipped to 180° and back, then the cell and frame slide
 * left together. onMoveComplete fills the info labels and starts a countdown that captures or
 * gives up according to the checkbox. Every ending goes through Close, which saves the checkbox
 * and, after the animation has finished, closes the module and runs the callback.
 */
using com.obrevel.xy.modules.pet.data;
using UnityEngine;
using com.obrevel.xy.modules.player.data;
using cn.gecko.broadcast;
using com.obrevel.xy.modules;

public class PetCatchController : MonoBehaviour
{

    public UILabel titlelbl;

    public GameObject PetGetPictureFrame;
    public GameObject PetInfoGroup;
    public GameObject PetCatchGroup;

    public UILabel NameLabel;
    public UILabel InfoALabel;
    public UILabel InfoBLabel;
    public UILabel InfoCLabel;
    public UILabel CatchTipLabel;
    public UILabel CatchTimeLabel;
    public UICheckbox CatchCheckbox;

    private OnEffectCompleteDelegate _OnEffectComplet;

    /// <summary>
    /// _time1 is the frame's rotate duration; _time2 is split evenly between the two halves of the
    /// pet flip.
    /// </summary>
    private float _time1;
    private float _time2;
    /// <summary>
    /// Set only when the slide finishes; until it is true, Close skips module teardown and the
    /// callback.
    /// </summary>
    private bool _isComplete;

    private string _gameId;
    private Pet _pet;

    /// <summary>
    /// Seconds still to display in the countdown; it is decremented after each display.
    /// </summary>
    private int _leftTime;
    private MonoTimer _monotimer;
    private GameObject m_PetCellPrefab;
    private GameObject m_PetObj;
    private Vector3 _framePos;

    void Awake()
    {
        m_PetCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetCage/PetTextureCellPrefab") as GameObject;
        // Saved once so every open can put the frame back before the slide moves it 158 units left
        // again.
        _framePos = PetGetPictureFrame.transform.localPosition;
    }

    public void OpenAndStart(string gameId, Pet pet, OnEffectCompleteDelegate OnEffectComplet)
    {
        if (m_PetObj != null)
        {
            Destroy(m_PetObj);
        }
        // Variety 0 gets one title; every other value gets the other.
        if (pet.variety == 0)
        {
            titlelbl.text = I18nMessagesManager.gettext("获得妖灵");
        }
        else
        {
            titlelbl.text = I18nMessagesManager.gettext("获得神灵");
        }

        PetGetPictureFrame.transform.localPosition = _framePos;
        _gameId = gameId;
        _OnEffectComplet = OnEffectComplet;
        _pet = pet;

        _time1 = 0.67f;
        _time2 = 1.0f;
        _isComplete = false;

        PetInfoGroup.SetActive(false);
        PetCatchGroup.SetActive(false);

        iTween.RotateTo(
          PetGetPictureFrame,
          iTween.Hash(
            "z", 0,
            "time", _time1,
            "EaseType", "linear",
            "oncomplete", "OnPetGetPictureFrame",
            "oncompletetarget", this.gameObject
          )
        );
    }

    void OnPetGetPictureFrame()
    {
        // The cell is parented to this popup at a fixed local position, not under the frame, so it
        // is animated separately from the frame.
        m_PetObj = NGUITools.AddChild(this.gameObject, m_PetCellPrefab);
        m_PetObj.transform.localPosition = new Vector3(1.0f, 31.0f, -4.0f);
        PetTextureCell cell = m_PetObj.GetComponent<PetTextureCell>();
        cell.setData(PetMixRule.createPetDto(_pet), null, string.Empty);

        // Each half of the flip gets half of _time2: with 1.0, the turn to 180 and the turn back
        // to 0 take 0.5 s apiece.
        iTween.RotateTo(
          m_PetObj,
          iTween.Hash(
            "y", 180,
            "time", _time2 / 2,
            "EaseType", "linear",
            "oncomplete", "OnPetFaceSprite180",
            "oncompletetarget", this.gameObject
          )
        );
    }

    void OnPetFaceSprite180()
    {
        iTween.RotateTo(
          m_PetObj,
          iTween.Hash(
            "y", 0,
            "time", _time2 / 2,
            "EaseType", "linear",
            "oncomplete", "OnPetShowComplete",
            "oncompletetarget", this.gameObject
          )
        );
    }

    void OnPetShowComplete()
    {
        float time = 1.0f;
        // Both objects move by the same -158 in local x over one second, so the cell stays aligned
        // with the frame; only the frame's tween carries the completion handler.
        iTween.MoveTo(
          m_PetObj,
          iTween.Hash(
            "islocal", true,
            "x", m_PetObj.transform.localPosition.x - 158,
            "time", time,
            "easetype", "linear"
          )
        );

        iTween.MoveTo(
          PetGetPictureFrame,
          iTween.Hash(
            "islocal", true,
            "x", PetGetPictureFrame.transform.localPosition.x - 158,
            "time", time,
            "easetype", "linear",
            "oncomplete", "onMoveComplete",
            "oncompletetarget", this.gameObject
          )
        );
    }

    void onMoveComplete()
    {
        _isComplete = true;

        // The info and capture groups stay hidden from OpenAndStart until this point.
        PetInfoGroup.SetActive(true);

        PetCatchGroup.SetActive(true);

        NameLabel.text = AppUtils.createColorText(_pet.name, AppUtils.GetColorByPetQuality(_pet));
        // Builds one line of race, then grade or realm, then size, with each part padded by
        // spaces.
        string infoA = I18nMessagesManager.gettext("种族: ") + AppUtils.createColorText(_pet.race.name, "FFFFFF") + "     ";
        //0|凡，1|神
        if (_pet.variety == 0)
        {
            // Grade is shown only for variety 0 with a level above zero; other varieties show
            // their starting realm instead.
            if (_pet.level > 0)
            {
                infoA += I18nMessagesManager.gettext("品阶: ") + AppUtils.createColorText("" + _pet.level, "FFFFFF") + "     ";
            }
        }
        else
        {
            infoA += I18nMessagesManager.gettext("境界: ") + AppUtils.createColorText(_pet.initCultivation.name, AppUtils.GetColorByPetQuality(_pet)) + "     ";
        }
        //1小2中3大
        if (_pet.population == 1)
        {
            infoA += I18nMessagesManager.gettext("体型: ") + AppUtils.createColorText(I18nMessagesManager.gettext("小"), "FFFFFF");
        }
        else if (_pet.population == 2)
        {
            infoA += I18nMessagesManager.gettext("体型: ") + AppUtils.createColorText(I18nMessagesManager.gettext("中"), "FFFFFF");
        }
        else
        {
            infoA += I18nMessagesManager.gettext("体型: ") + AppUtils.createColorText(I18nMessagesManager.gettext("大"), "FFFFFF");
        }
        InfoALabel.text = infoA;

        string trickTipsStr = string.Empty;
        // Names are comma-joined and the trailing comma is cut. Ids missing from the cache are
        // skipped, and if none resolve the no-trick text is shown. For example, two found tricks A
        // and B give "A,B".
        foreach (var t in _pet.trickId)
        {
            Trick trick = DataCache.getDtoByCls<Trick>(t);
            if (trick != null)
            {
                trickTipsStr += trick.name + ",";
            }
        }
        if (trickTipsStr.Length > 0)
        {
            trickTipsStr = trickTipsStr.Substring(0, trickTipsStr.Length - 1);
            trickTipsStr = I18nMessagesManager.gettext("特技: ") + AppUtils.createColorText(trickTipsStr, "FFFFFF");
        }
        else
        {
            trickTipsStr = I18nMessagesManager.gettext("特技: ") + AppUtils.createColorText(I18nMessagesManager.gettext("无特技"), "FFFFFF");
        }
        InfoCLabel.text = trickTipsStr;

        string skillTipsStr = string.Empty;
        // Uses the same join as the tricks, but a null or empty id list is tolerated here.
        if (_pet.skillSeriesId != null && _pet.skillSeriesId.Count > 0)
        {
            for (int i = 0; i < _pet.skillSeriesId.Count; i++)
            {
                SkillSeries skillSeries = DataCache.getDtoByCls<SkillSeries>(_pet.skillSeriesId[i]);
                if (skillSeries != null)
                {
                    skillTipsStr += skillSeries.name + ",";
                }
            }
        }
        if (skillTipsStr.Length > 0)
        {
            skillTipsStr = skillTipsStr.Substring(0, skillTipsStr.Length - 1);
            skillTipsStr = I18nMessagesManager.gettext("天生技能: ") + AppUtils.createColorText(skillTipsStr, "FFFFFF");
        }
        else
        {
            skillTipsStr = I18nMessagesManager.gettext("天生技能: ") + AppUtils.createColorText(I18nMessagesManager.gettext("无技能"), "FFFFFF");
        }
        InfoBLabel.text = skillTipsStr;

        // The prompt shows the pet name and the pact cost of capturing it.
        CatchTipLabel.text = string.Format(I18nMessagesManager.gettext("[A7EAF4]{0}已经被您的魅力所折服，是否消耗[6bff5c]{1}契印力[-]将之收服？[-]"), _pet.name, _pet.pact);
        CatchCheckbox.isChecked = PlayerModel.Instance.GetPlayer().configDto.surrenderMonster;
        // Worked countdown: a value of 5 shows 5 at once and leaves 4. The timer calls then show
        // 4, 3, 2 and 1, and the next call, at 0, makes the automatic choice.
        _leftTime = Mathf.CeilToInt(AppUtils.GetStaticConfigValue(XYStaticConfigs.FALL_PET_SURRENDER_PER_TIME, 5));
        UpdateCatchTime();
        // Guarded so a new open does not register another timer while one exists; StopTimer clears
        // the field so the next open can create one.
        if (_monotimer == null)
        {
            _monotimer = TimerManager.GetTimer("PetCatchTimer");
            _monotimer.Setup2Time(1.0f, UpdateCatchTime);
            _monotimer.Play();
        }
    }

    void UpdateCatchTime()
    {
        bool isCatch = CatchCheckbox.isChecked;
        if (_leftTime <= 0)
        {
            // The timer is stopped before the choice so the countdown cannot fire again while the
            // request is pending.
            StopTimer();

            if (isCatch)
            {
                OnCatchClick();
            }
            else
            {
                OnCancelClick();
            }
        }
        else
        {
            CatchTimeLabel.text = string.Format(I18nMessagesManager.gettext("({0}秒后自动选择{1})"), _leftTime, (isCatch ? I18nMessagesManager.gettext("收服") : I18nMessagesManager.gettext("放弃")));
            _leftTime--;
        }
    }

    void StopTimer()
    {
        CatchTimeLabel.text = string.Empty;
        if (_monotimer != null)
        {
            _monotimer.Stop();
            TimerManager.RemoveTimer(_monotimer);
            _monotimer = null;
        }
    }

    void OnCatchClick()
    {
        // Stopping a second time does nothing, because StopTimer checks the timer for null.
        StopTimer();

        // Success and error both end in Close, so the popup ends either way, after a green or red
        // tip.
        ServiceRequestAction.requestServer(com.obrevel.xy.services.PetService.surrender(_gameId, _pet.id),
         I18nMessagesManager.gettext("收服妖灵"), OnCatchSuccess, OnCatchError);
    }

    void OnCatchSuccess(GeneralResponse response)
    {
        TipManager.AddGreenTip(string.Format(I18nMessagesManager.gettext("恭喜，收服成功, {0}已收入您的妖笼"), _pet.name), -68);
        Close();
    }

    void OnCatchError(ErrorResponse error)
    {
        TipManager.AddRedTip(I18nMessagesManager.gettext("收服失败:") + error.message);
        Close();
    }

    void OnCancelClick()
    {
        StopTimer();

        Close();
    }

    void Close()
    {
        // The checkbox becomes the saved default: local config and server are updated only when
        // its value changed.
        if (PlayerModel.Instance.GetPlayer().configDto.surrenderMonster != CatchCheckbox.isChecked)
        {
            PlayerModel.Instance.GetPlayer().configDto.surrenderMonster = CatchCheckbox.isChecked;
            ServiceRequestAction.requestServer(com.obrevel.xy.services.PlayerConfigService.surrenderMonster(CatchCheckbox.isChecked));
        }
        // Teardown happens only after the slide finished; before that, Close only saves the
        // preference.
        if (_isComplete)
        {
            PetFaceIcon1Loader.Instance.UnLoad(_pet.id);
            ProxyPetGetModule.Close();
            if (_OnEffectComplet != null)
            {
                _OnEffectComplet();
            }
        }
    }

    public delegate void OnEffectCompleteDelegate();
}
