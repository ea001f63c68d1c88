/*
 * Runs start-up sessions through StartSession.World, each from a player setup string, a set of
 * prepared server replies and scripted lines (send, click, type, frames), and checks the printed
 * screen text. The notice icons sit under the guide anchor, and the talent and player tabs sit in
 * the main module's tab view. Every test builds its own session, so no state carries between
 * tests. Grade10 fixes the player and talent reply that the talent and player-screen tests share.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Start
{
    // The notice icons of the icon guides (on the guide anchor; a tap runs the guide's handler) and the player
    // screens of the main module that the talent icon opens; each a session from start-up through login into the world.
    public class GuideIconTests
    {
        /// <summary>
        /// Path prefix of the guide anchor. Each icon appears under it as a clone, so a
        /// DoesNotContain on this prefix plus the icon name shows that the icon was removed.
        /// </summary>
        const string Icons = "AppManager/GuideUIAnchor/";
        /// <summary>
        /// Path prefix of the main module's tab view; its TabBar and ContentLocator children carry
        /// the tabs and their panes.
        /// </summary>
        const string MainModule = "AppManager/UILayer/Camera/NewMainModulePrefab(Clone)/TabViewContainer/";

        // A player of grade 10 (5 talent points) with talent 1 at its first grade: the talent guide shows its icon.
        static string Grade10(params string[] lines)
        {
            return StartSession.World("grade=10", new[] { "reply /talent/enter PlayerTalentDto count=0 talents.0.id=1 talents.0.gradeId=11" }, lines);
        }

        [Fact]
        public void ChallengeInviteIconOffersTheDuel()
        {
            // With an empty setup and no replies, the invite notice alone raises the icon.
            string screen = StartSession.World("", new string[0],
                "send ChallengeInviteNotify inviter.id=p20 inviter.nickname=Yunhe inviter.grade=9 remainTime=30",
                "frames 5",
                "click " + Icons + "GuideChallengeButton(Clone)",
                "frames 5");

            // The inviter's nickname and grade fill the text, so Yunhe with grade 9 gives
            // "Yunhe(Lv9)".
            Assert.Contains("\nAppManager/UILayer/Camera/ConfirmWindow(Clone)/infoLabel label=\"Yunhe(Lv9)在乾坤斗阵向你发出了手动挑战请求\"\n", screen);
            Assert.Contains("/okButton/okLabel label=\"应战\"\n", screen);
            // Once tapped, the icon is gone from the anchor.
            Assert.DoesNotContain(Icons + "GuideChallengeButton", screen);
        }

        [Fact]
        public void ChallengeInviteIconLeavesWhenTheInviteRunsOut()
        {
            // The first invite's icon (its sprite set by each tick) leaves after 2 s; the next invite shows a new one.
            string screen = StartSession.World("", new string[0],
                "send ChallengeInviteNotify inviter.id=p20 inviter.nickname=Yunhe inviter.grade=9 remainTime=2",
                "frames 90",
                "send ChallengeInviteNotify inviter.id=p21 inviter.nickname=Mozi inviter.grade=8 remainTime=30",
                "frames 5");

            // remainTime=2 runs out within the 90 frames, so the first icon goes. The second
            // invite's icon then prints an empty sprite, and no guide_challenge sprite from the
            // first icon is left.
            Assert.Contains("\n" + Icons + "GuideChallengeButton(Clone)/IconSprite sprite=\n", screen);
            Assert.DoesNotContain("sprite=guide_challenge", screen);
        }

        [Fact]
        public void NewMailIconOpensTheMailTab()
        {
            // The reply holds one type-2 mail. MailNotify type=2 raises the icon, and the tap
            // opens the mail tab that lists this mail.
            string screen = StartSession.World("", new[] { "reply /mail/mine DataList items.0=MailDto items.0.id=m1 items.0.subject=组队 items.0.body=来帮会吧 items.0.fromName=Eli items.0.type=2 items.0.createTime=2000" },
                "send MailNotify type=2",
                "frames 5",
                "click " + Icons + "GuideNewMailButton(Clone)",
                "frames 10");

            Assert.Contains("\n" + MainModule + "TabBar(Clone)/2TabButton_Tab_Mail_All/UILabel label=\"信件\"\n", screen);
            // The name label joins subject and sender with an escaped newline inside a color tag:
            // 组队 and Eli give "[656364]组队\nEli[-]".
            Assert.Contains("\n" + MainModule + "ContentLocator/MailContentPanePrefab(Clone)/mailContent/MailItemPrefab(Clone)/mailNameLabel label=\"[656364]组队\\nEli[-]\"\n", screen);
            Assert.DoesNotContain(Icons + "GuideNewMailButton", screen);
        }

        [Fact]
        public void TalentIconOpensTheTalentTabWithItsTalents()
        {
            string screen = Grade10("click " + Icons + "GuideOpenTalentButton(Clone)", "frames 10");

            Assert.Contains("\n" + MainModule + "TabBar(Clone)/2TabButton_Tab_Player_Talent/UILabel label=\"天赋\"\n", screen);
            // The pattern allows any depth of nodes below TalentContainer. It needs the ten-digit
            // padded id followed by a space or newline, so a longer name that starts with these
            // digits does not match.
            Assert.Matches(new Regex(@"ContentLocator/TalentContainer\(Clone\)/(.+/)?0000000001[ \n]"), screen);
            // Talent 2's cell must show as well, though the reply lists only talent 1.
            Assert.Matches(new Regex(@"ContentLocator/TalentContainer\(Clone\)/(.+/)?0000000002[ \n]"), screen);
            Assert.DoesNotContain(Icons + "GuideOpenTalentButton", screen);
        }

        [Fact]
        public void PlayerScreenOpensItsInfoMountAndTitleTabs()
        {
            // The tabs are opened in the order info, mount, title, so the title pane is the one
            // left open and the talent container is gone.
            string screen = Grade10("click " + Icons + "GuideOpenTalentButton(Clone)",
                "frames 10",
                "click " + MainModule + "TabBar(Clone)/1TabButton_Tab_Player_Info",
                "frames 5",
                "click " + MainModule + "TabBar(Clone)/4TabButton_Tab_Player_Mount",
                "frames 5",
                "click " + MainModule + "TabBar(Clone)/3TabButton_Tab_Player_Title",
                "frames 5");

            Assert.Contains("\n" + MainModule + "TabBar(Clone)/1TabButton_Tab_Player_Info/UILabel label=\"信息\"\n", screen);
            Assert.Contains("\n" + MainModule + "TabBar(Clone)/4TabButton_Tab_Player_Mount/UILabel label=\"坐骑\"\n", screen);
            Assert.Contains("\n" + MainModule + "ContentLocator/PlayerTitleContentPane(Clone)/titlePane\n", screen);
            Assert.DoesNotContain("TalentContainer(Clone)", screen);
        }

        [Fact]
        public void LogonNotifyWithoutRewardRemovesTheAwardsIconOnly()
        {
            // The first LogonNotify with challengeRankReward=true raises the awards icon. The
            // later bare LogonNotify removes only that icon, and the mail icon from MailNotify
            // stays.
            string screen = StartSession.World("", new string[0],
                "send LogonNotify challengeRankReward=true",
                "send MailNotify type=2",
                "frames 5",
                "send LogonNotify",
                "frames 5");

            Assert.Contains("\n" + Icons + "GuideNewMailButton(Clone)", screen);
            Assert.DoesNotContain(Icons + "GuideChallengeAwardsButton", screen);
        }

        // The shipped helper tips of grade 1: the login shows the forced 挂机 tip before the earlier row, and closing it shows 妖灵.
        [Fact]
        public void ClosingTheHelperTipShowsTheNextDueTip()
        {
            const string Tip = "AppManager/UILayer/Camera/GuideAssistantGeneric(Clone)/UIFrame/";
            // A grade 1 player with plot 1601015 in playerPlots and no replies; the one close
            // click on the shown tip is all the session does.
            string screen = StartSession.World("grade=1 playerPlots.0=1601015", new string[0], "click " + Tip + "CloseButton", "frames 5");

            Assert.Contains("\n" + Tip + "Text/Title label=\"妖灵\"\n", screen);
        }

        // A battle closes every module, the shown tip's panel with them; an upgrade then shows a due tip again.
        [Fact]
        public void UpgradeAfterABattleShowsTheHelperTipAgain()
        {
            // The PvP invite video's single round is won by p19, the opponent. Closing its report
            // ends the battle, and the grade 1 to 2 exp notice then brings back the 挂机 tip.
            string screen = StartSession.World("grade=1 playerPlots.0=1601015", new string[0],
                "send PvpInviteGameVideo id=g9 AContingent.playerId=p19 AContingent.nickname=Qinglan AContingent.grade=14 AContingent.first.soldiers.0.id=q1"
                + " AContingent.first.soldiers.0.petId=1002 AContingent.first.soldiers.0.hp=200 AContingent.first.soldiers.0.maxHp=200 BContingent.playerId=p1"
                + " BContingent.first.soldiers.0.id=s1 BContingent.first.soldiers.0.petId=1003 BContingent.first.soldiers.0.hp=150 BContingent.first.soldiers.0.maxHp=150"
                + " proccess.gameVideoRounds.0.count=1 proccess.gameVideoRounds.0.over=true proccess.gameVideoRounds.0.winId=p19",
                "frames 100", "click AppManager/UILayer/Camera/PvPGameReport(Clone)/closeBtn", "frames 30",
                "send PlayerExpNotify playerId=p1 oldGrade=1 grade=2 exp=20", "frames 30");

            Assert.Contains("\nAppManager/UILayer/Camera/GuideAssistantGeneric(Clone)/UIFrame/Text/Title label=\"挂机\"\n", screen);
        }
    }
}
