/*
 * Checks that a PVE battle video arriving while another is playing waits in
 * BattleManager.tempGameVideo and starts once the current battle ends, with OnBattleResult
 * reporting each outcome. The constructor builds the scene and subscribes to results; Dispose
 * unsubscribes, force-destroys any battle and resets the engine so the next test starts clear. The
 * static helpers build the smallest video that plays: one soldier a side and one round with one
 * hit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using com.obrevel.xy.modules.game.dto;

namespace Tests.Battle
{
    // A video that comes while a battle plays waits for its end and is played then.
    [Collection("DataCache")]
    public class BattleVideoTests : IDisposable
    {
        /// <summary>
        /// One win flag per finished battle, in the order the battles end.
        /// </summary>
        readonly List<bool> results = new List<bool>();

        public BattleVideoTests()
        {
            // The game scene and main screen as the story tests build them (player "me").
            Tests.Story.StoryScene.Build();
            BattleManager.Instance.InitData();
            BattleManager.Instance.OnBattleResult += OnBattleResult;
        }

        public void Dispose()
        {
            BattleManager.Instance.OnBattleResult -= OnBattleResult;
            BattleManager.Instance.ForceDestroy();
            EngineHost.Reset();
        }

        void OnBattleResult(GameVideo gameVideo, bool win)
        {
            results.Add(win);
        }

        static SoldierDto Soldier(string id, int petId, int hp, int mp)
        {
            // Max HP and MP equal the given values, so each soldier starts full.
            return new SoldierDto { id = id, petId = petId, hp = hp, maxHp = hp, mp = mp, maxMp = mp, grade = 5 };
        }

        static ContingentDto Side(string playerId, SoldierDto soldier)
        {
            // Only the first row is filled; the A side uses "me", the player the scene builds, and
            // the monster side gets an empty playerId.
            return new ContingentDto { playerId = playerId, first = new RoundSoldierDto { soldiers = new List<SoldierDto> { soldier } } };
        }

        // The attacker hits the target with the skill; the states are what the blow did.
        static GameVideoGeneralAction Hit(string attacker, string target, params GameVideoTargetState[] states)
        {
            return new GameVideoGeneralAction {
                trigger = new GameVideoActionTrigger { id = attacker }, skillId = 1,
                originalTargetIdSet = new List<string> { target }, allTargetState = states.ToList() };
        }

        static GameVideoRound Round(int count, bool over, string winId, params GameVideoAction[] actions)
        {
            // A round marked over ends the video; an empty winId means no winner.
            return new GameVideoRound { count = count, over = over, winId = winId, actions = actions.ToList() };
        }

        static BattleController Battle()
        {
            return GameObject.Find("BattleController").GetComponent<BattleController>();
        }

        [Fact]
        public void VideoSentDuringABattleWaitsAndIsPlayedWhenTheBattleEnds()
        {
            PveGameVideo first = new PveGameVideo {
                id = "g1", npcMonsterId = 100102, AContingent = Side("me", Soldier("a1", 1001, 100, 50)), BContingent = Side("", Soldier("b1", 1002, 30, 0)),
                proccess = new GameVideoProcess { gameVideoRounds = new List<GameVideoRound> {
                    Round(1, true, "", Hit("b1", "a1", new ActionState { id = "a1", hp = -100, dead = true })) } } };
            // Unlike the first, this round names b2, the monster side's soldier, as winner, so the
            // player loses.
            PveGameVideo second = new PveGameVideo {
                id = "g2", npcMonsterId = 100102, AContingent = Side("me", Soldier("a2", 1001, 100, 50)), BContingent = Side("", Soldier("b2", 1002, 30, 0)),
                proccess = new GameVideoProcess { gameVideoRounds = new List<GameVideoRound> {
                    Round(1, true, "b2", Hit("b2", "a2", new ActionState { id = "a2", hp = -100, dead = true })) } } };
            PveGameVideoListener listener = new PveGameVideoListener();

            listener.process(first);
            Assert.Equal("g1", BattleManager.Instance.GetCurrentGameVideo().id);
            // A second video during play does not replace the current one; it is held until the
            // first ends.
            listener.process(second);
            Assert.Equal("g1", BattleManager.Instance.GetCurrentGameVideo().id);
            Assert.Same(second, BattleManager.Instance.tempGameVideo);

            // No winner is a draw, not a win; the waiting video starts as the first one ends.
            Tests.Story.StoryScene.RunUntil(() => results.Count == 1);
            Assert.Equal(new[] { false }, results);
            Assert.Equal("g2", BattleManager.Instance.GetCurrentGameVideo().id);
            Assert.Null(BattleManager.Instance.tempGameVideo);
            // The first battle's soldiers are gone once the second video starts.
            Assert.Null(Battle().GetMonsterFromSoldierID("a1"));

            Tests.Story.StoryScene.RunUntil(() => results.Count == 2);
            Assert.Equal(new[] { false, false }, results);
            // Nothing waits after the second video, so no battle plays once it ends.
            Assert.False(BattleManager.IsBattlePlaying());
        }
    }
}
