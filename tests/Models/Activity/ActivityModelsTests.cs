/*
 * Tests of the mission, tower, copy, boss-activity and player-activity models, driven the way
 * server notices reach them. Each test sets up state on a shared model instance, hands a notice
 * object to its listener's process method, and asserts on the model and on the delegates it calls.
 * The mission tests load static mission data through DataCache and only then ask MissionManager
 * for its model, so each of them has to run Start first. Because every model here is a single
 * shared instance, the tests set the fields they read themselves, clear most of the delegates they
 * set, and run without parallelism.
 */
using System.Collections.Generic;
using Xunit;
using com.obrevel.xy.modules;
using com.obrevel.xy.modules.activitys.boss.dto;
using com.obrevel.xy.modules.copy.dto;
using com.obrevel.xy.modules.mission.data;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.receive.dto;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.tower.dto;

namespace Tests.Models.Activity
{
    // The mission, tower, copy and player models are process-wide singletons: these tests run alone.
    [CollectionDefinition("ActivityModels", DisableParallelization = true)]
    public class ActivityModelsCollection
    {
    }

    /// <summary>
    /// Shares the ActivityModels collection, so these mission tests never overlap the tower, copy
    /// and activity tests, which touch the same player model.
    /// </summary>
    [Collection("ActivityModels")]
    public class MissionModelTests
    {
        /// <summary>
        /// Accept NPC 100 and submit NPC 101 are the ids the NPC test looks up. A minGrade above
        /// zero adds one grade condition, so MainLineMission(3, 0, 30) needs grade 30, while 0
        /// leaves the accept list empty. The submit list is created empty, so neither list is null.
        /// </summary>
        static Mission MainLineMission(int id, int next, int minGrade)
        {
            AcceptConditions accept = new AcceptConditions { acceptConditionArray = new List<AcceptCondition>() };
            if (minGrade > 0)
            {
                accept.acceptConditionArray.Add(new AcceptCondition_1 { minGrade = minGrade });
            }
            return new Mission { id = id, name = "m" + id, type = MissionDto.MissionDto_Type_MAIN, acceptNpcId = 100, submitNpcId = 101,
                nextMissionId = next, acceptConditions = accept, submitConditions = new SubmitConditions { submitConditionArray = new List<SubmitCondition>() } };
        }

        // Missions 1 -> 2 -> 3 of the main line; 3 needs grade 30; the player is grade 10.
        static MissionModel Start(PlayerMissionList list)
        {
            // Both caches get new dictionaries before the model is fetched. The typed one holds
            // the three chained missions and cycle type 7, whose maxCount of 10 the cycle test
            // reads back as the total.
            DataCache.setup2(new Dictionary<string, byte[]>());
            DataCache.setup(new Dictionary<string, DataList> {
                { typeof(Mission).FullName, new DataList { items = new List<object> { MainLineMission(1, 2, 0), MainLineMission(2, 3, 0), MainLineMission(3, 0, 30) } } },
                { typeof(CycleMissionType).FullName, new DataList { items = new List<object> { new CycleMissionType { id = 7, maxCount = 10 } } } },
            });
            // Grade 10 is below mission 3's limit of 30, which the forge test and the NPC test
            // both rely on.
            PlayerModel.Instance.UpdateDto(new XYPlayerDto { id = "me", grade = 10 });
            MissionModel model = MissionManager.Instance.GetMinssionModel();
            // Clears callbacks left on the shared model by an earlier test before SetMissionList
            // runs.
            model.callMissionUpdate = null;
            model.callMissionAdd = null;
            // Runs after the data and the grade are in place, because the forge test expects this
            // call to produce mission 3 from submitted missions 1 and 2.
            model.SetMissionList(list);
            return model;
        }

        static PlayerMissionDto Dto(int missionId, int status)
        {
            return new PlayerMissionDto { missionId = missionId, status = status };
        }

        [Fact]
        public void MissionNoticeReplacesTheOldMissionAndMovesItByStatus()
        {
            // Mission 1 is submitted and mission 2 is acceptable; the notices below move mission 2
            // between lists by their status.
            MissionModel model = Start(new PlayerMissionList { acceptables = new List<PlayerMissionDto> { Dto(2, 0) }, submitmissions = new List<int> { 1 } });
            List<PlayerMissionDto> updated = new List<PlayerMissionDto>();
            model.callMissionUpdate = delegate(PlayerMissionDto dto) { updated.Add(dto); };

            PlayerMissionDto accepted = Dto(2, PlayerMissionStatusConst.IN_PROGRESS);
            // The IN_PROGRESS notice replaces the acceptable dto. That same object must appear in
            // the accepted list and in the lookup, and callMissionUpdate must receive it exactly
            // once.
            new PlayerMissionDtoListener().process(accepted);

            Assert.Empty(model.GetAcceptables());
            Assert.Same(accepted, Assert.Single(model.GetAcceptedmissions()));
            Assert.Same(accepted, model.GetPlayerMissionDto(2));
            Assert.Equal(new[] { accepted }, updated);

            // OVER takes the mission out of the accepted list, but the lookup still returns it
            // with status OVER; only RemoveMission drops it.
            new PlayerMissionDtoListener().process(Dto(2, PlayerMissionStatusConst.OVER));
            Assert.Empty(model.GetAcceptedmissions());
            Assert.Equal(PlayerMissionStatusConst.OVER, model.GetPlayerMissionDto(2).status);

            model.RemoveMission(2);
            Assert.Null(model.GetPlayerMissionDto(2));
        }

