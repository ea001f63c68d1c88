/*
 * Applies a buff add or remove notification to the local hero. An opType of 1 adds the buff, 2
 * removes it, and any other value is ignored. Buffs 1001 and 1009 also change hero speed. Buff
 * 1001 also sets or clears the escort flags and drives the escort UI in the path finder and buff
 * control.
 */
using System;
using com.obrevel.xy.modules.player.dto;

public class PlayerBuffNotifyListener : BaseDtoListener
{
	public PlayerBuffNotifyListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(PlayerBuffNotify);
	}

	public override void process(object dto)
	{
		PlayerBuffNotify _notify = dto as PlayerBuffNotify;

		if (1 == _notify.opType)//增加
		{
			PlayerBuffControl.Instance.ShowPlayerUIBuffMark(_notify);

			if (_notify.buffId == 1001 || _notify.buffId == 1009)
			{
				// effect is scaled by 10000, so an effect of 2000 adds 0.2 to the hero speed.
				WorldManager.Instance.GetHeroView().GetComponent<PlayerView>().ChangePlayerSpeed(_notify.effect / 10000.0f);
			}

            if (_notify.buffId == 1001)
            {
                //护送 验证有护送buff
                MissionGuidePathFinder.Instance.InMovingEscort = true;
                MissionGuidePathFinder.Instance.InEscortMark = true;
                PlayerBuffControl.Instance.ShowPlayerEscortContainer(_notify, true);
            }

            PlayerBuffControl.Instance.UpdateAddPlayerbuffs(_notify);
		}

		else if (2 == _notify.opType)//删除
		{
			if (_notify.buffId == 1001 || _notify.buffId == 1009)
			{
				// Same scale as on add but negated, so an effect of 2000 gives -0.2 and undoes the
				// earlier change.
				WorldManager.Instance.GetHeroView().GetComponent<PlayerView>().ChangePlayerSpeed(-1 * _notify.effect / 10000.0f);
			}

            if (_notify.buffId == 1001)
            {
                MissionGuidePathFinder.Instance.InMovingEscort = false;
                MissionGuidePathFinder.Instance.InEscortMark = false;
                // Both escort flags are cleared before the mark is hidden and the mission or
                // escort choice is judged again, so they already read false when those calls run.
                MissionGuidePathFinder.Instance.ShowOrHideEscortMark(false, true);
                PlayerBuffControl.Instance.WhenEscortTimeUp(_notify);
                MissionGuidePathFinder.Instance.JudgeMissionOrEscort(true);
            }
            
			// The buff mark and stored buff are removed for every buff id, not only 1001 and 1009.
			PlayerBuffControl.Instance.DestroyBuffMark(_notify.buffId);
			PlayerBuffControl.Instance.RemovePlayerbuff(_notify);
		}
	}
}
