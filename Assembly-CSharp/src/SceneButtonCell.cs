/*
 * Represents one scene on the world map: it is shown only when explored, flickers while the player
 * is in that scene, and on click offers to teleport there. SetData must be called with the scene's
 * data before a click, since OnClick reads the stored DTO and area data. A click runs a chain of
 * checks and asks for confirmation, then closes the map window and sends the transmit request.
 */
using UnityEngine;
using com.obrevel.xy.modules.scene.data;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.services;
using com.obrevel.xy.modules;

public class SceneButtonCell : MonoBehaviour
{
	public int SceneId;
	/// <summary>
	/// This field is static, so every cell shares it, and each cell's Start writes its own isSecond
	/// into it.
	/// </summary>
	public static bool isGuide = true;
    AreaMapDto _areaMapDtoDto;
    AreaMapSceneDto _dto;
    bool _isHere;
    bool _isFnOpen;
    bool _flicker;
    bool isSecond = true;
	// Use this for initialization
	void Start ()
	{
		if(SceneId == 1210)
			gameObject.name = "SceneButton_Guide";
		else
			gameObject.name = "SceneButton";
		GetComponentInChildren<UISprite>().spriteName = SceneId.ToString();
		isGuide = isSecond;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	void OnClick()
	{
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("世界地图"), I18nMessagesManager.gettext("使用点击世界地图上的场景名称使用土遁术"));
        // Checks run in order: skill learned, scene explored, not escorting. The first failure
        // shows its tip and stops.
        if (!_isFnOpen)
        {
            TipManager.AddGreenTip(I18nMessagesManager.gettext("当前还没学会遁地术"), -68);
            return;
        }
        if (!_dto.explored)
        {
            TipManager.AddGreenTip(I18nMessagesManager.gettext("该场景未探索"), -68);
            return;
        }
        if (MissionGuidePathFinder.Instance.InEscortMark)
        {
            TipManager.AddRedTip(I18nMessagesManager.gettext("您现在正在运镖，无法使用遁术"));
            return;
        }
		SceneMap sc = DataCache.getDtoByCls<SceneMap>(SceneId);
        if (sc != null)
        {
            WindowManager.openConfirmWindowUserDefault(sc.provinceMap.name, sc.description, I18nMessagesManager.gettext("遁地"),
                () =>
                {
                    if (_isHere)
                    {
                        TipManager.AddGreenTip(I18nMessagesManager.gettext("您已经在该场景中"), -68);
                        return;
                    }
                    // Remaining free transmits are the VIP allowance minus transimitTimes. E.g. 3
                    // − 3 = 0 requires the silver fee check, and a failed check cancels. With no
                    // allowance, this step is skipped.
                    if (PlayerModel.Instance.GetVip().vip.freeTransmitTimes > 0)
                    {

                        int surplusCount = PlayerModel.Instance.GetVip().vip.freeTransmitTimes - _areaMapDtoDto.transimitTimes;
                        if (surplusCount <= 0)
                        {
                            if (!AppUtils.CheckSilverPass(AppUtils.GetStaticConfigValue(XYStaticConfigs.TRANSMIT_FEE), null))
                                return;
                        }
                    }
                    ProxyMapAndScenesModule.Close();
                    ServiceRequestAction.requestServer(SceneService.transmit(SceneId), I18nMessagesManager.gettext("遁地中"), DunDi);
                }, I18nMessagesManager.gettext("取消"));
        }
	}

    /// <summary>
    /// 土遁
    /// </summary>
    private void DunDi(GeneralResponse e)
    {
        // isSecond is cleared only after a transmit reply, and isGuide picks it up only when a
        // cell's Start runs.
        isSecond = false;
    }

    public void SetData(AreaMapSceneDto dto, bool isHere, bool isFnOpen,AreaMapDto areaMapDtoDto)
    {
        _dto = dto;
        _isFnOpen = isFnOpen;
        _areaMapDtoDto = areaMapDtoDto;

        // A missing DTO hides the button, so it cannot be clicked with no data.
        if (_dto == null)
        {
            GameDebuger.Log("@返回数据有误缺少数据,可能为该场景没有开放 id = " + SceneId);
            gameObject.SetActive(false);
            return;
        }
        gameObject.SetActive(true);
        SetExplored(_dto.explored);
        SetIsHere(isHere);
    }

    public void SetExplored(bool b)
    {
        UISprite sprte = GetComponentInChildren<UISprite>();
        if (sprte == null)
        {
            return;
        }

        // The fog object named after the scene id is shown while the scene is unexplored and
        // hidden once explored, the reverse of the button itself.
        GameObject remote = GameObject.Find("Fog_" + _dto.sceneId);
        if (b)
        {
            gameObject.SetActive(true);
            if (remote != null)
            {
                remote.SetActive(false);
            }
        }
        else
        {
            gameObject.SetActive(false);
            if (remote != null)
            {
                remote.SetActive(true);
            }
        }
    }

    public void SetIsHere(bool b)
    {
        _isHere = b;
        
        if (_isHere)
        {
            Play();
        }
        else
        {
            Stop();
        }
    }

    public void Play()
    {
        // _flicker starts true, so the first tick runs at once and turns the sprite grey; after
        // that it alternates every 0.5 s.
        _flicker = true;
        InvokeRepeating("flicker", 0.0f, 0.5f);
    }
    private void flicker()
    {
        _flicker = !_flicker;
        handleFlicker(_flicker);
    }
    public void handleFlicker(bool b)
    {
        UISprite sprte = GetComponentInChildren<UISprite>();

        if (sprte == null)
        {
            return;
        }

        if (b)
        {
            sprte.color = new Color(1f, 1f, 1f);
        }
        else
        {
            sprte.color = new Color(143f / 255, 143f / 255, 143f / 255);
        }
    }

    public void Stop()
    {
        // Cancelling leaves the sprite at whichever color the last tick set.
        CancelInvoke("flicker");
    }

}
