/*
 * Handles pet grade-ups. It stores the upgraded pet in PetCageModel, shows a debug tip, logs an
 * analytics event and refreshes PlayerModel's pet info. If the pet has enough free skill points to
 * learn its next skill and is grade 3 or above, it becomes the current pet. The lineup skills are
 * then checked again. Two static helpers work out free skill points and whether a next skill can
 * be learned.
 */
using System;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// 妖灵升级通知listener
/// </summary>
public class PetUpgradeNotifyListener : BaseDtoListener {
    public PetUpgradeNotifyListener () {
	}
	
	protected override Type getDtoClass () {
		return typeof(PetUpgradeNotify);
	}
	
	public override void process(object dto) {
		PetUpgradeNotify petUpgradeNotify = dto as PetUpgradeNotify;
		// The cage is updated first, so the GetPetDto lookup below sees the upgraded pet.
		PetCageModel.Instance.UpdateSimplePet(petUpgradeNotify.playerPet);
        if (AppManager.DebugMode) {
            TipManager.AddGreenTip("PetUpgradeNotify " + petUpgradeNotify.playerPet.id + " " +
                                   I18nMessagesManager.gettext("宠物从") + petUpgradeNotify.oldGrade + I18nMessagesManager.gettext("升级到") + 
                                   petUpgradeNotify.playerPet.grade, -68);
        }
        // A null result means the cage has no full dto for this id: the analytics and lineup steps
        // are skipped, but the pet info is still refreshed.
        PetDto petDto = PetCageModel.Instance.GetPetDto(petUpgradeNotify.playerPet.id);
        if (petDto != null) {
            UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("妖灵等级"), "Lv_" + petUpgradeNotify.playerPet.grade, petDto.pet.name);
            // The grade is checked second, so the skill scan still runs for pets below grade 3.
            if (GetPetCanLearnSkillNeedPoint(petDto) && petUpgradeNotify.playerPet.grade >= 3) {
                PetCageModel.Instance.CurrPet = petDto;
            }
        }
        // This runs before the null check, so it happens for every notification.
        PlayerModel.Instance.UpdatePetInfo();
        if (petDto == null)
        {
            return;
        }

        if (PetLineupSkillUIInfoModel.Instance.JugdePetInLineup(petDto.id)) {
	        PetLineupSkillUIInfoModel.Instance.JudgePetSkillAllInLineup();
        }
	}

    /// <summary>
    /// 获得剩余技能点
    /// </summary>
    public static int GetPetRemainderSkillPoint(PetDto petDto) {
        // The result is the pet's total skill points minus the points spent in all series. For
        // example, a total of 10 with 3 and 4 spent leaves 3, and the result is negative if the
        // spent points are greater than the total.
        int skillPoint = 0;
        foreach (com.obrevel.xy.modules.pet.dto.SkillSeriesDto dto in petDto.petSkillDto.skillSeriesDtos) {
            skillPoint += dto.skillPoint;
        }
        return petDto.skillPoint - skillPoint;
    }

    /// <summary>
    /// 获得此宠物能否学习某个技能
    /// </summary>
    public static bool GetPetCanLearnSkillNeedPoint(PetDto petDto) {
        // Each series lists rising point thresholds. The first threshold above the points already
        // spent in that series is the next step, and its cost is the gap from the threshold before
        // it. For example, with thresholds [2,5,9] and 2 spent, the cost is 5-2=3, which is true
        // when 3 or more points are free. A step that can't be afforded moves the scan to the next
        // series, but in the last series it returns false. Fully learned series are passed over.
        var list = petDto.petSkillDto.skillSeriesDtos;
        for (int i = 0; i < list.Count; i++) {
            for (int j = 0; j < list[i].skillSeries.skillPoint.Count; j++) {
                if (list[i].skillSeries.skillPoint[j] > list[i].skillPoint) {      //这一组技能没有学
                    int needSkillPoint = 0;
                    if (j > 0) {
                        needSkillPoint = list[i].skillSeries.skillPoint[j] - list[i].skillSeries.skillPoint[j - 1];
                    }
                    else {
                        needSkillPoint = list[i].skillSeries.skillPoint[j];
                    }
                    if (needSkillPoint <= GetPetRemainderSkillPoint(petDto)) {
                        return true;
                    }
                    else if (i != (list.Count - 1)){
                        break;
                    }
                    else {
                        return false;
                    }
                }
            }
        }
        return false;
    }

}
