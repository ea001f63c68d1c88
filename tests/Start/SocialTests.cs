/*
 * Scripted sessions for chat, friends, mail, guild and system notices, each run through
 * StartSession.World and then checked against the returned screen text. A session takes a profile
 * string, replies queued before login, and command lines run in order (send, click, reply, close,
 * frames). "frames N" lets time pass so the client can react before the next step or the final
 * capture. Assertions match screen lines of the form path or path label="text". Wrapping a path in
 * "\n" on both sides pins it to a whole line, so child paths and labelled lines do not match.
 */
using System.Collections.Generic;
using Xunit;

namespace Tests.Start
{
    // The social jobs of the start: chat, friends and mail, guild and guild battle, system notices; each
    // a session from start-up through login into the world, then the notice or the click that the job takes.
    public class SocialTests
    {
        /// <summary>
        /// Shared path prefixes; each assertion appends the child path and the label part to one of
        /// these.
        /// </summary>
        const string MainUI = "AppManager/UILayer/Camera/MainUIObject/";
        const string Social = "AppManager/UILayer/Camera/SingleDailyMissionPanel(Clone)/";
        const string MainModule = "AppManager/UILayer/Camera/NewMainModulePrefab(Clone)/TabViewContainer/";

        // Login into scene 1001 with the server stand-in's answers (and the given ones before the login), then the lines.
        static string World(string[] replies, params string[] lines)
        {
            // Every test that uses these overloads starts as a member of guild g1 named Dragons.
            return StartSession.World("guildId=g1 guildName=Dragons", replies, lines);
        }

        static string World(params string[] lines)
        {
            // A call whose arguments are all strings binds here, so each string is a command line
            // and no replies are queued.
            return World(new string[0], lines);
        }

        [Fact]
        public void ChatNoticeShowsOnTheLatestMessageBoard()
        {
            // The chat message is a JSON string with one content entry of type 1, whose text is
            // what the board should show.
            string screen = World("send ChannelTalk channelType=1 sayerId=p2 sayerName=Bob message={\"content\":[{\"type\":1,\"text\":\"hello\"}]}",
                "frames 3");

            Assert.Contains("\n" + MainUI + "BottomRightAnchor/latestMessageBoard/messageLabels0 label=\"hello\"\n", screen);
            // The trailing "\n" makes this check only a bare line for the entrance button; a
            // labelled line for that path would not trip it.
            Assert.DoesNotContain("\n" + MainUI + "BottomRightAnchor/openingChatPanelButton\n", screen);
        }

        [Fact]
        public void ChatEntranceOpensTheChatPanelAndMessagesNoLongerGoToTheBoard()
        {
            // The chat panel is opened before the talk arrives, which is why the board label
            // checked below must stay absent.
            string screen = World("click " + MainUI + "BottomRightAnchor/openingChatPanelButton",
                "frames 3",
                "send ChannelTalk channelType=1 sayerId=p2 sayerName=Bob message={\"content\":[{\"type\":1,\"text\":\"hello\"}]}",
                "frames 3");

            Assert.Contains("\nAppManager/UILayer/Camera/ChatPanelPrefab(Clone)\n", screen);
            Assert.DoesNotContain("\n" + MainUI + "BottomRightAnchor/openingChatPanelButton\n", screen);
            // This is left unanchored, so any line containing the label path fails the test.
            Assert.DoesNotContain("latestMessageBoard/messageLabels0", screen);
        }

        // The pet draw button, tapped while auto hang-up runs in a copy, is refused and leaves the chat entrance shown.
        [Fact]
        public void PetDrawRefusedDuringHangUpLeavesTheChatShown()
        {
            // This test calls StartSession.World directly with a VIP profile and no guild. Its two
            // replies answer the copy's open and challenge requests raised by the scripted taps.
            string screen = StartSession.World("vip.vipId=1", new[]
                {
                    "reply /copy/openCopy PlayerCopyDto copyId=1 lastTimes=3",
                    "reply /copy/challenge SceneDto id=1101 personalNpcStates.0.npcId=110101 personalNpcStates.0.x=19 personalNpcStates.0.y=16"
                        + " playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1101 playerDtos.0.x=8 playerDtos.0.y=8",
                },
                "tap AppManager/WorldLayer/npc_100104", "frames 100",
                "click AppManager/UILayer/Camera/PlayerCopyContent(Clone)/ChallengeBtn", "frames 30",
                "click " + MainUI + "TopRightAutoHangUpAnchor/PlayAutoHangUp", "frames 3",
                "click " + MainUI + "BottomLeftAnchor/MainBtn/PetDrawBtn", "frames 5");

            // Only the label text is matched, so the tip passes wherever it is drawn.
            Assert.Contains(" label=\"挂机中，请先停止挂机\"\n", screen);
            Assert.Contains("\n" + MainUI + "BottomRightAnchor/openingChatPanelButton", screen);
        }

