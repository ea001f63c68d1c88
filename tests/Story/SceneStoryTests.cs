using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Tests.Story
{
    // A scene story plays its instructions tick by tick (one a second) in story mode, and hands back to
    // the world when its time is up.
    [Collection("DataCache")]
    public class SceneStoryTests : IDisposable
    {
        readonly List<int> finished = new List<int>();

        public SceneStoryTests()
        {
            StoryScene.Build();
            SceneStoryManager.Instance.OnPlotFinish += OnPlotFinish;
        }

        public void Dispose()
        {
            SceneStoryManager.Instance.OnPlotFinish -= OnPlotFinish;
            SceneStoryManager.Instance.ForceDestroy();
            SceneStoryManager.Instance.CheckExitStoryMode();
            UIManager.UILOCK = false;
            EngineHost.Reset();
        }

        void OnPlotFinish(int plotId)
        {
            finished.Add(plotId);
        }

        static GameObject StoryLayer()
        {
            return LayerManager.Instance.getStoryLayer();
        }

        [Fact]
        public void ShippedStoryPlaysItsInstructionsInOrderAndEndsBackInTheWorld()
        {
            // The intro plot of a new player, as AppManager plays it.
            Assert.True(SceneStoryManager.Instance.PlayStory(1601013, true));
            Assert.Equal(UIManager.UI_MODES.STORY, UIManager.Instance.UIMode);

            // Tick 0: the black screen with its caption; nobody is on stage yet.
            StoryScene.RunUntil(() => StoryBlackScreen.blackScreen != null);
            Assert.Equal(0, StoryLayer().transform.childCount);

            // Tick 1: the hero (npc 1) comes on stage; nobody has spoken.
            StoryScene.RunUntil(() => StoryLayer().transform.childCount > 0);
            Assert.Null(UnityEngine.Object.FindObjectOfType<PopoStory>());

            // Tick 2: the hero's bubble; tick 3: the dialogue line, the player's name put in for "$".
            StoryScene.RunUntil(() => UnityEngine.Object.FindObjectOfType<PopoStory>() != null);
            Assert.Equal("这是哪里？", UnityEngine.Object.FindObjectOfType<PopoStory>().paopaostoryLabel.text);
            Assert.Null(UnityEngine.Object.FindObjectOfType<StoryNPCDialogue>());
            StoryScene.RunUntil(() => UnityEngine.Object.FindObjectOfType<StoryNPCDialogue>() != null);
            StoryNPCDialogue dialogue = UnityEngine.Object.FindObjectOfType<StoryNPCDialogue>();
            Assert.Equal("阿青", dialogue.npcNameLabel.text);
            Assert.Equal("阿青，出发吧。", dialogue.contentLabel.text);
            // Each instruction played once: one hero on stage.
            Assert.Equal(1, StoryLayer().transform.childCount);
            Assert.Empty(finished);

            // Tick 6 ends it: the stage is cleared and the world is back.
            StoryScene.RunUntil(() => finished.Count > 0);
            Assert.Equal(new[] { 1601013 }, finished);
            Assert.Equal(0, StoryLayer().transform.childCount);
            Assert.Equal(UIManager.UI_MODES.WORLD, UIManager.Instance.UIMode);
            Assert.False(UIManager.UILOCK);
        }

        [Fact]
        public void ALineWithoutTimeAndATipHoldTheStoryUntilThePlayerClosesThem()
        {
            SceneStoryInfo info = new SceneStoryInfo { id = 1601013, totalTime = 2 };
            info.insts.Add(new NpcDialogueInst { startTime = 0, npcId = (int)DESIGNER_NPC_ID.HERO, msg = "等一下" });
            info.insts.Add(new TipsInst { startTime = 1, title = "提示", msg = "点击关闭" });
            Assert.True(SceneStoryManager.Instance.Play(info, true));

            StoryScene.RunUntil(() => UnityEngine.Object.FindObjectOfType<StoryNPCDialogue>() != null);
            StoryNPCDialogue dialogue = UnityEngine.Object.FindObjectOfType<StoryNPCDialogue>();
            // Ten seconds later the story still waits on the line.
            for (int i = 0; i < 300; i++)
            {
                EngineHost.Frame();
            }
            Assert.Null(UnityEngine.Object.FindObjectOfType<StoryTipWindow>());
            Assert.Equal("等一下", dialogue.contentLabel.text);

            // Closing the line lets the clock go on to the tip, which holds it again.
            GameObject close = dialogue.transform.Find("closeCollider").gameObject;
            UICamera.Click(close);
            StoryScene.RunUntil(() => UnityEngine.Object.FindObjectOfType<StoryTipWindow>() != null);
            StoryTipWindow tip = UnityEngine.Object.FindObjectOfType<StoryTipWindow>();
            Assert.Equal("提示", tip.titleLabel.text);
            for (int i = 0; i < 300; i++)
            {
                EngineHost.Frame();
            }
            Assert.Empty(finished);

            UICamera.Click(tip.transform.Find("closeButton").gameObject);
            StoryScene.RunUntil(() => finished.Count > 0);
            Assert.Equal(new[] { 1601013 }, finished);
        }
    }
}
