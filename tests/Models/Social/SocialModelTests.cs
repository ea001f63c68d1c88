/*
 * Tests of the chat, guild, friend and mail models, fed through the same listener objects the
 * network code uses and, for the friend list, through real replies over a loopback socket. The
 * chat tests build a ChatController on an inactive GameObject, wire its view fields, activate it,
 * and then push talks and system notices into it. The guild tests start from JoinGuild, which
 * drops any stored guild and makes the local player a member of g1 before notices arrive.
 * ServerLink starts a GameServer, connects the game's HaConnector to the port it reports, and
 * pumps EngineHost frames until a condition holds; disposing it disconnects and stops the server.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using com.obrevel.xy.modules.friend.dto;
using com.obrevel.xy.modules.guild.dto;
using com.obrevel.xy.modules.mail.dto;
using com.obrevel.xy.modules.player.dto;

namespace Tests.Models.Social
{
    // The social models are process-wide singletons, so these tests run one at a time.
    [Collection("SocialModels")]
    public class ChatRecordCapTests
    {
        /// <summary>
        /// The sayer is "other" rather than the local "me", so the record is not from the player.
        /// The message is a JSON object with a content list holding one text entry, and the text is
        /// concatenated as it is, so it must contain no quote or backslash.
        /// </summary>
        static ChannelTalk Talk(string text)
        {
            return new ChannelTalk
            {
                sayerId = "other",
                channelType = (int)ChannelType.WORLD_CHANNEL,
                message = "{\"content\":[{\"type\":1,\"text\":\"" + text + "\"}]}",
            };
        }

        // The chat controller as the main screen holds it, for the player "me".
        static GameObject NewChat()
        {
            // The local id is set before the controller exists, so talks from "other" are classed
            // as not from the player.
            PlayerModel.Instance.UpdateDto(new XYPlayerDto { id = "me" });
            GameObject go = new GameObject("ChatController");
            // The object stays inactive while components and fields are attached. Unity defers
            // Awake and OnEnable until SetActive(true), so the controller starts with its fields
            // already set.
            go.SetActive(false);
            ChatController chat = go.AddComponent<ChatController>();
            GameObject button = new GameObject("openingChatPanelButton");
            button.AddComponent<UISprite>();
            chat.openingChatPanelButton = button;
            chat.latestMessageBoard = new GameObject("latestMessageBoard").AddComponent<UILatestMessageBoard>();
            chat.marqueeTextList = new GameObject("marqueeTextList").AddComponent<UIMarqueeTextList>();
            chat.marqueeTextList.label = new GameObject("label").AddComponent<UILabel>();
            go.SetActive(true);
            return go;
        }

        [Fact]
        public void ChatListsAreTrimmedToTheirCapsOldestFirst()
        {
            // Reset so no engine state from an earlier test reaches this controller.
            EngineHost.Reset();
            GameObject go = NewChat();
            ChatController chat = go.GetComponent<ChatController>();

            List<ChatRecord> shown = new List<ChatRecord>();
            int removed = 0;
            // These counters check that every accepted talk is shown and how many of them the cap
            // trims.
            chat.onPlayerMessageReceive = r => shown.Add(r);
            chat.onPlayerNeedRemoveNotify = n => removed += n;
            ChannelTalkNotifyListener listener = new ChannelTalkNotifyListener();

            for (int i = 1; i <= ChatController.maxPlayerEntries + 1; i++)
            {
                listener.process(Talk("line " + i));
            }
            // A talk that is not a content list is dropped before it reaches the model.
            listener.process(new ChannelTalk { sayerId = "other", message = "[1,2]" });

            List<ChatRecord> kept = chat.model.PlayerChats;
            Assert.Equal(ChatController.maxPlayerEntries, kept.Count);
            Assert.Equal(1, removed);
            Assert.Equal(ChatController.maxPlayerEntries + 1, shown.Count);
            Assert.Equal("line 2", (kept[0].AllData[0] as ChatGeneralData).Content);
            Assert.Equal("line 41", (kept[kept.Count - 1].AllData[0] as ChatGeneralData).Content);
            Assert.False(kept[0].AllData[0].messageFromMe);

            // System notices keep their own list under their own cap.
            int systemRemoved = 0;
            chat.onSystemNeedRemoveNotify = n => systemRemoved += n;
            // Two notices more than maxSystemEntries: the oldest two, p1 and p2, are trimmed, so
            // the first kept record names p3 at AllData[1], while the player list stays at its own
            // cap.
            for (int i = 1; i <= ChatController.maxSystemEntries + 2; i++)
            {
                WorldNotifyListener.onSystemMessageReceive(new com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_7
                {
                    playerInfo = new com.obrevel.xy.modules.notice.dto.PlayerInfoNotify { playerId = "p" + i, nickName = "n" + i },
                    level = i,
                });
            }
            Assert.Equal(ChatController.maxSystemEntries, chat.model.SystemMessageCount);
            Assert.Equal(2, systemRemoved);
            Assert.Equal("p3", (chat.model.SystemMessages[0].AllData[1] as ChatPlayerData).playerId);
            Assert.Equal(ChatController.maxPlayerEntries, chat.model.PlayerMessageCount);

            // Destroyed at once so the controller does not linger into the next test.
            Object.DestroyImmediate(go);
        }

        // System notice 31 (a player's find in the cave): its system record names that player and the gold found.
        [Fact]
        public void CaveFindNoticeNamesThePlayerWhoFoundIt()
        {
            EngineHost.Reset();
            // Loads one GeneralItem whose id matches the notice's itemId, so the record can
            // resolve the item.
            DataCache.setup2(new Dictionary<string, byte[]>());
            DataCache.setup(new Dictionary<string, com.obrevel.xy.modules.DataList> { { typeof(cn.gecko.player.data.GeneralItem).FullName,
                new com.obrevel.xy.modules.DataList { items = new List<object> { new cn.gecko.player.data.GeneralItem { id = 21064, name = "召唤符" } } } } });
            GameObject go = NewChat();
            ChatController chat = go.GetComponent<ChatController>();

            WorldNotifyListener.onSystemMessageReceive(new com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_31
            {
                playerInfoNotify = new com.obrevel.xy.modules.notice.dto.PlayerInfoNotify { playerId = "p8", nickName = "Mei" },
                itemId = 21064,
                count = 500,
            });

            // In this record the player comes first at AllData[0] and the count "500" third at
            // AllData[2].
            Assert.Equal("p8", (chat.model.SystemMessages[0].AllData[0] as ChatPlayerData).playerId);
            Assert.Equal("500", (chat.model.SystemMessages[0].AllData[2] as ChatGeneralData).Content);
            Object.DestroyImmediate(go);
        }
    }

    [Collection("SocialModels")]
    public class GuildModelTests
    {
        static GuildPlayerDto Member(string id)
        {
            return new GuildPlayerDto { playerId = id, nickName = "name " + id };
        }

        // The local player "me" in guild "g1", as after creating it.
        static GuildDto JoinGuild()
        {
            PlayerModel.Instance.UpdateDto(new XYPlayerDto { id = "me" });
            // Starting the player with no guild makes every test begin without a guild stored on
            // the shared model.
            GuildModel.Instance.upDateGuildInfo(); // no guild: the stored one is dropped
            // The player model is given g1 before the guild is stored, so the player and the guild
            // model agree on the guild.
            PlayerModel.Instance.setGuildIdAndName("g1", "Guild");
            GuildDto guild = new GuildDto
            {
                guildId = "g1",
                guildName = "Guild",
                players = new List<GuildPlayerDto> { Member("me") },
                alliances = new List<SimpleGuildDto>(),
            };
            GuildModel.Instance.upDateMyGuildInfo(guild);
            return guild;
        }

        [Fact]
        public void MembershipFollowsTheGuildNotices()
        {
            JoinGuild();
            GuildModel model = GuildModel.Instance;

            // An approval notice adds p2 to approvalPlayers, which the add notice below is
            // expected to empty.
            new GuildApprovalPlayerDtoListener().process(new GuildApprovalPlayerDto { playerId = "p2", nickName = "two" });
            Assert.Equal("p2", model.getMyGuildInfo().approvalPlayers[0].playerId);

            new GuildAddPlayerNotifyListener().process(new GuildAddPlayerNotify { guildId = "g1", newPlayerDto = Member("p2") });
            // p2 is added twice and p3 under another guild, yet the list must be exactly "me" then
            // "p2": a duplicate and a notice for a different guild change nothing.
            new GuildAddPlayerNotifyListener().process(new GuildAddPlayerNotify { guildId = "g1", newPlayerDto = Member("p2") });
            new GuildAddPlayerNotifyListener().process(new GuildAddPlayerNotify { guildId = "other", newPlayerDto = Member("p3") });
            Assert.Equal(new[] { "me", "p2" }, model.getMyGuildInfo().players.ConvertAll(p => p.playerId));
            Assert.Empty(model.getMyGuildInfo().approvalPlayers);

            new GuildPlayerPositionUpNotifyListener().process(new GuildPlayerPositionUpNotify
            {
                guildId = "g1",
                list = new List<GuildPlayerPositionDto> { new GuildPlayerPositionDto { playerId = "p2", position = 3 } },
            });
            new GuildPlayerContributionNotifyListener().process(new GuildPlayerContributionNotify { playerId = "p2", dayContribution = 5, weekContribution = 6, contributionTotal = 7 });
            new PlayerLogonNotifyListener().process(new PlayerLogonNotify { logonPlayerId = "p2" });
            // Index 1 is p2 after the adds above. The same object is checked again after logout,
            // so the notices update it in place.
            GuildPlayerDto p2 = model.getMyGuildInfo().players[1];
            Assert.Equal(3, p2.position);
            // The contribution total of 7 is stored as a long.
            Assert.Equal(7L, p2.contributionTotal);
            Assert.True(p2.hasOnline);
            new PlayerLogoutNotifyListener().process(new PlayerLogoutNotify { logoutPlayerId = "p2" });
            Assert.False(p2.hasOnline);

            // Removing a member leaves only "me", still found by getSelf.
            new GuildRemovePlayerNotifyListener().process(new GuildRemovePlayerNotify { guildId = "g1", removePlayerId = "p2" });
            Assert.Single(model.getMyGuildInfo().players);
            Assert.Equal("me", model.getSelf().playerId);

            // Removing the local player leaves it without a guild.
            new GuildRemovePlayerNotifyListener().process(new GuildRemovePlayerNotify { guildId = "g1", removePlayerId = "me" });
            Assert.Null(model.getMyGuildInfo());
            Assert.False(PlayerModel.Instance.hasGuild());
        }

        [Fact]
        public void AlliancesFollowTheAllianceNotices()
        {
            JoinGuild();
            GuildModel model = GuildModel.Instance;
            SimpleGuildDto other = new SimpleGuildDto { guildId = "g2", guildName = "Other" };
            // Two pending alliances. Removing g3 leaves one; accepting g2 moves it to alliances
            // and clears the pending list; dismissing g2 empties alliances.
            model.addApprovalAlliance(other);
            model.addApprovalAlliance(new SimpleGuildDto { guildId = "g3" });

            new AllyRemoveNotifyListener().process(new AllyRemoveNotify { guildId = "g3" });
            Assert.Single(model.getMyGuildInfo().approvalAlliances);

            new AddAllianceNotifyListener().process(new AddAllianceNotify { guild = other });
            Assert.Equal("g2", model.getMyGuildInfo().alliances[0].guildId);
            Assert.Empty(model.getMyGuildInfo().approvalAlliances);

            new DismissAllianceNotifyListener().process(new DismissAllianceNotify { guildId = "g2" });
            Assert.Empty(model.getMyGuildInfo().alliances);
        }
    }

    [Collection("SocialModels")]
    public class FriendModelTests
    {
        static FriendRelationDto Friend(string id)
        {
            return new FriendRelationDto { player = new ShortXYPlayerDto { id = id, nickname = "name " + id } };
        }

        [Fact]
        public void FriendNoticesAddToAndRemoveFromTheLoadedList()
        {
            EngineHost.Reset();
            using (ServerLink link = new ServerLink())
            {
                // The reply to the friend enter request loads p1 before the listeners run.
                link.Server.SetReply("/friend/enter", new PlayerFriendDto { friendRelations = new List<FriendRelationDto> { Friend("p1") } });
                int updates = 0;
                List<string> removed = new List<string>();
                FriendModel.Instance.OnFriendUpdate = () => updates++;
                FriendModel.Instance.OnFriendRemove = f => removed.Add(f.player.id);

                // Sends the request; the wait below ends when OnFriendUpdate has fired once for
                // the reply.
                FriendModel.Instance.upDate();
                link.FramesUntil(() => updates == 1);
                Assert.True(FriendModel.Instance.isFriend("p1"));

                new FriendAddListener().process(Friend("p2"));
                Assert.True(FriendModel.Instance.isFriend("p2"));

                new FriendRemoveNotifyListener().process(new FriendRemoveNotify { friendId = "p1" });
                // Removes p1 and an unknown id: OnFriendRemove fires only for p1, and the unknown
                // id changes nothing.
                new FriendRemoveNotifyListener().process(new FriendRemoveNotify { friendId = "nobody" });
                Assert.False(FriendModel.Instance.isFriend("p1"));
                Assert.Equal(new[] { "p1" }, removed);
                Assert.Equal(new[] { "p2" }, FriendModel.Instance.getFriendList().ConvertAll(f => f.player.id));
            }
        }
    }

    [Collection("SocialModels")]
    public class MailModelTests
    {
        [Fact]
        public void MailNoticeSetsTheMarkOfItsMailType()
        {
            EngineHost.Reset();
            PlayerModel.Instance.UpdateDto(new XYPlayerDto { id = "me", grade = 20 });
            // The world's layers, tips and guide icons, found by name as LayerManager and GuideManager do.
            GameObject uiCamera = new GameObject("Camera");
            // The camera under UILayer and the name camera under MainCamera must exist before
            // LayerManager.Setup looks them up.
            uiCamera.AddComponent<Camera>();
            uiCamera.transform.parent = new GameObject("UILayer").transform;
            new GameObject("PlayerNameCamera").transform.parent = new GameObject("MainCamera").transform;
            LayerManager.Instance.Setup();
            GameObject mainUI = new GameObject("MainUIObject");
            // The pane controller is added disabled while MainUIObject is inactive, so activating
            // the object does not run its OnEnable or Update.
            mainUI.SetActive(false);
            mainUI.AddComponent<PlayerInfoPaneController>().enabled = false;
            mainUI.SetActive(true);
            new GameObject("GuideManager");
            GuideManager.Instance.Setup();
            MailModel mail = MailModel.Instance;
            // Both marks start cleared, so each notice's effect can be seen on its own.
            mail.showTipMark = false;
            mail.showSysTipMark = false;
            List<bool> marks = new List<bool>();
            mail._callBackTipMarkState = b => marks.Add(b);

            // Type 4 sets neither mark, type 2 sets showTipMark and type 1 sets showSysTipMark.
            // Across all three notices the callback runs exactly once, with true.
            new MailNotifyListener().process(new MailNotify { type = 4 });
            Assert.False(mail.showTipMark || mail.showSysTipMark);
            new MailNotifyListener().process(new MailNotify { type = 2 });
            Assert.True(mail.showTipMark);
            Assert.False(mail.showSysTipMark);
            new MailNotifyListener().process(new MailNotify { type = 1 });
            Assert.True(mail.showSysTipMark);
            Assert.Equal(new[] { true }, marks);
            mail._callBackTipMarkState = null;
        }
    }

    /// <summary>
    /// The game's socket joined, as LoginManager joins it, to the server stand-in on a loopback port;
    /// replies reach the request callbacks through XSocketMsgSyn on the frames run here.
    /// </summary>
    sealed class ServerLink : System.IDisposable
    {
        /// <summary>
        /// Built with 0; the connection uses the port read back from Server.Port.
        /// </summary>
        public readonly GameServer Server = new GameServer(0);
        readonly HaConnector _connector;

        public ServerLink()
        {
            Server.Start();
            GameObject go = new GameObject("XSocketMsgSyn");
            // The message pump holds the game's socket, so replies are delivered on EngineHost
            // frames.
            XSocketMsgSyn syn = go.AddComponent<XSocketMsgSyn>();
            syn.xsocket = SocketManager.getInstance().getSocket();
            // Callbacks are initialised before the connector is made and registered with
            // HaApplicationContext, through which the models send their requests.
            ActionCallbackManager.init();
            _connector = new HaConnector(HaApplicationContext.getConfiguration(), syn);
            HaApplicationContext.setConnector(_connector);
            Assert.True(_connector.connect("127.0.0.1", Server.Port));
        }

        public void FramesUntil(System.Func<bool> done)
        {
            // Polls for up to ten seconds, running one frame and sleeping 5 ms on each pass. The
            // final assertion fails the test if the time runs out.
            System.DateTime end = System.DateTime.Now.AddSeconds(10);
            while (!done() && System.DateTime.Now < end)
            {
                EngineHost.Frame();
                System.Threading.Thread.Sleep(5);
            }
            Assert.True(done());
        }

        public void Dispose()
        {
            // Disconnects before stopping the server, so the link is closed from the client side.
            _connector.disConnect(false);
            Server.Stop();
        }
    }
}
