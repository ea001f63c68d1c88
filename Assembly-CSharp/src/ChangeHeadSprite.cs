/*
 * Runs the avatar picker, where the player's icon id is a pet id and 0 means the gender-based
 * default face. Awake reads that id and wires up the page controller and nine race checkboxes, and
 * Start then shows the current icon. Picking a pet previews its face, quality frame and price and
 * stores the choice in mCurrentId. curHeadSpriteId stays the saved icon until the server accepts a
 * change request. Race checkboxes report their race through the static onRaceChanged delegate to
 * other listeners.
 */
using System.Collections.Generic;
using UnityEngine;

using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules.player.data;

public class ChangeHeadSprite : MonoBehaviour
{
    public delegate void OnRaceChanged(int raceId_);
    /// <summary>
    /// Static, so it is shared by every instance and outlives this component; it is invoked with
    /// the race id whenever a race is activated.
    /// </summary>
    public static OnRaceChanged onRaceChanged;

    public HeadSpritePageController _pageController;

    public List<UICheckbox> _raceCheckboxList;

    public UITexture _petBigFaceSprite;

    public UISprite _petQualitySprite;

    public UISprite _faceSprite;

    public UISprite priceSprite;

    public UILabel priceLbl;
    
    /// <summary>
    /// Icon id confirmed by the server; mCurrentId is the previewed choice that a change request
    /// sends.
    /// </summary>
    public int curHeadSpriteId;

    public GameObject changeBtn;
    public GameObject defaultBtn;

    private int mCurrentId;

	void Awake ()
	{
		curHeadSpriteId = PlayerModel.Instance.GetPlayer ().iconId;
		InitPageController ();
		InitRaceCheckboxes ();
	}
	
	void Start()
	{
		SelectPetHeadSprite(curHeadSpriteId);
		mCurrentId = curHeadSpriteId;
		ChangeButtonState(true);
	}

    private void SelectPetHeadSprite(int _petId)
    {
        if (_petId == 0)
        {
            SetBigIconToDefault();
            // This runs in Start, after Awake has set every checkbox's startsChecked to false, so
            // the first race box becomes the one that starts checked for the default face.
            _raceCheckboxList[0].startsChecked = true;
        }
        else
        {
            Pet _pet = DataCache.getDtoByCls<Pet>(_petId);
            // Unlike the default branch, this path sets no checkbox and only announces the race
            // through OnRaceActivated.
            OnRaceActivated(_pet.raceId);
            _pageController.SelectPetSprite(_petId);
        }
    }

    /// <summary>
    /// 把头像设置为初始
    /// </summary>
    private void SetBigIconToDefault()
    {
		NGUITools.SetActiveSelf (_petBigFaceSprite.gameObject ,false);
		NGUITools.SetActiveSelf (_petQualitySprite.gameObject ,false);
		NGUITools.SetActiveSelf (_faceSprite.gameObject ,true);
        if (PlayerModel.Instance.GetPlayer().gender == Gender.MALE) //male
        {
            _faceSprite.spriteName = "head_boy";
        }
        else
        {
            _faceSprite.spriteName = "head_girl";
        }
        NGUITools.SetActiveSelf(priceSprite.gameObject ,false);
        priceLbl.text = string.Empty;
    }

    void OnDestroy()
    {
        // Unhooks the callbacks so the page controller no longer calls into a destroyed component.
        _pageController.onPetItemSelected = null;
        _pageController.onPetReset = null;
    }

    /// <summary>
    /// 初始化头像组件
    /// </summary>
    private void InitPageController()
    {
        if (_pageController == null)
        {
            Debug.LogError("page controller == null");
            return;
        }

        _pageController.onPetItemSelected = OnPetItemSelected;
        _pageController.onPetReset = OnPetReset;
    }

