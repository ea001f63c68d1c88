/*
 * Singleton store for month-card data from two sources. Setup builds the card-type pay items and
 * their prices from PayInfoModel. The player's owned cards are replaced either by the enter
 * request's response or by SetPlayerMonthDto. Both of those paths raise OnRecevePlayerMonthDto
 * after replacing the list, and MonthCardCell rows refresh through that event.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.active.dto;
using com.obrevel.xy.services;

public class MonthCardModel
{
    public Action OnRecevePlayerMonthDto;

    private Dictionary<int, float> idRmbDic;
    private List<PayItemVO> voList;

    private List<MonthCardDto> dtoList;

    public MonthCardModel()
    {
    }

    private static readonly MonthCardModel _instance = new MonthCardModel();
    public static MonthCardModel Instance
    {
        get
        {
            return _instance;
        }
    }

    public bool checkIfHasReward()
    {
        // Returns true as soon as any owned card still has reward false; an empty or null list
        // gives false.
        if (dtoList != null && dtoList.Count > 0)
        {
            for (int i = 0; i < dtoList.Count; i++)
            {
                if (!dtoList[i].reward)
                {
                    return true;
                }
            }
            return false;
        }
        return false;
    }

    public void SetupPlayerMonthCardInfo()
    {
        GeneralRequest req = MonthCardService.enter();
        ServiceRequestAction.requestServer(req, "请求月卡信息", OnDtoGetSuccess, OnDtoGetError);
    }

    void OnDtoGetSuccess(GeneralResponse e)
    {
        PlayerMonthCardDto dto = e as PlayerMonthCardDto;
        dtoList = dto.monthCards;

        if (OnRecevePlayerMonthDto != null)
        {
            OnRecevePlayerMonthDto();
        }
    }

    void OnDtoGetError(ErrorResponse e)
    {
        Debug.LogError("MonthcCardModel : Get dto error");
    }

    public void Setup()
    {
        // The price map is rebuilt on every Setup, and Add throws if two card pay items share an
        // itemId.
        idRmbDic = new Dictionary<int, float>();
        voList = PayInfoModel.Instance.GetPayInfoVO().GetBodys(PayInfoVO.InfoType.CARD);

        if (voList != null && voList.Count > 0)
        {
            foreach (PayItemVO item in voList)
            {
                idRmbDic.Add(item.itemId, item.rmb);
            }
        }
    }

    public bool HasPrice(int id)
    {
        return idRmbDic.ContainsKey(id);
    }

    /// <summary>
    /// Throws for an id that is not in the map, so check HasPrice first; both methods need Setup to
    /// have run.
    /// </summary>
    public float GetPrice(int id)
    {
        return idRmbDic[id];
    }

    public List<PayItemVO> GetMonthCardList()
    {
        return voList;
    }

    public List<MonthCardDto> GetPlayerInfoList()
    {
        return dtoList;
    }

    public void SetPlayerMonthDto(PlayerMonthCardDto _dto)
    {
        dtoList = _dto.monthCards;

        if (OnRecevePlayerMonthDto != null)
        {
            OnRecevePlayerMonthDto();
        }
    }
}
