/*
 * Decides whether any pet in the player's lineup, first slots or bench, has enough unspent skill
 * points to raise a skill series, and publishes that as a tip flag. GetDataByService reads the
 * lineup from PlayerModel and runs the check. The check passes each pet to JudgeSkillInPet, which
 * compares RemainSkillPoint with the cost from GetNextSkillNeedPoint. Each write to showTipMark
 * pushes the value to BaseUIInfoManager, the optional listener and GuideManager, so callers only
 * assign it. The stored lineup also answers JugdePetInLineup.
 */
using UnityEngine;
using com.obrevel.xy.modules.pet.dto;

public class PetLineupSkillUIInfoModel : BaseUIInfo
{
    private LineupDto _lineupDto;
    public CallBackTipMarkState _callBackTipMarkState;

    private static readonly PetLineupSkillUIInfoModel instance = new PetLineupSkillUIInfoModel();

    public static PetLineupSkillUIInfoModel Instance
    {
        get { return instance; }
    }

    public override void GetDataByService(CallBackServiceFinish callBack)
    {
        base.GetDataByService(callBack);
        GetLineupDtp();
    }

    private void GetLineupDtp()
    {
        // With no player loaded yet, the stored lineup and the flag stay as they were.
        if (PlayerModel.Instance.GetPlayer() == null)
        {
            return;
        }
        _lineupDto = PlayerModel.Instance.GetPlayer().lineupDto;
        JudgePetSkillAllInLineup();
    }

    public void JudgePetSkillAllInLineup()
    {
        // No lineup counts as nothing to learn, and assigning false still notifies every listener.
        if (_lineupDto == null)
        {
            showTipMark = false;
            return;
        }

        // First-slot pets are checked before bench pets, and the first match ends the scan.
        for (int i = 0; i < _lineupDto.first.Count; i++)
        {
            PetDto petDto = _lineupDto.first[i].petDto;

            if (JudgeSkillInPet(petDto))
            {
                showTipMark = true;
                return;
            }      
        }

        for (int i = 0; i < _lineupDto.bench.Count; i++)
        {
            PetDto petDto = _lineupDto.bench[i].petDto;

            if (JudgeSkillInPet(petDto))
            {
                showTipMark = true;
                return;
            }
        }

        showTipMark = false;


    }

    /// <summary>
    /// Returns true when GetNextSkillNeedPoint finds a step the pet can afford. Otherwise that
    /// method returns an unaffordable cost or 10000, so the comparison fails unless the remainder
    /// itself reaches 10000.
    /// </summary>
    public bool JudgeSkillInPet(PetDto dto)
    {
        bool sign = false;

        if (dto == null)
        {
            return sign;
        }
        int odd = RemainSkillPoint(dto);
        int next = GetNextSkillNeedPoint(dto, odd);
        if (odd >= next)
        {
            sign = true;
        }

        return sign;
    }

    /// <summary>
    /// Unspent points are the pet's total skillPoint minus the points already put into each series.
    /// For example, 12 in total with series holding 3 and 5 leaves 4. A negative result is returned
    /// unchanged.
    /// </summary>
    public int RemainSkillPoint(PetDto petDto)
    {
       int remain = 0;
       int totalSkillPoint = 0;
       int ownSkillPoint = petDto.skillPoint;
        for (int i = 0; i < petDto.petSkillDto.skillSeriesDtos.Count; i++)
        {
            totalSkillPoint = totalSkillPoint + petDto.petSkillDto.skillSeriesDtos[i].skillPoint;
        }
        remain = ownSkillPoint - totalSkillPoint;
        return remain;
    }

    /// <summary>
    /// Each threshold above a series' current points costs its gap to the previous threshold, or
    /// the whole first threshold at index 0, and the first cost within remainPoint is returned. For
    /// example, with thresholds 1, 3, 6, 1 point spent and remainPoint 2, index 1 costs 3-1=2,
    /// which is affordable, so 2 is returned. If nothing fits, the last computed cost is returned,
    /// or 10000 when no threshold lies above any series.
    /// </summary>
    public int GetNextSkillNeedPoint(PetDto petDto, int remainPoint)
    {
        int point = 10000;

        if (petDto == null)
        {
            return point;
        }

        for (int i = 0; i < petDto.petSkillDto.skillSeriesDtos.Count; i++)
        {
            SkillSeriesDto skillSeriesDto = petDto.petSkillDto.skillSeriesDtos[i];
            // Later thresholds of the same series are still priced after an unaffordable one, so a
            // bigger step is never chosen over a cheaper one that fits.
            for (int j = 0; j < skillSeriesDto.skillSeries.skillPoint.Count; j++)
            {
                if (skillSeriesDto.skillPoint < skillSeriesDto.skillSeries.skillPoint[j])
                {
                    if (j > 0)
                    {
                        point = skillSeriesDto.skillSeries.skillPoint[j] - skillSeriesDto.skillSeries.skillPoint[j - 1];
                    }
                    else
                    {
                        point = skillSeriesDto.skillSeries.skillPoint[j];
                    }
                    if (remainPoint >= point)
                    {
                        return point;
                    }
                }
            }
        }
        return point;
    }

    /// <summary>
    /// Matches the pet id against the first slots, then the bench, and returns false when no lineup
    /// is loaded.
    /// </summary>
    public bool JugdePetInLineup(string petId)
    {
        bool showIcon = false;
        if (_lineupDto == null)
        {
            return showIcon;
        }
        for (int i = 0; i < _lineupDto.first.Count; i++)
        {

            if (_lineupDto.first[i].petDto.id == petId)
            {
                showIcon = true;
                return showIcon;
            }
        }

        for (int i = 0; i < _lineupDto.bench.Count; i++)
        {

            if (_lineupDto.bench[i].petDto.id == petId)
            {
                showIcon = true;
                return showIcon;
            }
        }

        return showIcon;
    }

    public delegate void CallBackTipMarkState(bool b);


    private bool _showTipMark = false;
    /// <summary>
    /// The setter runs all its side effects on every assignment, even when the value does not
    /// change.
    /// </summary>
    public bool showTipMark
    {
        set
        {
            _showTipMark = value;
            BaseUIInfoManager.Instance.SetPetSkillState(_showTipMark);
            if (_callBackTipMarkState != null)
            {
                _callBackTipMarkState(_showTipMark);
            }
            GuideManager.Instance.JudgeToShowPetLearnSkillTip();
        }
        get
        {
            return _showTipMark;
        }
    }
    /// <summary>
    /// Writes the backing field directly, so clearing sends nothing to the manager, the listener or
    /// GuideManager.
    /// </summary>
    public override void ClearData()
    {
        _lineupDto = null;
        _showTipMark = false;
        _callBackServiceFinish = null;
        _callBackTipMarkState = null;
    }

}