    /// <summary>
    /// 点击不同头像后，取得该头像并装配进头像框
    /// </summary>
    /// <param name="petId_">点击头像对应的id</param>
    private void OnPetItemSelected(int petId_)
    {
        Pet pet = DataCache.getDtoByCls<Pet>(petId_);
        // An unknown id is logged and ignored, leaving mCurrentId and the preview unchanged.
        if (pet == null)
        {
            Debug.LogError(string.Format("Can't find pet (ID = {0})", petId_));
            return;
        }
        mCurrentId = petId_;

		NGUITools.SetActiveSelf (_faceSprite.gameObject ,false);
		NGUITools.SetActiveSelf (_petBigFaceSprite.gameObject ,true);
        PetFaceIcon1Loader.Instance.LoadToUITexture(_petBigFaceSprite, petId_, true);

		_petQualitySprite.gameObject.SetActive (true);
        _petQualitySprite.spriteName = GetPetQuality(pet);

		NGUITools.SetActiveSelf(priceSprite.gameObject ,true);
        // A nonzero gold price is shown; only when it is 0 does the silver price appear.
        if (pet.goldAmount != 0)
        {
            priceSprite.spriteName = "yuanbao";
            priceLbl.text = pet.goldAmount.ToString();
        }
        else
        {
            priceSprite.spriteName = "tongbei";
            priceLbl.text = pet.silverAmount.ToString();
        }
        // Selecting the already saved icon shows the default button instead of the change button.
        ChangeButtonState(petId_ == curHeadSpriteId);
    }

    private void ChangeButtonState(bool ifChangeDefault)
    {
        NGUITools.SetActiveSelf(changeBtn, !ifChangeDefault);
        NGUITools.SetActiveSelf(defaultBtn, ifChangeDefault);

        // The default button is shown but disabled when the preview is already the default face
        // (id 0), since reverting would change nothing.
        if (ifChangeDefault && mCurrentId == 0)
        {
            defaultBtn.GetComponent<UIButton>().isEnabled = false;
        }
        else
        {
            defaultBtn.GetComponent<UIButton>().isEnabled = true;
        }
    }

    /// <summary>
    /// 返回头像框属于哪种品质
    /// </summary>
    /// <param name="pet">获取该id对应的头像模版</param>
    /// <returns></returns>
    private string GetPetQuality(Pet pet)
    {
        // Pets with variety 0 are graded by level, all others by initCultivationId in bands of
        // three. Example: variety 0 and level 5 gives ItemQuality_3; variety 1 and
        // initCultivationId 7 gives ItemQuality_4; an initCultivationId above 15 gives
        // ItemQuality_7.
        if (pet.variety == 0)
        {
            if (pet.level <= 1)
            {
                return "ItemQuality_1";     // 灰色
            }
            else if (pet.level <= 4)
            {
                return "ItemQuality_2";     // 绿色
            }
            else if (pet.level <= 5)
            {
                return "ItemQuality_3";     // 蓝色
            }
            else if (pet.level <= 6)
            {
                return "ItemQuality_4";     // 紫色
            }
            else if (pet.level <= 8)
            {
                return "ItemQuality_5";     // 粉色
            }
            else
            {
                return "ItemQuality_6";     // 橙色
            }
        }
        else
        {
            if (pet.initCultivationId <= 3)
            {
                return "ItemQuality_2";     // 绿色
            }
            else if (pet.initCultivationId <= 6)
            {
                return "ItemQuality_3";     // 蓝色
            }
            else if (pet.initCultivationId <= 9)
            {
                return "ItemQuality_4";     // 紫色
            }
            else if (pet.initCultivationId <= 12)
            {
                return "ItemQuality_5";     // 粉色
            }
            else if (pet.initCultivationId <= 15)
            {
                return "ItemQuality_6";     // 橙色
            }
            else
            {
                return "ItemQuality_7";     // 神兽
            }
        }
    }

    private void OnPetReset()
    {
    }

    private void OnCloseBtnClock()
    {
        ProxyPlayerChangeHeadSprite.Close();
    }

    private void InitRaceCheckboxes()
    {
        // Requires at least nine checkboxes; the checkbox at index i reports race i + 1.
        InitOneRaceCheckbox(_raceCheckboxList[0], OnRaceCheckbox1Activate);

        InitOneRaceCheckbox(_raceCheckboxList[1], OnRaceCheckbox2Activate);

        InitOneRaceCheckbox(_raceCheckboxList[2], OnRaceCheckbox3Activate);

        InitOneRaceCheckbox(_raceCheckboxList[3], OnRaceCheckbox4Activate);

        InitOneRaceCheckbox(_raceCheckboxList[4], OnRaceCheckbox5Activate);

        InitOneRaceCheckbox(_raceCheckboxList[5], OnRaceCheckbox6Activate);

        InitOneRaceCheckbox(_raceCheckboxList[6], OnRaceCheckbox7Activate);

        InitOneRaceCheckbox(_raceCheckboxList[7], OnRaceCheckbox8Activate);

        InitOneRaceCheckbox(_raceCheckboxList[8], OnRaceCheckbox9Activate);
    }

