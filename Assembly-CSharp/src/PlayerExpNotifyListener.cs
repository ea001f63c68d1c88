/*
 * Handles experience and grade notifications. For the local player it may show a tip for the
 * experience gained, stores the new experience, and on a grade change passes the new grade to the
 * guide, guild, mission, illustration, event and daily-copy systems. For any other player, only
 * the scene copy and the guild copy of the grade are updated. The talent manager is told on every
 * notification for the local player.
 */
using System;
using System.Collections.Generic;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.data;

public class PlayerExpNotifyListener : BaseDtoListener
{
	public PlayerExpNotifyListener()
		: base()
	{
	}

	protected override Type getDtoClass()
	{
		return typeof(PlayerExpNotify);
	}

	public override void process(object dto)
	{
		PlayerExpNotify _notify = dto as PlayerExpNotify;
		//处理玩家自身的等级和经验提示
		if (_notify.playerId == PlayerModel.Instance.GetPlayerId())
		{
            if (_notify.oldGrade != _notify.grade)
            {
                BaseUIInfoManager.Instance.JudgeFuctionOpenWhenPlayerUpGrade(_notify.grade);
            }

		    // A tip is shown only when a trace is present, its opt is 0 and its id is one of the
		    // four listed values.
		    if (_notify.traceType != null)
			{
                if (_notify.traceType.opt == 0)
				{
                    if (_notify.traceTypeId == 502 || _notify.traceTypeId == 107 || _notify.traceTypeId == 2303 || _notify.traceTypeId == 6305)
					{
						// This runs before UpdateExp below, because it compares the notified
						// experience with the stored value that has not yet been updated.
						JudeIsUpdateGrade(_notify);
					}
				}
			}

            PlayerModel.Instance.UpdateExp(_notify);

			if (AppManager.DebugMode)
			{
				TipManager.AddGreenTip("PlayerExpNotify " + _notify.exp, -68);
			}

			if (AppManager.DebugMode && _notify.oldGrade != _notify.grade)
			{
				TipManager.AddGreenTip("PlayerUpgradeNotify " + _notify.oldGrade + "->" + _notify.grade, -68);
			}

            // Grade-change work runs after UpdateExp, so the model already holds the new
            // experience when it runs.
            if (_notify.oldGrade != _notify.grade)
            {
                BaseUIInfoManager.Instance.JudgeFuctionOpenWhenPlayerUpGrade(_notify.grade);
                PlayerModel.Instance.UpdateGrade();

                UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("人物等级"), "Lv_" + _notify.grade);

                ServiceProviderManager.SetData(BaseIServiceProvider.DataType.LevelUp, PlayerModel.Instance.GetPlayer());

                GuideManager.Instance.ActiveHeroLevelUp(_notify.grade);

                GuildModel.Instance.UpDatePlayerGrade(_notify);

                PlayerUpgradeEffect.NeedEffect = true;

                MissionManager.Instance.GetMinssionModel().VirtualAndGetTrunkMissionDto();
                
                //更新图鉴
                List<Pet> _petArr = DataCache.getArrayByCls<Pet>();
                // Every pet whose unlockGrade is positive and no higher than the new grade is sent
                // to the illustration model with status 2. Pets that unlocked at earlier grades
                // are sent again as well.
                for (int i = 0; i < _petArr.Count; i++)
                {
                    if (_petArr[i].unlockGrade <= PlayerModel.Instance.GetPlayer().grade && _petArr[i].unlockGrade > 0)
                    {
                        PetIllustrationNotify _notify2 = new PetIllustrationNotify();
                        _notify2.id = _petArr[i].id;
                        _notify2.pet = _petArr[i];
                        _notify2.status = 2;
                        IllustrationManager.Instance.GetIllustrationModel().UpDatePetIllustration(_notify2, true);
                    }
                }

                ActiveEventUIInfoModel.Instance.JudgeActiveStateWhenPlayerUpGrade();

                DailyCopyUIInfoModel.Instance.JudgeCopyStateWhenPlayerUpGrade();
            }
		    
            // This runs on every notification for the local player, whether or not the grade
            // changed.
            UITalentManger.Instance.HandlePlayerGradeUpdate();
		}
		//处理其他玩家的等级信息
		else
		{
            WorldManager.Instance.getWorldModel().UpdateSameScenePlayerGrade(_notify);
            GuildModel.Instance.UpDatePlayerGrade(_notify);
        }
	}

    /// <summary>
    /// Shows the experience gained as a tip. With no grade-up, the gain is the notified exp minus
    /// the stored exp. On a grade-up, the needExp of each crossed grade is added to that
    /// difference. Example: oldGrade 10, grade 12, needExp 100 and 200, stored exp 80, notified exp
    /// 30 gives 300 + (30 - 80) = 250. No tip is shown when the total equals the stored grade's
    /// needExp, or in stand-alone mode.
    /// </summary>
    private void JudeIsUpdateGrade(PlayerExpNotify _notify)
    {
        if (_notify.grade > _notify.oldGrade)
        {
            long now_exp = PlayerModel.Instance.GetPlayer().exp;
            long Need_exp = PlayerModel.Instance.GetPlayer().expGrade.needExp;
            long sum_exp = 0;
            for (int i = _notify.oldGrade; i < _notify.grade; i++)
            {
                ExpGrade _expGrade = DataCache.getDtoByCls<ExpGrade>(i);
                // A grade with no ExpGrade entry adds nothing to the total.
                if (_expGrade != null)
                {
                    sum_exp += _expGrade.needExp;
                }
            }
            sum_exp += _notify.exp - now_exp;
            if (Need_exp == sum_exp)
            {
                return;
            }
            if (!StandAloneModel.getCurrMode())
            {
                TipManager.AddGreenTip(I18nMessagesManager.gettext("获得角色经验：") + sum_exp, -68);
            }
            return;
        }

        if (!StandAloneModel.getCurrMode())
        {
            TipManager.AddGreenTip(I18nMessagesManager.gettext("获得角色经验：") + (_notify.exp - PlayerModel.Instance.GetPlayer().exp), -68);
        }
    }
}
