/*
 * Chains three pointers in one battle round: the portrait button first, then the skill button once
 * the portrait is clicked, then the head-up HUD panel once the skill is clicked. The HUD pointer
 * has no click callback, so the chain stops there without finishing. KeepGuide is called
 * separately, points at the cancel button and finishes the action only when that button is
 * clicked.
 */
using UnityEngine;

public class BattleGuideRound2 : BaseGuideAction {
    public BattleGuideRound2()
        : base() {
    }

    protected override void DoExcute() {
        UnityEngine.GameObject portraitButton = UnityEngine.GameObject.Find(
                "BattlePortraitButton-441");
        PointToGameObject.Instance.PointTo(portraitButton, OnSkillTypeClick, null,
                null,
                I18nMessagesManager.gettext("点击头像下达指令"), 0f, 0f, false,
                true, GuideTipDirection.RightTop, guideTimeCount: 60);
    }

    private void OnSkillTypeClick() {
        UnityEngine.GameObject skillButton = UnityEngine.GameObject.Find("000_Skill_3400047");
        PointToGameObject.Instance.PointTo(skillButton, OnSkillTargetClick, null, null,
                I18nMessagesManager.gettext("选择恢复技能治疗自己"), 0f, 0f, false, true, GuideTipDirection.Auto, guideTimeCount: 60);
		
    }

    private void OnSkillTargetClick() {
        UnityEngine.GameObject hudPanel = UnityEngine.GameObject.Find(
                "BattleHeadUpHudPanel(Clone)");
        // This pointer passes 64f where the other pointers pass 0f, and false where they pass
        // true.
        PointToGameObject.Instance.PointTo(hudPanel, null, null, null,
                I18nMessagesManager.gettext("选择技能攻击目标"), 64f, 0f, false, false, GuideTipDirection.RightTop, guideTimeCount: 60);
    }

    public void KeepGuide() {
        UnityEngine.GameObject cancelButton = UnityEngine.GameObject.Find(
                "CancelButton");
        PointToGameObject.Instance.PointTo(cancelButton, OnBattleStart, null, null,
                I18nMessagesManager.gettext("点击开战结束本回合操作"), 0f, 0f, false, false, GuideTipDirection.RightBottom, guideTimeCount: 60);
    }

    private void OnBattleStart() {
        Finish();
    }
}
