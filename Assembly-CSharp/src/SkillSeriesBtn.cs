/*
 * A skill-series tab button. SetData binds a series and its owning content view, shows the series
 * name, and shows how many of its skills are unlocked by the series' current points.
 * SetSkillSeriesBtn passes this button to the owner. SetBtnType switches the background sprite
 * between the selected and unselected states.
 */
using UnityEngine;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.data;

public class SkillSeriesBtn : MonoBehaviour {
    TabPetSkillInfoContent tabPetSkillInfoContent;
    public SkillSeriesDto skillSeriesDto;
    public UILabel skillSeriesName;
    public UILabel learnedSkillCountLbl;
    public UISprite btnBgSprite;
    public int learnedSkillCount = 0;
	
	void Start () {
	
	}

    public void SetData(SkillSeriesDto _skillSeriesDto, TabPetSkillInfoContent _tabPetSkillInfoContent) {
        skillSeriesDto = _skillSeriesDto;
        skillSeriesName.text = skillSeriesDto.skillSeries.name;
        this.tabPetSkillInfoContent = _tabPetSkillInfoContent;
        SetSkillCount();
    }

    public void SetSkillCount() {
        if (skillSeriesDto != null)
        {
            learnedSkillCount = JudgeLearnedSkillCount();
        }
        // A count of 0 leaves the label empty. Any other count is shown as a number inside an NGUI
        // colour tag.
        if (learnedSkillCount == 0)
            learnedSkillCountLbl.text = string.Empty;
        else
            learnedSkillCountLbl.text= "[f5b219]" + learnedSkillCount;
    }

    /// <summary>
    /// A skill counts as learned when its required points are no higher than the series' points.
    /// Thresholds [0,10,25] with 12 points give 2. skillPoint must have at least as many entries as
    /// skillId.
    /// </summary>
    int JudgeLearnedSkillCount() {
        int count = 0;
        SkillSeries skillSeries = skillSeriesDto.skillSeries;
        for (int i = 0; i < skillSeries.skillId.Count; i++)
        {
            if (skillSeries.skillPoint[i] <= skillSeriesDto.skillPoint)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// SetData must run first, otherwise the owner reference is still null.
    /// </summary>
    void SetSkillSeriesBtn() {
        tabPetSkillInfoContent.SetSkillSeriesBtn(this);
    }

    public void SetBtnType(bool b) {
        if (b)
        {
            SetBtnType("skillSelected", 12f);
           
        }
        else
        {
            SetBtnType("skillSelect", 12f);
         }
    }

    /// <summary>
    /// Both states use a scale of 12, and the z scale is set to 0. MarkAsChanged makes NGUI redraw
    /// the sprite after the sprite name changes.
    /// </summary>
    private void SetBtnType(string spiteName,float size)
    {
        btnBgSprite.spriteName = spiteName;
        skillSeriesName.transform.localScale = new Vector3(size, size, 0);
        btnBgSprite.MarkAsChanged();
    }
}
