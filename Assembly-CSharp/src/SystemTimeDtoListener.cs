/*
 * Syncs the client clock to the server time, then turns that same time into a DateTime so the
 * player model can choose the day/night index from it.
 */
using System;
using com.obrevel.xy.modules.player.dto;

public class SystemTimeDtoListener : BaseDtoListener
{
	public SystemTimeDtoListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{		
		return typeof(ServerTimeDto);
	}

	public override void process(object dto)
	{
		ServerTimeDto _serverTimeDto = dto as ServerTimeDto;
		SystemTimeManager.Instance.UpdateTime(_serverTimeDto.time);

        DateTime _serverDate = DateUtil.getDateTime(_serverTimeDto.time);

        PlayerModel.Instance.UpdateDayNightIndexWithDateTime(_serverDate);
	}
}
