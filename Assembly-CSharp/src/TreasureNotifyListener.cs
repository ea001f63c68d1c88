/*
 * Passes player treasure DTOs on through the static OnTreasureNotify event. A message of any other
 * type is logged as an error and dropped, and nothing is raised when no handler is attached.
 */
using System;
using com.obrevel.xy.modules.treasure.dto;
using UnityEngine;

public class TreasureNotifyListener : BaseDtoListener
{
    public delegate void TreasureNotify(PlayerTreasureDto treasureDto_);

    /// <summary>
    /// Declared as an event, so outside code can only add or remove handlers.
    /// </summary>
    public static event TreasureNotify OnTreasureNotify;

    public TreasureNotifyListener()
        : base()
    {
    }

    protected override Type getDtoClass()
    {
        return typeof (PlayerTreasureDto);
    }

    public override void process(object message)
    {
        if (!(message is PlayerTreasureDto))
        {
            Debug.LogError("message is not PlayerTreasureDto!");
            return;
        }
        PlayerTreasureDto _playertreasure = message as PlayerTreasureDto;
        if (OnTreasureNotify != null)
        {
            OnTreasureNotify(_playertreasure);
        }
    }
}
