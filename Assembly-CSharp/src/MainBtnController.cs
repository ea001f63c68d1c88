/*
 * Controls the main screen's expandable button bar. Start hooks player-data and plot-finish events
 * to refresh the buttons, installs tip-mark setters as callbacks on several model singletons,
 * applies the current red-dot states and opens the bar; OnDestroy detaches the events. Opening
 * shows each button by mode and permission through Open. When StandAloneModel.getCurrMode() is
 * true, a single toggle sprite is rewired between OnStateChangeToOpen and OnStateChangeToClose;
 * otherwise separate open and close buttons are swapped. refreshMode switches the mode-specific
 * widgets and the group position, then reopens the bar.
 */
using UnityEngine;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.modules.player.dto;

public class MainBtnController : MonoBehaviour
{
    public UnityEngine.GameObject dongfu;
    public UnityEngine.GameObject petCatch;
    public UnityEngine.GameObject openBtn;                      // 联机模式下主界面的  打开按钮
    public UnityEngine.GameObject closeBtn;                     // 联机模式下主界面的  关闭按钮
    public UISprite openCloseBtn_offline;                       // 单机模式下主界面的  打开关闭按钮
    public UnityEngine.GameObject openGroup;                    // 打开按钮容器节点
    public UIGrid btnGroup;                                     // 打开按钮组（主界面>打开按钮容器>打开按钮组）
    public UISprite btnGroupBg_offline;                         // 单机模式下主界面的里容纳打开按钮组的背景
    public bool isopen;                                         // 是否打开

    public UnityEngine.GameObject intensifyBtn;                 // 锻造按钮
    public UnityEngine.GameObject equipmentBtn;                 // 装备按钮
    public UnityEngine.GameObject skillBtn;                     // 技能按钮
    public UnityEngine.GameObject petBtn;                       // 猎人按钮
    public UnityEngine.GameObject lineUp_offline;               // 单机-阵型按钮
    public UnityEngine.GameObject guildBtn;                     // 帮派按钮
    public UnityEngine.GameObject shopBtn;                      // 商城按钮
    public UnityEngine.GameObject btnTipMark;                   // 按钮提示标记（指代操作栏的打开按钮，按钮后的小红点）
    public UnityEngine.GameObject dongfuTipMark;
    public UnityEngine.GameObject xuyuanTipMark;
    public UnityEngine.GameObject petTipMark;
    public UnityEngine.GameObject petTipMark_offline;
    public UnityEngine.GameObject packTipMark;               // 背包顶层界面（PackUITotal）的改变镶嵌宝石按钮


    void Start()
    {
        openGroup.SetActive(false);

        // 侦听玩家升级消息
        PlayerModel.Instance.OnPlayerDtoInit += OnPlayerUpgrade;
        PlayerModel.Instance.OnPlayerUpgrade += OnPlayerUpgrade;

        // 侦听界面红点消失感叹号
        SceneStoryManager.Instance.OnPlotFinish += OnPlotFinish;
        // These are plain assignments, so each replaces whatever callback that field held before.
        BaseUIInfoManager.Instance._callBackMenuTipMarkState = SetBtnTipMarkActive;
        BaseUIInfoManager.Instance._callDongfuTipMarkState = SetDongfoTipMarkActive;
        PetLineupSkillUIInfoModel.Instance._callBackTipMarkState = SetPetBtnTipMarkActive;
        // 背包顶层界面（PackUITotal）改变镶嵌宝石按钮提示
        PacketModel.Instance._callBackTipMarkState = SetPackBtnTipMarkActive;

        // Sets each mark from its model's current state right away instead of waiting for a
        // callback.
        SetBtnTipMarkActive(BaseUIInfoManager.Instance.JudgeMenuTipMark());
        SetDongfoTipMarkActive(BaseUIInfoManager.Instance.JudgeDongfuTipMark());

        SetXuanyuanTipMarkActive(PetDrawExUIInfoModel.Instance.showTipMark);
        SetPetBtnTipMarkActive(PetLineupSkillUIInfoModel.Instance.showTipMark);

        SetPackBtnTipMarkActive(PacketModel.Instance.IsFull());

        // The bar therefore starts open, even though openGroup was hidden at the top of Start.
        OnStateChangeToOpen();
    }


    void OnDestroy()
    {
        PlayerModel.Instance.OnPlayerDtoInit -= OnPlayerUpgrade;
        PlayerModel.Instance.OnPlayerUpgrade -= OnPlayerUpgrade;
        SceneStoryManager.Instance.OnPlotFinish -= OnPlotFinish;

        // Clears the BaseUIInfoManager and PetLineupSkillUIInfoModel callbacks so those singletons
        // stop calling into this destroyed component.
        BaseUIInfoManager.Instance._callBackMenuTipMarkState = null;
        BaseUIInfoManager.Instance._callDongfuTipMarkState = null;
        PetLineupSkillUIInfoModel.Instance._callBackTipMarkState = null;
    }

