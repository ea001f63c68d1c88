/*
 * Applies VIP updates. For the local player, the player model takes the whole DTO. For another
 * player, the update is applied only if that player is cached in the current scene; then both the
 * model and the cached copy take the DTO.
 */
using System;
using com.obrevel.xy.modules.player.dto;

public class VipNotifyListener : BaseDtoListener
{
	public VipNotifyListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(VipDto);
	}

	public override void process(object dto)
	{
		VipDto _notify = dto as VipDto;
		if (PlayerModel.Instance.GetPlayerId() == _notify.playerId) //处理玩家的vip称号
        {
            PlayerModel.Instance.UpdateVip(_notify);
        }
        else
        {
		    SimpleXYPlayerDto _xyDto = WorldManager.Instance.getWorldModel().GetSimpleXYPlayerDto(_notify.playerId);
		    if (_xyDto != null)
		    {
                //处理同场景玩家的vip称号
                PlayerModel.Instance.UpdateOtherPlayerVip(_notify);
                _xyDto.vip = _notify;
            }
        }
	}
}