        [Fact]
        public void ChatPanelListsTheTalkHeardBeforeItOpensAndDropsTheOldestPastForty()
        {
            // The script sends 41 messages, m0 to m40, in one command list.
            List<string> lines = new List<string>();
            for (int i = 0; i < 41; i++)
            {
                // Before the third message (i == 2), the panel is opened after 170 frames. So m0
                // and m1 arrive while it is closed, and m2 to m40 arrive while it is open.
                if (i == 2)
                {
                    lines.AddRange(new[] { "frames 170", "click " + MainUI + "BottomRightAnchor/openingChatPanelButton", "frames 3" });
                }
                lines.Add("send ChannelTalk channelType=1 sayerId=p2 sayerName=Bob message={\"content\":[{\"type\":1,\"text\":\"m" + i + "\"}]}");
            }
            lines.Add("frames 30");
            // A single string[] argument binds to the params overload in its normal form. The
            // array becomes the command lines, not the replies.
            string screen = World(lines.ToArray());

            // m1 being listed shows that talk heard before opening is carried into the panel.
            Assert.Contains("/ChatPanelPrefab(Clone)/messageTable/UIChatLabel label=\"m1\"\n", screen);
            Assert.Contains("/ChatPanelPrefab(Clone)/messageTable/UIChatLabel label=\"m40\"\n", screen);
            // With 41 messages and m1 through m40 present, the oldest, m0, is the one that must be
            // gone.
            Assert.DoesNotContain("label=\"m0\"", screen);
        }

        [Fact]
        public void SystemTextNoticeScrollsOnTheMarqueeAndTheBoard()
        {
            // One notice is expected on two places.
            string screen = World("send TextNotify content=Maintenance", "frames 3");

            Assert.Contains("\n" + MainUI + "BottomRightAnchor/marqueeTextList/label label=\"Maintenance\"\n", screen);
            // The board shows the same text inside colour markup, while the marquee shows it
            // plain.
            Assert.Contains("/latestMessageBoard/messageLabels0 label=\"[ffffff]Maintenance[-]\"\n", screen);
        }

        // System notice 17 (a player opens a box) whose prize is not in the client's item data still scrolls on the marquee.
        [Fact]
        public void BoxPrizeNoticeScrollsOnTheMarqueeWhenThePrizeIsNotInTheItemData()
        {
            // itemId 99999 is the prize id that the client's item data does not hold.
            string screen = World("send SystemNoticeNotify_17 playerInfo.playerId=p8 playerInfo.nickName=Mei propId=21101 itemId=99999", "frames 3");

            // The expected marquee text stops where the prize name would follow.
            Assert.Contains("\n" + MainUI + "BottomRightAnchor/marqueeTextList/label label=\"人品爆发！玩家Mei打开花名册，获得了一个\"\n", screen);
        }

        [Fact]
        public void DuplicateLoginNoticeThenTheServerClosingTellsThePlayer()
        {
            // "close" ends the connection after the notice; the 30 frames give the client time to
            // show its window.
            string screen = World("send DuplicateLoginNotify", "frames 3", "close", "frames 30");

            // The closing quote and "\n" require the info label to hold exactly this text.
            Assert.Contains("\nAppManager/UILayer/Camera/MessageWindow(Clone)/infoLabel label=\"您的账号在其它地方登录了\"\n", screen);
        }

        [Fact]
        public void MailNoticeShowsTheNewMailTip()
        {
            string screen = World("send MailNotify type=2", "frames 3");

            // The tip's path is left open; only the label and its colour markup are matched.
            Assert.Contains("tipslbl label=\"[ffc554]您有新邮件，请注意查收。[-]\"", screen);
        }

        [Fact]
        public void FriendsScreenShowsTheFriendListAndTheFriendAddedByANotice()
        {
            // One friend comes from the enter reply and one from a pushed relation sent before the
            // screen opens; both must be listed.
            string screen = World(new string[] { "reply /friend/enter PlayerFriendDto friendRelations.0.player.id=p2 friendRelations.0.player.nickname=Bob friendRelations.0.player.grade=12" },
                "send FriendRelationDto player.id=p3 player.nickname=Carol player.grade=7 player.gender=1",
                "frames 2",
                "click " + MainUI + "SocialBtn",
                "frames 5");

            // Both friend cells share this path, so each check below matches a name line and its
            // level line together.
            string cell = Social + "contentPlanel/FriendContentPanePrefab(Clone)/friendPane/FriendCellPrefab(Clone)/";
            // Matching two consecutive lines ties the level to that name's cell.
            Assert.Contains("\n" + cell + "nameLabel label=\"Bob\"\n" + cell + "lvLabel label=\"Lv 12\"\n", screen);
            Assert.Contains("\n" + cell + "nameLabel label=\"Carol\"\n" + cell + "lvLabel label=\"Lv 7\"\n", screen);
        }