    public void refreshMode(bool isNormalMode)
    {
        // 是否隐藏东服按钮，单机模式屏蔽联机功能
        dongfu.SetActive(isNormalMode);
        // The pet-catch button needs both this mode and a passing liangYiMen permission check.
        petCatch.SetActive(isNormalMode && FunctionPermissionConst.liangYiMen(false));

        // 联机模式不显示开闭按钮
        openBtn.SetActive(isNormalMode);
        closeBtn.SetActive(isNormalMode);
        openCloseBtn_offline.gameObject.SetActive(!isNormalMode);
        btnGroupBg_offline.gameObject.SetActive(!isNormalMode);

        // Only x changes, to 110 in one mode and 44 in the other; the group's y and z are kept.
        Vector3 pos = openGroup.transform.localPosition;
        if (isNormalMode)
        {
            pos.x = 110;
        }
        else
        {
            pos.x = 44;
        }
        openGroup.transform.localPosition = pos;
        // OnStateChangeToOpen branches on StandAloneModel.getCurrMode(), not on isNormalMode. When
        // getCurrMode() is false, it hides openBtn and shows closeBtn right after the lines above
        // showed both.
        OnStateChangeToOpen();
    }

    private void SetBtnTipMarkActive(bool b)
    {
        if (btnTipMark == null)
        {
            return;
        }

        btnTipMark.SetActive(b);
    }

    private void SetDongfoTipMarkActive(bool b)
    {
        if (dongfuTipMark == null)
        {
            return;
        }
        dongfuTipMark.SetActive(b);
    }

    private void SetXuanyuanTipMarkActive(bool b)
    {
        if (xuyuanTipMark == null)
        {
            return;
        }
        xuyuanTipMark.SetActive(b);
    }

    private void SetPetBtnTipMarkActive(bool b)
    {
        // Only the mark for the current mode is set; the other mode's mark keeps its old state.
        if (StandAloneModel.getCurrMode() && petTipMark_offline != null)
        {
            petTipMark_offline.SetActive(b);
        }
        else if(!StandAloneModel.getCurrMode() && petTipMark != null)
        {
            petTipMark.SetActive(b);
        }
    }

    private void SetPackBtnTipMarkActive(bool b)
    {
        if (packTipMark != null)
        {
            packTipMark.SetActive(b);
        }
    }

    /// <summary>
    /// Each button is shown only when its mode matches and its check passes. Equipment, skill and
    /// line-up need getCurrMode() true, while the intensify, pet, guild and shop buttons need it
    /// false. The guild button checks guild membership instead of a permission.
    /// </summary>
    private void Open()
    {
        if (intensifyBtn != null)
        {
            NGUITools.SetActiveSelf(intensifyBtn, !StandAloneModel.getCurrMode() && FunctionPermissionConst.intensify(false, null));// 锻造
        }
        if (equipmentBtn != null)
        {
            NGUITools.SetActiveSelf(equipmentBtn, StandAloneModel.getCurrMode() && FunctionPermissionConst.equipOpen(false, null));// 装备
        }
        if (skillBtn != null)
        {
            NGUITools.SetActiveSelf(skillBtn, StandAloneModel.getCurrMode() && FunctionPermissionConst.petSkill());// 技能
        }
        if (petBtn != null)
        {
            NGUITools.SetActiveSelf(petBtn, !StandAloneModel.getCurrMode() && FunctionPermissionConst.pet());// 猎人
        }
        if (lineUp_offline != null)
        {
            NGUITools.SetActiveSelf(lineUp_offline, StandAloneModel.getCurrMode() && FunctionPermissionConst.petTeam());// 阵型
        }
        if (guildBtn != null)
        {
            NGUITools.SetActiveSelf(guildBtn, !StandAloneModel.getCurrMode() && PlayerModel.Instance.hasGuild());// 帮派
        }
        if (shopBtn != null)
        {
            NGUITools.SetActiveSelf(shopBtn, !StandAloneModel.getCurrMode() && FunctionPermissionConst.mall());// 商店
        }

        // Lays the grid out again after the visibility changes above.
        btnGroup.Reposition();

        // 单机模式下：根据图标数量微调背后底图的长度
        if (StandAloneModel.getCurrMode())
        {
            // The width counts the equipment icon plus one for each passing petSkill and petTeam
            // check, then adds one slot. Both passing gives iconNum 3 and an x scale of 90 * 4 =
            // 360; neither passing gives 180. The y and z scale are kept.
            int iconNum = 1;    // 默认有一个“装备”
            if (FunctionPermissionConst.petSkill()) { iconNum++; }
            if (FunctionPermissionConst.petTeam()) { iconNum++; }
            btnGroupBg_offline.transform.localScale = new Vector3(90 * (iconNum + 1), btnGroupBg_offline.transform.localScale.y, btnGroupBg_offline.transform.localScale.z);
        }
    }

