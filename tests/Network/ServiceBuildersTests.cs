using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
using Xunit;

namespace Tests.Network
{
    /// <summary>
    /// The request builders added for the game's callers: each gives its action path and its
    /// parameters in the order the method names them (distinct values, so a swap shows).
    /// </summary>
    public class ServiceBuildersTests
    {
        [Fact]
        public void EachBuilderGivesItsActionAndParametersInOrder()
        {
            Check(DemoService.ready("a", "b"), "/demo/ready", "a", "b");
            Check(EscortService.getEscortDto(), "/escort/getEscortDto");
            Check(EscortService.refershTools(), "/escort/refershTools");
            Check(EscortService.rob("a"), "/escort/rob", "a");
            Check(EscortService.startEscort(true), "/escort/startEscort", true);
            Check(ExampleService.ready(), "/example/ready");
            Check(FairylandService.fairyland(), "/fairyland/fairyland");
            Check(FairylandService.myFairyland(), "/fairyland/myFairyland");
            Check(FriendService.enter(), "/friend/enter");
            Check(FriendService.randomPlayers(), "/friend/randomPlayers");
            Check(FriendService.inviteByNickname("a"), "/friend/inviteByNickname", "a");
            Check(FriendService.agree("a"), "/friend/agree", "a");
            Check(FriendService.remove("a"), "/friend/remove", "a");
            Check(FriendService.donate("a", 12, true), "/friend/donate", "a", 12, true);
            Check(GoldWelfareService.welfare(), "/goldWelfare/welfare");
            Check(GoldWelfareService.reward(11), "/goldWelfare/reward", 11);
            Check(GradeRewardService.myGradeRewardDto(), "/gradeReward/myGradeRewardDto");
            Check(GradeRewardService.gradeReward(11), "/gradeReward/gradeReward", 11);
            Check(GuildBattleService.hasActivity(), "/guildBattle/hasActivity");
            Check(GuildBattleService.quit(), "/guildBattle/quit");
            Check(GuildBattleService.leaveQueue(), "/guildBattle/leaveQueue");
            Check(GuildBattleService.playerRankList(), "/guildBattle/playerRankList");
            Check(GuildBattleService.collect(11, 12), "/guildBattle/collect", 11, 12);
            Check(GuildService.createNewGuild("a"), "/guild/createNewGuild", "a");
            Check(GuildService.applyJoin("a"), "/guild/applyJoin", "a");
            Check(GuildService.inviteCallBack("a", true), "/guild/inviteCallBack", "a", true);
            Check(GuildService.ally("a"), "/guild/ally", "a");
            Check(GuildService.approvalAlliance(true, "b"), "/guild/approvalAlliance", true, "b");
            Check(GuildService.dismissAlliance("a"), "/guild/dismissAlliance", "a");
            Check(GuildService.holyTreeDto(), "/guild/holyTreeDto");
            Check(GuildService.holyTreeGrowth(11), "/guild/holyTreeGrowth", 11);
            Check(GuildService.holyTreeUpGrade(), "/guild/holyTreeUpGrade");
            Check(GuildService.pickFruit(), "/guild/pickFruit");
            Check(JournalService.getJournals(), "/journal/getJournals");
            Check(MailService.mine(), "/mail/mine");
            Check(MailService.mark("a"), "/mail/mark", "a");
            Check(MailService.extract("a"), "/mail/extract", "a");
            Check(MailService.remove("a"), "/mail/remove", "a");
            Check(MailService.send("a", "b", "c"), "/mail/send", "a", "b", "c");
            Check(MailService.sendMail("a", "b", "c"), "/mail/sendMail", "a", "b", "c");
            Check(MissionService.accept(11), "/mission/accept", 11);
            Check(MissionService.submit(11), "/mission/submit", 11);
            Check(MissionService.drop(11), "/mission/drop", 11);
            Check(MissionService.autoFinish(11), "/mission/autoFinish", 11);
            Check(MissionService.openCycleRefresh(), "/mission/openCycleRefresh");
            Check(MissionService.cycleRefresh(), "/mission/cycleRefresh");
            Check(MissionService.rewardCycleRefresh(), "/mission/rewardCycleRefresh");
            Check(MonthCardService.enter(), "/monthCard/enter");
            Check(MonthCardService.checkBuy(11), "/monthCard/checkBuy", 11);
            Check(MonthCardService.reward(11), "/monthCard/reward", 11);
            Check(NewGuyAchievementService.myAchievement(), "/newGuyAchievement/myAchievement");
            Check(NewGuyService.myNewGuyBenefit(), "/newGuy/myNewGuyBenefit");
            Check(OnlineBonusService.onlineBonus(), "/onlineBonus/onlineBonus");
            Check(OnlineBonusService.receive(), "/onlineBonus/receive");
            Check(PetDrawService.call(11), "/petDraw/call", 11);
            Check(PetDrawService.exit(), "/petDraw/exit");
            Check(PetDrawService.enter(), "/petDraw/enter");
            Check(PetEquipmentService.wear("a", "b"), "/petEquipment/wear", "a", "b");
            Check(PetEquipmentService.takeoff("a", "b"), "/petEquipment/takeoff", "a", "b");
            Check(PetEquipmentService.embedGem("a", 12, 13), "/petEquipment/embedGem", "a", 12, 13);
            Check(PetEquipmentService.moveGem("a", 12, 13), "/petEquipment/moveGem", "a", 12, 13);
            Check(PetEquipmentService.pickGem("a", 12), "/petEquipment/pickGem", "a", 12);
            Check(PetEquipmentService.refresh("a", "b", true), "/petEquipment/refresh", "a", "b", true);
            Check(PetService.view("a"), "/pet/view", "a");
            Check(PetService.drop("a"), "/pet/drop", "a");
            Check(PetService.lineupUpdate("a"), "/pet/lineupUpdate", "a");
            Check(PetService.allocate("a", "b"), "/pet/allocate", "a", "b");
            Check(PetService.resetSkillPoint("a", 12), "/pet/resetSkillPoint", "a", 12);
            Check(PetService.studySkill("a", 12), "/pet/studySkill", "a", 12);
            Check(PetService.refreshQualification("a"), "/pet/refreshQualification", "a");
            Check(PetService.replaceQualification("a"), "/pet/replaceQualification", "a");
            Check(PetService.surrender("a", 12), "/pet/surrender", "a", 12);
            Check(PetService.getPetCage(), "/pet/getPetCage");
            Check(PlayerConfigService.surrenderMonster(true), "/playerConfig/surrenderMonster", true);
            Check(PlayerService.login("a", 12), "/player/login", "a", 12);
            Check(PlayerService.logon(), "/player/logon");
            Check(PlayerService.logout(), "/player/logout");
            Check(PlayerService.alter("a", 12, 13, 14), "/player/alter", "a", 12, 13, 14);
            Check(PlayerService.alterIcon(11), "/player/alterIcon", 11);
            Check(PlayerService.modify("a"), "/player/modify", "a");
            Check(PlayerService.selectTitle(11), "/player/selectTitle", 11);
            Check(PlayerService.hideTitle(), "/player/hideTitle");
            Check(PlotService.record(11), "/plot/record", 11);
            Check(PlotService.doing(11), "/plot/doing", 11);
            Check(PlotService.end(11), "/plot/end", 11);
            Check(PlotService.ready(11), "/plot/ready", 11);
            Check(PveService.tollgate(11), "/pve/tollgate", 11);
            Check(PvpService.pvp("a"), "/pvp/pvp", "a");
            Check(PvpService.echoInvite("a", true), "/pvp/echoInvite", "a", true);
            Check(QuestionService.start(11), "/question/start", 11);
            Check(QuestionService.answer(11, 12, 13), "/question/answer", 11, 12, 13);
            Check(RankService.receive(11), "/rank/receive", 11);
            Check(SceneService.enter(11), "/scene/enter", 11);
            Check(SceneService.deliver(11), "/scene/deliver", 11);
            Check(SceneService.transmit(11), "/scene/transmit", 11);
            Check(SceneService.plot(11), "/scene/plot", 11);
            Check(SceneService.talk(11), "/scene/talk", 11);
            Check(SceneService.planWalk(11, 2.5f, 3.5f), "/scene/planWalk", 11, 2.5f, 3.5f);
            Check(SceneService.verifyWalk(11, 2.5f, 3.5f, 14), "/scene/verifyWalk", 11, 2.5f, 3.5f, 14);
            Check(ShopService.innerBuy(11), "/shop/innerBuy", 11);
            Check(TalentService.enter(), "/talent/enter");
            Check(TalentService.upgrade(11), "/talent/upgrade", 11);
            Check(TalentService.reset(), "/talent/reset");
            Check(TowerService.info(), "/tower/info");
            Check(TowerService.showAutoGameReport(), "/tower/showAutoGameReport");
            Check(GuildService.enter(), "/guild/enter");
            Check(GuildService.guildList(11), "/guild/guildList", 11);
            Check(GuildService.approval(true, "b"), "/guild/approval", true, "b");
            Check(GuildBattleService.guildRankList(), "/guildBattle/guildRankList");
            Check(PetService.follow("a"), "/pet/follow", "a");
            Check(PetService.expandCapability(11), "/pet/expandCapability", 11);
            Check(ShopService.buyMallItem(11, 12), "/shop/buyMallItem", 11, 12);
            Check(ShopService.buy(11, 12), "/shop/buy", 11, 12);
            Check(ShopService.buyRandom(11, 12, 13), "/shop/buyRandom", 11, 12, 13);
            Check(ShopService.buySilver(11), "/shop/buySilver", 11);
            Check(MissionService.enter(), "/mission/enter");
            Check(TowerService.rankList(), "/tower/rankList");
            Check(ShopService.mall(11), "/shop/mall", 11);
            Check(PlayerService.buyPoint(), "/player/buyPoint");
        }

        private static void Check(GeneralRequest request, string action, params object[] xparams)
        {
            Assert.Equal(action, request.action);
            Assert.Equal<object>(xparams, request.xparams);
        }
    }
}
