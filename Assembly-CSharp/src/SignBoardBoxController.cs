/*
 * Drives one day box on the daily check-in board. SetBoxData stores the reward entry, the player's
 * record and a selection callback, sets the day sprite from the entry id, and lets
 * JudgeHasAccmulate choose the state. Ids listed in receiveAccumulateDays show the received mark;
 * ids reached by accumulateCount are claimable and get a glow effect; all others show neither. The
 * effect is instantiated at most once per box and hidden by DeSwpanEffect, which also runs on
 * destroy, and a click passes the box to the callback.
 */
using UnityEngine;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;
/// <summary>
/// 每日签到盒子
/// 每种类型的箱子存在三种状态：1.已领取 2.可领取 3.不可领取
/// 每个箱子的状态是独立的
/// </summary>
public class SignBoardBoxController : MonoBehaviour
{
    /// <summary>
    /// 委托申明
    /// </summary>
    /// <param name="sign"></param> 
    public delegate void CallBackSelectBox(SignBoardBoxController sign);

    /// <summary>
    /// 被选择时的回调
    /// </summary>
    public CallBackSelectBox _callBackSelectBox;

    /// <summary>
    /// 可领取特效
    /// </summary>
    private const string effectAddress = "ArtResources/Prefabs/Effect/Common/Eff_game/eff_UI_IconEffects_002";

    /// <summary>
    /// 显示天数的精灵
    /// </summary>
    public UISprite dayCountSprite;

    /// <summary>
    /// 当天已经领取的的精灵
    /// </summary>
    public UISprite receivedSprite;
    
    public CheckInAccumulate _accumulate;
    private PlayerCheckInDto _playerCheckInDto;

    /// <summary>
    /// 该箱子是否需要加特效
    /// 即证明物品可以领取
    /// </summary>
    public bool _hasAccmulate = false;

    private GameObject effectObj;

    public bool hadEffectObj = false;


    public void SetBoxData(CheckInAccumulate accumulate, PlayerCheckInDto playerCheckInDto, CallBackSelectBox callBackSelectBox)
    {
        // A null entry or record leaves the box unchanged, including any earlier callback.
        if (accumulate == null)
            return;
        if (playerCheckInDto == null)
            return;
        _accumulate = accumulate;
        _playerCheckInDto = playerCheckInDto;
        _callBackSelectBox = callBackSelectBox;

        // Without a day sprite the data is stored, but no state is applied.
        if (dayCountSprite == null)
        {
            return;
        }

        // The sprite name is the entry id as text, e.g. id 7 uses sprite "7".
        dayCountSprite.spriteName = accumulate.id.ToString();
        dayCountSprite.MakePixelPerfect();

        JudgeHasAccmulate(_playerCheckInDto);
    }

    /// <summary>
    /// 判断箱子是否有累积物品未领取并切换不同的状态
    /// </summary>
    /// <param name="playerCheckInDto"></param>
    public void JudgeHasAccmulate(PlayerCheckInDto playerCheckInDto)
    {
        if (playerCheckInDto == null)
        {
            return;
        }
        _playerCheckInDto = playerCheckInDto;

        //已领取
        if (_playerCheckInDto.receiveAccumulateDays.IndexOf(_accumulate.id) != -1)
        {
            _hasAccmulate = false;
            //切换对应的状态
            SetRecivedSprite(true);
            return;
        }
        SetRecivedSprite(false);

        //未领取
        if (_playerCheckInDto.accumulateCount >= _accumulate.id)
        {
            //可领取
            _hasAccmulate = true;

            //装载特效
            if (hadEffectObj == true)
            {
                return;
            }
            hadEffectObj = true;
			if (effectObj == null)
			{
	            // The effect prefab is loaded and instantiated under this box only on first need;
	            // later calls just reactivate the kept instance.
	            UnityEngine.Object eff = ResourceLoader.Load(effectAddress, "prefab") as GameObject;
	            if (eff == null)
	            {
	                GameDebuger.Log("can't find eff_UI_IconEffects_002");
	                return;
	            }
	            effectObj = NGUITools.AddChild(this.gameObject, eff as GameObject);
                LoadFinish(); 
			}
            else
            {
                effectObj.SetActive(true);
            }

            return;
        }
    }

    /// <summary>
    /// 切换领取回执
    /// </summary>
    /// <param name="b"></param>
    public void SetRecivedSprite(bool b)
    {
        if (receivedSprite == null)
        {
            return;
        }
        receivedSprite.gameObject.SetActive(b);
    }

    void LoadFinish()
    {
        effectObj.SetActive(true);
        // Centres the effect on the box at a 40 by 40 scale.
        effectObj.transform.localScale = new Vector3(40f, 40f, 1);
        effectObj.transform.localPosition = Vector3.zero;
        effectObj.transform.localRotation = new Quaternion(0, 180, 0, 0);
    }

    void OnClick()
    {
        if (_callBackSelectBox != null)
        {
            _callBackSelectBox(this);
        }
    }

    void OnDestroy()
    {
        DeSwpanEffect();
    }

    /// <summary>
    /// Also clears _hasAccmulate, so the box reads as not claimable until JudgeHasAccmulate runs
    /// again.
    /// </summary>
    public void DeSwpanEffect()
    {
		if (effectObj != null)
		{
            effectObj.SetActive(false);
		}
        hadEffectObj = false;
        _hasAccmulate = false;
    }
}
