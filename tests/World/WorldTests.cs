using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;
using com.obrevel.xy.modules;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.scene.dto;

namespace Tests.World
{
    // The world of a scene entered from the server's SceneDto (map 1001 of the shipped map data): a walk
    // notice walks the hero, and choosing an NPC in the map window walks the hero to it and opens its dialogue.
    [Collection("DataCache")]
    public class WorldTests : IDisposable
    {
        const string HeroId = "12345";

        public WorldTests()
        {
            EngineHost.Reset();
            EngineHost.ThrowExceptions = true;
            // The download checker's helper object does not outlive EngineHost.Reset; a new one is made on first use.
            typeof(MapAreasDataController).GetField("_inst", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            DataCache.setup(new Dictionary<string, DataList> {
                { typeof(SceneMap).FullName, new DataList { items = new List<object> {
                    new SceneMap { id = 1001, name = "桃源村", sceneType = 1, provinceMapId = 1 } } } },
                { typeof(ProvinceMap).FullName, new DataList { items = new List<object> {
                    new ProvinceMap { id = 1, name = "东土", showable = true } } } },
                { typeof(Npc).FullName, new DataList { items = new List<object> {
                    new NpcGeneral { id = 100101, name = "村长", description = "年轻人,你来了", sceneId = 1001, npcFunctionId = new List<int> { 1 } },
                    new NpcMonster { id = 100102, name = "山猫", sceneId = 1001 } } } },
                { typeof(NpcFunction).FullName, new DataList { items = new List<object> {
                    new NpcFunction { id = 1, name = "杂货铺", type = NpcFunction.FUNCTION_TYPE_ESCORT } } } } });
            DataCache.setup2(new Dictionary<string, byte[]>());
            PlayerModel.Instance.UpdateDto(new XYPlayerDto { id = HeroId, nickname = "我", sceneId = 1001, buffs = new List<PlayerBuffNotify>() });
            // The player of these tests has no missions (the mission model is process-wide).
            MissionManager.Instance.GetMinssionModel().SetMissionList(new com.obrevel.xy.modules.mission.dto.PlayerMissionList());

            // The game scene (the persistent root view with its layers and main screen) and its managers.
            Tests.Story.StoryScene.BuildScene();
            MissionManager.Instance.SetUp();
            WorldView.FirstEnter = false;
        }

        public void Dispose()
        {
            WorldManager.Instance.ForceDestroy();
            EngineHost.Reset();
        }

        // Runs frames until the condition holds (at most ten seconds of play).
        static void RunUntil(Func<bool> condition)
        {
            for (int i = 0; i < 300 && !condition(); i++)
            {
                EngineHost.Frame();
            }
            Assert.True(condition());
        }

        static void EnterScene()
        {
            WorldManager.Instance.EnterWithSceneDto(new SceneDto {
                id = 1001, name = "桃源村",
                playerDtos = new List<SimpleXYPlayerDto> {
                    new SimpleXYPlayerDto { id = "777", sceneId = 1001, x = 4, y = 6 },
                    new SimpleXYPlayerDto { id = HeroId, sceneId = 1001, x = 10, y = 10, moveSpeed = 5 } },
                commonNpcStates = new List<NpcStateDto> { new NpcStateDto { npcId = 100102, x = 3, y = 20 } } });
            RunUntil(() => !UIManager.UILOCK && WorldManager.Instance.GetHeroView() != null);
        }

        [Fact]
        public void AWalkNoticeForTheHeroWalksHimToThePointAtHisSpeed()
        {
            EnterScene();
            GameObject hero = WorldManager.Instance.GetHeroView();

            WorldManager.Instance.GetWorldView().listener.ExcuteDto(new PlanWalkPointNotify {
                sceneId = 1001, x = 10, y = 20, playerId = new List<int> { 12, 345 } });
            EngineHost.Frames(30);
            // One second at speed 5 is halfway there.
            Assert.Equal(15, hero.transform.position.z, 1);
            Assert.True(hero.GetComponent<PlayerView>().IsWalking());

            RunUntil(() => !hero.GetComponent<PlayerView>().IsWalking());
            Assert.Equal(new Vector3(10, 0, 20), hero.transform.position);
        }

        [Fact]
        public void ChoosingAnNpcInTheMapWindowWalksTheHeroToItAndOpensItsDialogue()
        {
            EnterScene();
            ProxyMapAndScenesModule.CurrTabType = 3;
            ProxyMapAndScenesModule.Open();
            MapAndScenesWinController win = UnityEngine.Object.FindObjectOfType<MapAndScenesWinController>();
            NPCButtonCell[] cells = win.CurrScenesPanel.GetComponentsInChildren<NPCButtonCell>();
            Assert.Equal(new[] { "村长" }, Array.ConvertAll(cells, c => c.npcNameLabel.text));

            UICamera.Click(cells[0].gameObject);
            EngineHost.Frame();
            Assert.Null(UnityEngine.Object.FindObjectOfType<MapAndScenesWinController>());
            Assert.True(WorldManager.Instance.GetHeroView().GetComponent<PlayerView>().IsWalking());
            Assert.False(NPCDialogue.IsNpcDialogueMode);

            // The village head stands 4 away; the hero stops within talking distance and talks.
            RunUntil(() => NPCDialogue.IsNpcDialogueMode);
            Assert.True(Vector3.Distance(WorldManager.Instance.GetHeroView().transform.position, new Vector3(14, 0, 10)) <= 2);
            NPCDialogue.CloseDialogue();
        }
    }
}