        [Fact]
        public void MailScreenShowsTheMailsTheServerGave()
        {
            // items.0=MailDto gives the list entry its type before its fields are set.
            string screen = World(new string[] { "reply /mail/mine DataList items.0=MailDto items.0.id=m1 items.0.subject=Hi items.0.body=Greetings items.0.fromName=Bob items.0.type=2" },
                "click " + MainUI + "SocialBtn",
                "frames 5",
                "click " + Social + "TabPanel/TabBar/2TabButton_Tab_Social_MaillAll",
                "frames 5");

            string pane = Social + "contentPlanel/MailContentPanePrefab(Clone)/";
            // The screen text shows the label's line break as a backslash and n, which the escaped
            // "\\n" matches.
            Assert.Contains("\n" + pane + "mailContent/MailItemPrefab(Clone)/mailNameLabel label=\"[656364]Hi\\nBob[-]\"\n", screen);
            // There is no closing quote, so only the start of the mail body label is checked.
            Assert.Contains("\n" + pane + "mailLabel label=\"Greetings\\n", screen);
        }

        // The delete of the open mail is refused (the request fails): the mail stays open and can still be answered.
        [Fact]
        public void TheOpenMailCanStillBeAnsweredAfterItsDeleteIsRefused()
        {
            string pane = Social + "contentPlanel/MailContentPanePrefab(Clone)/";
            // The second reply answers the remove request with an error (code 1, "busy").
            string screen = World(new string[] { "reply /mail/mine DataList items.0=MailDto items.0.id=m1 items.0.subject=Hi items.0.body=Greetings items.0.fromName=Bob items.0.type=2",
                "reply /mail/remove ErrorResponse errorCode=1 message=busy" },
                "click " + MainUI + "SocialBtn",
                "frames 5",
                "click " + Social + "TabPanel/TabBar/2TabButton_Tab_Social_MaillAll",
                "frames 5",
                "click " + pane + "delBtn",
                "frames 5",
                "click " + pane + "replyBtn",
                "frames 5");

            // The reply pane's input must still show its default text after the refused delete.
            Assert.Contains("\n" + pane + "replyPane/sendInput/Label label=\"亲爱的朋友,我在召唤你!\"\n", screen);
        }

        [Fact]
        public void AnEmptyLetterToAFriendIsRefused()
        {
            // shortLineupDto.first is set empty in the friend reply.
            string screen = World(new string[] { "reply /friend/enter PlayerFriendDto friendRelations.0.player.id=p2 friendRelations.0.player.nickname=Bob friendRelations.0.shortLineupDto.first=" },
                "click " + MainUI + "SocialBtn",
                "frames 5",
                "click " + Social + "contentPlanel/FriendContentPanePrefab(Clone)/friendPane/FriendCellPrefab(Clone)",
                "frames 3",
                "click AppManager/UILayer/Camera/FriendInfoWinPrefab(Clone)/mailBtn",
                "frames 2",
                "click AppManager/UILayer/Camera/FriendInfoWinPrefab(Clone)/sendPanel/sendBtn",
                "frames 45");

            // 1.5 s on: the tip stood its 1 s and is rising (HUD text stays 3 s more).
            Assert.Contains("label=\"内容不能为空\"", screen);
            // The 45 frames run past the send; the success text must never have appeared.
            Assert.DoesNotContain("发送邮件成功", screen);
        }

        [Fact]
        public void GuildInviteAndGuildBattleNoticesReachTheModelAndTheMainScreen()
        {
            // The invite is accepted via the confirm window's OK button, then the battle forecast
            // arrives with 600 seconds remaining.
            string screen = World("send GuildInvitaDto invitaPlayerId=p2 invitaNickName=Bob invitaGuildId=g2 guildName=Tigers",
                "frames 3",
                "click AppManager/UILayer/Camera/ConfirmWindow(Clone)/okButton",
                "frames 5",
                "send GuildBattleForecast sceneId=1001 remainTime=600",
                "frames 3");

            Assert.Contains("tipslbl label=\"[ffc554]您成功加入了【Tigers】，以后多了一个家啦[-]\"", screen);
            // 600 seconds shows as 09:59 because the countdown has already run into its first
            // second during the 3 frames.
            Assert.Contains("\n" + MainUI + "guildBattleBtn/_timeLbl label=\"09:59\"\n", screen);
        }

        [Fact]
        public void GuildScreenRankTabShowsTheGuildsTheServerGave()
        {
            // The only guild listed has one player and a capacity of 30, which produces the "1/30"
            // count.
            string screen = World(new string[] { "reply /guild/guildList GuildListDto pageCount=1 pageIndex=1 list.0.guildName=Dragons list.0.rank=1 list.0.grade=2 list.0.bossNickName=Hero list.0.capacity=30 list.0.players.0.playerId=p1" },
                "click " + MainUI + "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/guildBtn",
                "frames 5",
                "click " + MainModule + "TabBar(Clone)/3TabButton_Tab_Guild_Rank",
                "frames 5");

            string cell = MainModule + "ContentLocator/GuildRankPanel(Clone)/guildContainer/GuildCellEx(Clone)/";
            // The four consecutive lines prove that the name, grade, leader and count belong to
            // one cell.
            Assert.Contains("\n" + cell + "namelbl label=\"Dragons\"\n" + cell + "lvlbl label=\"2\"\n" + cell + "leaderlbl label=\"Hero\"\n" + cell + "countlbl label=\"1/30\"\n", screen);
        }
    }
}
