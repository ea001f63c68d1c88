/*
 * Hands each PlayerMonthCardDto to MonthCardModel. While MonthCardModel.Instance is null, the dto
 * is dropped.
 */
using System;
using com.obrevel.xy.modules.active.dto;
using UnityEngine;
using com.obrevel.xy.services;

public class PlayerMonthCardDtoListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(PlayerMonthCardDto);
    }

    public override void process(object dto)
    {
        PlayerMonthCardDto info = dto as PlayerMonthCardDto;
        if (MonthCardModel.Instance != null) 
        {
            MonthCardModel.Instance.SetPlayerMonthDto(info);
        }            
    }
}