        [Fact]
        public void NextMainMissionAboveTheGradeIsForgedUntilTheServerSendsIt()
        {
            // With 1 and 2 submitted and nothing listed for 3, the model is expected to build
            // tempMissionDtoForForgeDto for mission 3, because the player's grade 10 is under its
            // limit of 30. GetTrunkMissonLimitGrade reads that 30 from the accept condition.
            MissionModel model = Start(new PlayerMissionList { submitmissions = new List<int> { 1, 2 } });

            PlayerMissionDto forged = model.tempMissionDtoForForgeDto;
            Assert.NotNull(forged);
            Assert.Equal(3, forged.missionId);
            Assert.Same(forged, Assert.Single(model.GetAcceptables()));
            Assert.Equal(30, model.GetTrunkMissonLimitGrade(forged.mission));

            PlayerMissionDto real = Dto(3, PlayerMissionStatusConst.ACCEPTABLE);
            // The server's own dto for mission 3 clears the built one and becomes the single
            // acceptable entry.
            new PlayerMissionDtoListener().process(real);

            Assert.Null(model.tempMissionDtoForForgeDto);
            Assert.Same(real, Assert.Single(model.GetAcceptables()));
        }

        [Fact]
        public void NpcShowsSubmittableBeforeAcceptableBeforeInProgressAndHidesMissionsAboveTheGrade()
        {
            // Here mission 3 is the only acceptable mission at NPC 100, and grade 10 is below its
            // 30, so no state is returned.
            MissionModel model = Start(new PlayerMissionList { submitmissions = new List<int> { 1, 2 } });
            Npc giver = new Npc { id = 100 };
            // Only the forged mission 3 (grade 30) is acceptable at NPC 100: not shown at grade 10.
            Assert.Null(model.GetNpcState(giver));

            PlayerMissionDto doing = Dto(1, PlayerMissionStatusConst.IN_PROGRESS);
            PlayerMissionDto submittable = Dto(2, PlayerMissionStatusConst.SUBMITTABLE);
            // Both missions submit at NPC 101. The in-progress dto is returned while it is the
            // only one; once a submittable dto arrives, that one takes precedence.
            model.UpdateMission(doing);
            Assert.Same(doing, model.GetNpcState(new Npc { id = 101 }));
            model.UpdateMission(submittable);
            Assert.Same(submittable, model.GetNpcState(new Npc { id = 101 }));
        }

        [Fact]
        public void CycleProgressComesFromTheNoticeGrowsOnSubmitAndRestartsOnDrop()
        {
            MissionModel model = Start(new PlayerMissionList());

            // The three notice lists are parallel: index 0 of each belongs to type 7, giving
            // progress 3 and submit count 5. The total of 10 comes from the cycle type's maxCount,
            // not from the notice.
            new CycleMissionProgressNotifyListener().process(new CycleMissionProgressNotify {
                cycleMissionTypeIds = new List<int> { 7 }, progresses = new List<int> { 3 }, submitCounts = new List<int> { 5 } });
            Assert.Equal(3, model.GetCycleProgress(7));
            Assert.Equal(5, model.GetCycleSubmitCount(7));
            Assert.Equal(10, model.GetCycleTotalCount(7));

            // One submit raises both counters: progress goes from 3 to 4 and the submit count from
            // 5 to 6.
            model.AddCycleProgress(7);
            Assert.Equal(4, model.GetCycleProgress(7));
            Assert.Equal(6, model.GetCycleSubmitCount(7));

            // Cleaning resets only the progress, to 0; the submit count stays at 6.
            model.CleanCycleProgress(7);
            Assert.Equal(0, model.GetCycleProgress(7));
            Assert.Equal(6, model.GetCycleSubmitCount(7));
        }
    }

