/*
 * One selectable entry in a skill list. SetData stores the skill, its series, the point value, the
 * click callback and the learned flag, then draws the icon and name, greyed to 142/255 when the
 * skill is not learned. A click passes this entry to the callback, and SetSelected toggles the
 * highlight background.
 */
using UnityEngine;
using System;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.dto;

public class SkillItemInfo : MonoBehaviour {
    public UISprite skillSprite;
    public UILabel skillNameLbl;
    public GameObject bgSprite;

    public Skill skill;
    public int skillPoint;
    System.Action<SkillItemInfo> onClickCallBack;
    public SkillSeriesDto skillSeriesDto;
    public bool skillIsLearn;
    /// <summary>
    /// This value is only stored by SetData; nothing shown here reads it.
    /// </summary>
    public int count = 20;
	

	void Start () {
	
	}

    public void SetData(int _skillPoint, Skill _skill, SkillSeriesDto _skillSeriesDto, Action<SkillItemInfo> _onClickCallBack, bool _isLearn,int _count)
    {
        skillPoint = _skillPoint;
        skill = _skill;
        skillSeriesDto = _skillSeriesDto;
        this.onClickCallBack = _onClickCallBack;
        skillIsLearn = _isLearn;
        count = _count;
        JudgeHowToShowTheItem(_isLearn);
    }

    public void JudgeHowToShowTheItem(bool isLearn) {
        // With no skill, the icon and name keep whatever they showed before.
        if (skill == null)
        {
            return;
        }

        skillSprite.spriteName = skill.icon.getItemIcon();
        skillNameLbl.text = skill.name;

		if(isLearn) {
			skillSprite.color = Color.white;
            skillNameLbl.color = Color.white;
		} else {
            skillSprite.color = new Color(142 / 255f, 142 / 255f, 142 / 255f);
            skillNameLbl.color = new Color(142 / 255f, 142 / 255f, 142 / 255f);
        }
    }



    /// <summary>
    /// Nothing happens when no callback was supplied through SetData.
    /// </summary>
    void OnClick()
    {
        if (onClickCallBack != null)
        {
            onClickCallBack(this);
        }
    }

    public void SetSelected(bool b) {
        bgSprite.SetActive(b);
    }
}