    private void InitOneRaceCheckbox(UICheckbox checkbox_, UICheckbox.OnStateChange onStateChange_)
    {
        if (checkbox_ == null)
        {
            Debug.LogError("checkbox_ == null");
            return;
        }

        // Clears functionName and subscribes through onStateChange instead. Setting
        // optionCanBeNone to false means the checkbox's group cannot be left with none checked.
        checkbox_.functionName = string.Empty;
        checkbox_.onStateChange += onStateChange_;
        checkbox_.startsChecked = false;
        checkbox_.optionCanBeNone = false;
    }

    private void OnRaceCheckbox1Activate(bool state_)
    {
        // Each handler acts only on the checked transition, so unchecking the previous box does
        // not fire a second race change.
        if (state_)
        {
            OnRaceActivated(1);
        }
    }

    private void OnRaceCheckbox2Activate(bool state_)
    {
        if (state_)
        {
            OnRaceActivated(2);
        }
    }
    private void OnRaceCheckbox3Activate(bool state_)
    {
        if (state_)
        {
            OnRaceActivated(3);
        }
    }

    private void OnRaceCheckbox4Activate(bool state_)
    {
        if (state_)
        {
            OnRaceActivated(4);
        }
    }
    private void OnRaceCheckbox5Activate(bool state_)
    {
        if (state_)
        {
            OnRaceActivated(5);
        }
    }
    private void OnRaceCheckbox6Activate(bool state_)
    {
        if (state_)
        {
            OnRaceActivated(6);
        }
    }
    private void OnRaceCheckbox7Activate(bool state_)
    {
        if (state_)
        {
            OnRaceActivated(7);
        }
    }
    private void OnRaceCheckbox8Activate(bool state_)
    {
        if (state_)
        {
            OnRaceActivated(8);
        }

    }

    private void OnRaceCheckbox9Activate(bool state_)
    {
        if (state_)
        {
            OnRaceActivated(9);
        }
    }


    private void OnRaceActivated(int raceId)
    {
        Race race = DataCache.getDtoByCls<Race>(raceId);
        if (race != null)
        {
            // A race missing from the cache skips the log and the analytics event but still
            // notifies listeners.
            string text = string.Format("@点击图鉴界面的{0}类别", race.name);
            GameDebuger.Log(text);
            UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("图鉴"), text);
        }
        if (onRaceChanged != null)
        {
            onRaceChanged(raceId);
        }
    }

    private void OnChangeBtnClick()
    {
        // Sends the previewed id; the saved id and the buttons change only in OnChangeSuccessed.
        ServiceRequestAction.requestServer(com.obrevel.xy.services.PlayerService.alterIcon(mCurrentId),
            I18nMessagesManager.gettext("修改角色头像中"),
            OnChangeSuccessed,
            OnChangeFailed, null, null, null, null);
    }

    private void OnDefaultBtnClick()
    {
        // Sets the preview to 0 before sending, so on success the saved icon becomes the default
        // face.
        mCurrentId = 0;
        ServiceRequestAction.requestServer(com.obrevel.xy.services.PlayerService.alterIcon(mCurrentId),
            I18nMessagesManager.gettext("修改角色头像中"),
            OnChangeSuccessed,
            OnChangeFailed, null, null, null, null);
	}

	private void OnChangeSuccessed(cn.gecko.broadcast.GeneralResponse e)
	{
		TipManager.AddGreenTip (I18nMessagesManager.gettext ("头像更换成功"), -300);
		// Confirms the preview as the saved icon and redraws it, which for 0 restores the default
		// face.
		curHeadSpriteId = mCurrentId;
        SelectPetHeadSprite(curHeadSpriteId);
        ChangeButtonState(true);
	}
	
	private void OnChangeFailed(cn.gecko.broadcast.ErrorResponse e)
	{
		// On failure only a tip appears, and curHeadSpriteId and the buttons keep their previous
		// state.
		TipManager.AddRedTip (e.message.ToString ());
	}
}