    [Collection("ActivityModels")]
    public class TowerCopyAndActivityTests
    {
        [Fact]
        public void TowerNoticesUpdateCountLevelAndGoldStateAndTellTheOpenView()
        {
            TowerModel model = TowerModel.Instance;
            int changes = 0;
            TowerDto tower = null;
            // Each listener is expected to pass the model's dto to OnTowerDtoChanged. The final
            // count of 5 comes from the calls at the two TowerNotify notices, the level update,
            // the goldExec false notice and the auto-game stop; the goldExec true notice does not
            // call it.
            model.OnTowerDtoChanged = delegate(TowerDto dto) { tower = dto; changes++; };

            // A remainCount of 2, above zero, lights the tip mark; the notice with 0 near the end
            // clears it.
            new TowerNotifyListener().process(new TowerNotify { remainCount = 2 });
            Assert.Equal(2, tower.remainCount);
            Assert.True(TowerUIInfoModel.Instance.showTipMark);

            new TowerLevelUpdateNotifyListener().process(new TowerLevelUpdateNotify { newLevel = 7 });
            Assert.Equal(7, tower.towerId);

            // goldExec is set to true first, so the false notice below is shown to clear it while
            // also applying towerId 9.
            model.goldExec = true;
            // goldExec true is not passed on by the listener.
            new TowerStateUpdateNotifyListener().process(new TowerStateUpdateNotify { goldExec = true, towerId = 9 });
            Assert.Equal(7, tower.towerId);
            new TowerStateUpdateNotifyListener().process(new TowerStateUpdateNotify { goldExec = false, towerId = 9 });
            Assert.False(model.goldExec);
            Assert.Equal(9, tower.towerId);

            // Set so the stop notice can be seen zeroing it while it moves towerId to currLevel 8.
            tower.autoGameRemainms = 5000;
            new TowerAutoGameStopNotifyListener().process(new TowerAutoGameStopNotify { currLevel = 8 });
            Assert.Equal(8, tower.towerId);
            Assert.Equal(0, tower.autoGameRemainms);

            new TowerNotifyListener().process(new TowerNotify { remainCount = 0 });
            Assert.False(TowerUIInfoModel.Instance.showTipMark);
            Assert.Equal(5, changes);
            // Clears the delegate on the shared instance so later tests do not write into this
            // test's locals.
            model.OnTowerDtoChanged = null;
        }

        [Fact]
        public void CopyPassMarksTheEnteredCopyPassedAndANewCopyStartsUnpassed()
        {
            CopyModel model = CopyModel.Instance;
            // isCopyPassed is read through MyCopyDto, so assigning a new dto with copyId 2 below
            // makes it read false again.
            model.MyCopyDto = new PlayerCopyDto { copyId = 1 };
            model.MyChoseCopyType = 1;
            CopyPassNotify seen = null;
            model.UpdateCopyContent = delegate(CopyPassNotify n) { seen = n; };

            CopyPassNotify notify = new CopyPassNotify { items = new List<ItemDto>() };
            // The pass notice marks both the model flag and hasPassedBase on the current dto, and
            // passes that same notice object to UpdateCopyContent.
            new CopyPassNotifyListener().process(notify);

            Assert.True(model.isCopyPassed);
            Assert.True(model.MyCopyDto.hasPassedBase);
            Assert.Same(notify, seen);

            model.MyCopyDto = new PlayerCopyDto { copyId = 2 };
            Assert.False(model.isCopyPassed);
            model.UpdateCopyContent = null;
        }

        // The server answers the boss activity query with the enter notice before any screen listens: the player is in it.
        [Fact]
        public void BossActivityQueryAnsweredWithTheEnterNoticeMarksThePlayerInTheActivity()
        {
            // Engine state is reset before the socket link exists, so frames pumped while waiting
            // only serve this test.
            UnityEngine.EngineHost.Reset();
            using (Tests.Models.Social.ServerLink link = new Tests.Models.Social.ServerLink())
            {
                // The reply is registered before Setup sends its query, so the first answer is the
                // enter notice carrying scene 1901.
                link.Server.SetReply("/bossActivity/hasActivity", new BossActivityEnterNotify { sceneId = 1901 });
                BossModel.Instance.OnBossActivityEnter = null;
                // Both fields are cleared first, so the final assertion shows that the reply, with
                // no screen handler attached, set isInActivity.
                BossModel.Instance.isInActivity = false;

                BossModel.Instance.Setup();
                // Pumps frames for up to ten seconds until the reply has set sceneId, then checks
                // the flag set with it.
                link.FramesUntil(() => BossModel.Instance.sceneId == 1901);
                Assert.True(BossModel.Instance.isInActivity);
            }
        }

        [Fact]
        public void ActivityRewardNoticeLightsTheActivityButtonExceptForFirstPay()
        {
            // Both flags start false. Activity 5 with logicId 1 (the case the test name calls
            // first pay) leaves HasActivety false and does not call the callback; logicId 3 lights
            // it and calls the callback once.
            PlayerModel.Instance.setActivety(false);
            PlayerModel.Instance.setActivetyReward(false);
            int calls = 0;
            PlayerModel.Instance.OnHasActivetyReward = delegate { calls++; };

            new ActivityRewardReceiveNotifyListener().process(new ActivityRewardReceiveNotify { activityId = 5, logicId = 1 });
            Assert.False(PlayerModel.Instance.HasActivety());
            Assert.Equal(0, calls);

            new ActivityRewardReceiveNotifyListener().process(new ActivityRewardReceiveNotify { activityId = 5, logicId = 3 });
            Assert.True(PlayerModel.Instance.HasActivety());
            Assert.Equal(1, calls);
            PlayerModel.Instance.OnHasActivetyReward = null;
        }
    }
}
