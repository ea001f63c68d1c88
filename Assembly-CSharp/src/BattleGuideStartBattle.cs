/*
 * Points at the battle button and finishes the action only when that button's click callback
 * fires, so the step stays open until the click.
 */
using UnityEngine;

public class BattleGuideStartBattle : BaseGuideAction
{
    public BattleGuideStartBattle()
        : base()
    {
    }

    protected override void DoExcute()
    {
        UnityEngine.GameObject battleButton = UnityEngine.GameObject.Find("BattleButton");
        PointToGameObject.Instance.PointTo(battleButton, OnBattleStart, null, null,
                I18nMessagesManager.gettext("点击开战自动下达命令"), 0f, 0f, false, true, GuideTipDirection.Auto, guideTimeCount: 60);
    }

    private void OnBattleStart() {
        Finish();
    }
}
