/*
 * Turns the full wealth snapshot sent by the server into a change for each currency, measured
 * against the stored snapshot. It reports some of these changes as tips and as payment analytics,
 * then stores the new snapshot. The changes must be worked out before UpDateWealth, because that
 * call replaces the stored values they are measured from.
 */
using System;
using com.obrevel.xy.modules.goods.data;
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.dto;

public class WealthNotifyListener : BaseDtoListener
{
	public WealthNotifyListener()
		: base()
	{
	}
	
	protected override Type getDtoClass()
	{
        return typeof(WealthNotify);
	}
	
	public override void process(object dto)
	{
		WealthNotify _notify = dto as WealthNotify;
        WealthNotify _inventNotify = PlayerModel.Instance.GetWealth();

        // Each change is the new value minus the stored one. Gold of 150 over a stored 100 gives
        // 50, shown as a gain; 70 gives -30, shown as spent.
        int _goldChange = _notify.gold - _inventNotify.gold;
        int _silverChange = _notify.silver - _inventNotify.silver;
        int _pointChange = _notify.point - _inventNotify.point;
        int _copperChange = _notify.copper - _inventNotify.copper;
        int _pactChange = _notify.pact - _inventNotify.pact;

        // Gold gains with trace id 5 are sent to payment tracking, with an id made from the player
        // id and the UTC timestamp. The amount uses integer division, so a gain of 55 gold reports
        // 5.
        if ((_goldChange > 0) && (_notify.traceTypeId == 5))
        {
            string _tranID = PlayerModel.Instance.GetPlayer().id + "_" +
                             SystemTimeManager.Instance.GetUTCTimeStamp().ToString();

            UmengAnalyticsHelper.trackPay(_tranID, _goldChange / 10);
        }

        // Gold and silver tips show only when the trace type asks for tips. The point, pact and
        // copper gains below do not check this, and copper is skipped for trace id 4101.
        if (_notify.traceType.tip)
        {
            if (_goldChange < 0)
            {
                TipManager.AddRedTip(string.Format(I18nMessagesManager.gettext("花费元宝:{0}"), System.Math.Abs(_goldChange)));
            }
            if (_goldChange > 0)
            {
                TipManager.AddGreenTip(string.Format(I18nMessagesManager.gettext("获得元宝:{0}"), System.Math.Abs(_goldChange)), -68);
            }

            if (_silverChange < 0)
            {
                TipManager.AddRedTip(string.Format(I18nMessagesManager.gettext("花费铜贝:{0}"), System.Math.Abs(_silverChange)));
            }
            if (_silverChange > 0)
            {
                TipManager.AddGreenTip(string.Format(I18nMessagesManager.gettext("获得铜贝:{0}"), System.Math.Abs(_silverChange)), -68);
            }
        }

        if (_pointChange > 0)
		{
            TipManager.AddGreenTip(string.Format(I18nMessagesManager.gettext("获得体力:{0}"), Math.Abs(_pointChange)), -68);
		}

        if (_pactChange > 0)
        {
            TipManager.AddGreenTip(string.Format(I18nMessagesManager.gettext("获得契印力:{0}"), Math.Abs(_pactChange)), -68);
        }

        if (_notify.traceTypeId != 4101 && _copperChange > 0)
        {
            TipManager.AddGreenTip(string.Format(I18nMessagesManager.gettext("获得凌云签:{0}"), Math.Abs(_copperChange)), -68);
        }

        PlayerModel.Instance.UpDateWealth(_notify);
	}

    /// <summary>
    /// Adds intimacy points to a pet and caps the result at the value read from base factor 1252.
    /// For example, 95 + 10 with a cap of 100 stores 100.
    /// </summary>
    private void addIntimate(PetDto dto, int point) {
        dto.intimate += point;
        int maxIntimate = (int)AppUtils.getBaseFactor(1252, 0f);
        //此时主角宠物的亲密度已经上限了
        if (dto.intimate > maxIntimate) {
            dto.intimate = maxIntimate;
        }
    }
}
