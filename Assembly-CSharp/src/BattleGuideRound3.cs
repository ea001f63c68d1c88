/*
 * Shows a fixed tip through the question module and finishes at once, without waiting for input.
 */
using UnityEngine;

public class BattleGuideRound3 : BaseGuideAction
{
    public BattleGuideRound3()
        : base()
    {
    }

    protected override void DoExcute()
    {
        ProxyQuestionModule.MissionAcceptTips(I18nMessagesManager.gettext("接下来，胜负交给你了！"), true);
        Finish();
    }
}
