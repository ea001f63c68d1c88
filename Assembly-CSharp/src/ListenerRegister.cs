/*
 * Builds the set of message listeners handed to SocketManager. Setup constructs one listener per
 * class in a fixed list, and regDtoExcuter and unRegDtoExcuter add and remove a
 * BaseDtoExcuteListener while the program runs. Every addition goes through the private
 * addListener, so SocketManager.addMessageProcessor is the only registration call made here, while
 * removal calls SocketManager.removeMessageProcessor directly. The class keeps no fields, so after
 * construction its listeners are held only by whatever SocketManager does with them. The one
 * exception is the listener that regDtoExcuter returns, which the caller keeps for later removal.
 */
using System;
using UnityEngine;

public class ListenerRegister
{
    /// <summary>
    /// This is the single path for every registration in this class, including the ones
    /// regDtoExcuter makes; it forwards the listener to SocketManager.addMessageProcessor
    /// unchanged.
    /// </summary>
    private static void addListener(BaseDtoListener lis)
    {
        SocketManager.addMessageProcessor(lis);
    }
    /// <summary>
    /// Constructs each listener and hands it to addListener right away, in the order listed.
    /// Nothing here tracks whether Setup has run, so a second call constructs fresh instances and
    /// passes them to SocketManager as well. The order is only the order of the addMessageProcessor
    /// calls; no listener here takes another as input.
    /// </summary>
    public static void Setup()
    {
        addListener(new SystemTimeDtoListener());
        addListener(new PlayerAchievePoinrListern());
        addListener(new WealthNotifyListener());
        addListener(new VipNotifyListener());
        addListener(new PlayerBuffNotifyListener());
        addListener(new PlayerExpNotifyListener());
        addListener(new DuplicateLoginNotifyListener());
        addListener(new CopyPassNotifyListener());
        addListener(new FriendAddListener());
        addListener(new FriendRemoveNotifyListener());
        addListener(new FirstDepositDtoListener());
        addListener(new DepositNotifyListener());
        addListener(new ActiveEventNotifyListener());
        addListener(new PlayerActiveResetNotifyListener());
        addListener(new TreasureNotifyListener());
        addListener(new PlayerTitleNotifyListener());
        addListener(new PlayerUpdateNicknameNotifyListener());
        addListener(new PlayerUpdateIconNotifyListener());
        addListener(new LogonNotifyListener());
        addListener(new ActivityUIShowNotifyListener());
        addListener(new ActivityRewardReceiveNotifyListener());
        addListener(new PlayerDressUpdateNotifyListener());
        addListener(new PlayerGoodsExpiredNotifyListener());
        addListener(new PlayerGoodsDtoListener());
        addListener(new NewGuyAchievementUpdateNotifyListener());
        addListener(new PlayerGuildTitleNotifyListener());
        addListener(new JournalNotifyListener());
        addListener(new GameOnHookTimesUpdNotifyListener());
        addListener(new LimitDepositDtoListener());
        addListener(new ChannelTalkNotifyListener());
        addListener(new ChannelShowPetNotifyListener());
        addListener(new ChannelShowPropNotifyListener());
        addListener(new ChannelShowEquipmentNotifyListener());
        addListener(new ChannelMessageListener());
        addListener(new GameStartForcueNotifyListener());
        addListener(new GameFinishFocusNotifyListener());
        addListener(new EscortBuffNotifyListener());
        addListener(new PetAddNotifyListener());
        addListener(new PetDeleteNotifyListener());
        addListener(new PetUpgradeNotifyListener());
        addListener(new PetIllustrationNotifyListener());
        addListener(new PetDtoNotifyListener());
        addListener(new SimplePetDtoListener());
        addListener(new ShortPetDtoListener());
        addListener(new PetFollowNotifyListener());
        addListener(new MountNotifyListener());
        addListener(new PetIntimateNotifyListener());
        addListener(new FriendRelationDtoListener());
        addListener(new PlayerMissionDtoListener());
        addListener(new CycleMissionProgressNotifyListener());
        addListener(new MailNotifyListener());
        addListener(new TowerNotifyListener());
        addListener(new TowerStateUpdateNotifyListener());
        addListener(new TowerLevelUpdateNotifyListener());
        addListener(new TowerAutoGameStopNotifyListener());
        addListener(new PlayerLineupDtoListener());
        addListener(new DayNightNotifyListener());
        addListener(new SceneWeatherNotifyListener());
        addListener(new ChallengeInviteNotifyListener());
        addListener(new PvpInviteNotifyListener());
        addListener(new PvpInviteResultDtoListener());
        addListener(new GuildBaseDtoListener());
        addListener(new GuildAddPlayerNotifyListener());
        addListener(new GuildRemovePlayerNotifyListener());
        addListener(new GuildPlayerPositionUpNotifyListener());
        addListener(new GuildInvitaDtoListener());
        addListener(new GuildInvitaResultDtoListener());
        addListener(new PlayerLogonNotifyListener());
        addListener(new PlayerLogoutNotifyListener());
        addListener(new GuildPlayerContributionNotifyListener());
        addListener(new GuildApprovalPlayerDtoListener());
        addListener(new GuildUpGradeListener());
        addListener(new AllyNotifyListener());
		addListener(new AddAllianceNotifyListener());
		addListener(new DismissAllianceNotifyListener());
		addListener(new AllyRemoveNotifyListener());
        // The five guild-battle listeners below each set GuildBattleModel.state: the forecast
        // listener sets STATE_BEFORE_ENTER, enter sets STATE_BEFORE_START, begin sets
        // STATE_PREPARE_TO_FIGHT, end sets STATE_END and clean sets STATE_NONE. The end and clean
        // listeners also fire their model callbacks after changing the state.
        addListener(new GuildBattleForecastListener());
        addListener(new GuildBattleEnterNotifyListener());
        addListener(new GuildBattleBeginNotifyListener());
        addListener(new GuildBattleEndNotifyListener());
        addListener(new GuildBattleCleanNotifyListener());
        addListener(new ResourcePointUpdateNotifyListener());
        addListener(new PlayerCollectResultNotifyListener());
        // The queue-in and queue-out listeners update gate or resource-collect units in the
        // current NPC view and, for the local player, the TopRightGuildBattle action button.
        addListener(new QueueInNotifyListener());
        addListener(new QueueOutNotifyListener());
        addListener(new PlayerGuildBattleInfoDtoListener());
        addListener(new GuildBattlePvpGameVideoListener());
        addListener(new DonateFlowerNotifyListener());
        addListener(new CharmUpdateNotifyListener());
        addListener(new BossActivityEnterNotifyListener());
        addListener(new BossActivityBeginNotifyListener());
        addListener(new BossActivityEndNotifyListener());
        addListener(new ChallengeGameVideoListener());
        addListener(new PvpInviteGameVideoListener());
        addListener(new EscortRobPvpGameVideoListener());
        addListener(new LogonPvpGameVideoListener());
        addListener(new CrossPvpGameVideoListener());
        addListener(new GameDestroyNotifyListener());
        addListener(new MazeDelayResultDtoListener());
        addListener(new InnerBuyDtoListener());
        addListener(new InnerBuyNotifyListener());
        addListener(new PlayerMonthCardDtoListener());
        addListener(new PveGameVideoListener());
   }

    /// <summary>
    /// Wraps an IDtoListenerExcute in a new BaseDtoExcuteListener for the given type and registers
    /// it through addListener. If either argument is null, it returns null and adds nothing. For
    /// example, regDtoExcuter(typeof(MailNotify), handler) returns a registered listener, while
    /// regDtoExcuter(null, handler) returns null.
    /// </summary>
    public static BaseDtoExcuteListener regDtoExcuter(System.Type clsName, IDtoListenerExcute excuter)
    {
        if (clsName == null || excuter == null)
        {
            return null;
        }
        // The instance that is registered is the same one returned, so the caller's reference is
        // exactly the object unRegDtoExcuter must later pass to removeMessageProcessor.
        var dto = new BaseDtoExcuteListener(clsName, excuter);
        addListener(dto);
        return dto;
    }

    /// <summary>
    /// Passes the listener straight to SocketManager.removeMessageProcessor with no checks of its
    /// own. Give it the instance regDtoExcuter returned, since that is the object addListener
    /// handed to SocketManager.
    /// </summary>
    public static void unRegDtoExcuter(BaseDtoExcuteListener listener)
    {
        SocketManager.removeMessageProcessor(listener);
    }

}