    void OnEnable()
    {
        // Re-lays out the grid when this component is enabled again, but only if the group is
        // showing.
        if (openGroup.activeSelf)
        {
            btnGroup.Reposition();
        }
    }

    private void Close()
    {
        openGroup.SetActive(false);
    }

    public void OnStateChangeToOpen()
    {
        isopen = true;
        openGroup.SetActive(true);

        // Here one sprite both opens and closes: its UIButtonMessage is pointed at this object
        // with OnStateChangeToClose, so the next click closes the bar, and the sprite name is
        // switched to match.
        if (StandAloneModel.getCurrMode())
        {
            openCloseBtn_offline.spriteName = "alone_icon_jiantou2";
            openCloseBtn_offline.gameObject.GetComponent<UIButtonMessage>().target = gameObject;
            openCloseBtn_offline.gameObject.GetComponent<UIButtonMessage>().functionName = "OnStateChangeToClose";
        }
        else
        {
            // The other mode uses two buttons, so opening hides openBtn and shows closeBtn.
            NGUITools.SetActiveSelf(openBtn, false);
            NGUITools.SetActiveSelf(closeBtn, true);
        }

        Open();
    }

    /// <summary>
    /// Mirrors OnStateChangeToOpen: it hides the group, points the toggle back at
    /// OnStateChangeToOpen when getCurrMode() is true, and otherwise shows openBtn and hides
    /// closeBtn. It leaves the individual buttons alone, since Open sets them again on the next
    /// opening.
    /// </summary>
    void OnStateChangeToClose()
    {
        isopen = false;
        openGroup.SetActive(false);
        
        if (StandAloneModel.getCurrMode())
        {
            openCloseBtn_offline.spriteName = "alone_icon_jiantou1";
            openCloseBtn_offline.gameObject.GetComponent<UIButtonMessage>().target = gameObject;
            openCloseBtn_offline.gameObject.GetComponent<UIButtonMessage>().functionName = "OnStateChangeToOpen";
        }
        else
        {
            NGUITools.SetActiveSelf(openBtn, true);
            NGUITools.SetActiveSelf(closeBtn, false);
        }
    }

    /// <summary>
    /// Handles both player-data initialisation and upgrades. Button visibility is recomputed only
    /// while the group is showing, since opening the bar runs Open anyway.
    /// </summary>
    void OnPlayerUpgrade(XYPlayerDto dto)
    {
        if (openGroup.activeSelf)
        {
            Open();
        }
    }

    /// <summary>
    /// plotId is not used; any finished plot refreshes the buttons while the group is open.
    /// </summary>
    private void OnPlotFinish(int plotId)
    {
        if (openGroup.activeSelf)
        {
            Open();
        }
    }

    void OnOpenDongfu()
    {
        UIManager.Instance.UIState = UIManager.UI_STATE.DONGF_UI;
    }

    void OnOpenPetDraw()
    {
        // 玄音召唤 圣器召唤
        ProxyPetDrawModule.Open(null);
    }

    void OnTJButtonClicked()
    {
        ProxyPetHandbookModule.Open();
    }

    void OnOpenIntensifyEquip()
    {
        ProxyMainModule.OpenIntensifyEquip();
    }

    void OnOpenPetSkill()
    {
        // Looks up the object named MainUIObject; when JiNengeff() returns true, the circle effect
        // on its jineng widget is turned off. The skill panel opens whether or not the object was
        // found.
        GameObject uiInstance = GameObject.Find("MainUIObject");
        if (uiInstance != null)
        {
            PlayerInfoPaneController playerInfoPane = uiInstance.GetComponent<PlayerInfoPaneController>();
            if (playerInfoPane.JiNengeff()) 
            {
                playerInfoPane.jineng.SetCircleActive(false);
            }
        }
        ProxyMainModule.OpenPetSkill();
    }
    void OnOpenPetCage()
    {
        // Follows the same pattern as OnOpenPetSkill for the friend widget, with a null check on
        // the component as well.
        GameObject uiInstance = GameObject.Find("MainUIObject");
        PlayerInfoPaneController playerInfoPane = null;
        if (uiInstance != null)
        {
            playerInfoPane = uiInstance.GetComponent<PlayerInfoPaneController>();
        }
        if (playerInfoPane != null && playerInfoPane.Friendeff()) {
            playerInfoPane.friend.SetCircleActive(false);
        }
        ProxyMainModule.OpenPetCage();
    }

    void OnOpenPlayerInfo()
    {
        ProxyMainModule.OpenPlayerInfo();
    }

    void OnOpenPacket()
    {
        ProxyMainModule.OpenPacket();
    }

    void OnOpenPacketEquipment()
    {
        ProxyMainModule.OpenPacketEquipment();
    }

    void OnOpenGuild()
    {
        ProxyMainModule.OpenGuild();
    }

}
