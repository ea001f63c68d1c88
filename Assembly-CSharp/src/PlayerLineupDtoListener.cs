/*
 * Replaces the player's pet lineup with the one sent by the server and passes it to the pet cage
 * model. A message that is not a LineupDto is ignored.
 */
using System;
using com.obrevel.xy.modules.pet.dto;

public class PlayerLineupDtoListener : BaseDtoListener
{
	public PlayerLineupDtoListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(LineupDto);
	}

	public override void process(object dto)
	{
		LineupDto _lineupDto = dto as LineupDto;
        if (_lineupDto == null)
        {
            return;
        }
		PlayerModel.Instance.ResetPlayerLineupDto(_lineupDto);
		PetCageModel.Instance.UpdatePetDtoWhenTowerInAutoGame(_lineupDto);
	}
}
