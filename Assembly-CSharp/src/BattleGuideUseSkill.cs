/*
 * Chains three pointers: the portrait button, then the second skill block once the portrait is
 * clicked, then one specific skill button once the block is clicked. The skill-button pointer has
 * no click callback, and nothing in this chain calls Finish. KeepGuide is called separately,
 * points at the cancel button and finishes the action when it is clicked.
 */
using UnityEngine;

public class BattleGuideUseSkill : BaseGuideAction {
    public BattleGuideUseSkill()
        : base() {
    }

    protected override void DoExcute() {
        UnityEngine.GameObject portraitButton = UnityEngine.GameObject.Find(
                   "BattlePortraitButton-741");
        PointToGameObject.Instance.PointTo(portraitButton, OnClickPetHead, null, null,
                I18nMessagesManager.gettext("点击头像下达指令"), 0f, 0f, false, true, GuideTipDirection.Auto, guideTimeCount: 60);
    }

    private void OnClickPetHead() {
        UnityEngine.GameObject skillBlock = UnityEngine.GameObject.Find("SkillBlock2");
        PointToGameObject.Instance.PointTo(skillBlock, OnSkillTypeClick, null, null,
                I18nMessagesManager.gettext("选择伤害类技能"), 0f, 0f, false, true, GuideTipDirection.Auto, guideTimeCount: 60);
    }

    private void OnSkillTypeClick() {
        UnityEngine.GameObject skillButton = UnityEngine.GameObject.Find("SkillButton_2114041");
        PointToGameObject.Instance.PointTo(skillButton, null, null, null,
                I18nMessagesManager.gettext("选择要使用的技能"), 0f, 0f, false, true, GuideTipDirection.Auto, guideTimeCount: 60);
    }

    /// <summary>
    /// Same as the KeepGuide in BattleGuideRound2 except that this one uses GuideTipDirection.Auto.
    /// </summary>
    public void KeepGuide() {
        UnityEngine.GameObject cancelButton = UnityEngine.GameObject.Find(
                "CancelButton");
        PointToGameObject.Instance.PointTo(cancelButton, OnBattleStart, null, null,
                I18nMessagesManager.gettext("点击开战结束本回合操作"), 0f, 0f, false, false, GuideTipDirection.Auto, guideTimeCount: 60);
    }

    private void OnBattleStart() {
        Finish();
    }
}
