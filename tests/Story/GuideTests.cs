using System;
using UnityEngine;
using Xunit;

namespace Tests.Story
{
    // A guide step is a component on the GuideManager object: it points at a control with its tip, waits
    // for the click there and then moves on and closes.
    [Collection("DataCache")]
    public class GuideTests : IDisposable
    {
        public GuideTests()
        {
            StoryScene.Build();
        }

        public void Dispose()
        {
            EngineHost.Reset();
        }

        static string TipText()
        {
            return GameObject.Find("GuideAnchor").GetComponentInChildren<GuideTipCtrlScript>().transform.Find("tipLabelGO/tipLabel").GetComponent<UILabel>().text;
        }

        [Fact]
        public void AcceptedMissionGuidePointsAtTheMissionButtonAndClosesAfterTheClick()
        {
            GameObject missionButton = GameObject.Find("AppManager/UILayer/Camera/MainUIObject/TopRightAnchor/RightFunctionGroup/1_MissionGuideAnchor/MissionGuideAnchor/MissionBtn/Button");
            GameObject dailyTab = StoryScene.Child(new GameObject("SingleDailyMissionPanel(Clone)").transform, "TabPanel/TabBar/2TabButton_Tab_Daily_AcceptAboutTask").gameObject;

            // Accepting mission 1011426 starts the "read more missions" guide.
            GuideManager.Instance.ActiveGuide(GuideManager.ActiveType_AcceptMission, "1011426");
            Assert.NotNull(GuideManager.Instance._guideRoot.GetComponent<GuideReadMoreMission>());
            StoryScene.RunUntil(() => PointToGameObject.Instance.HasPointTo());
            EngineHost.Frame();
            Assert.Equal("查看更多任务", TipText());

            // Until the button is clicked the step stays open.
            for (int i = 0; i < 60; i++)
            {
                EngineHost.Frame();
            }
            Assert.NotNull(GuideManager.Instance._guideRoot.GetComponent<GuideReadMoreMission>());

            UICamera.Click(missionButton);
            StoryScene.RunUntil(() => GuideManager.Instance._guideRoot.GetComponent<GuideReadMoreMission>() == null);
            EngineHost.Frame();
            Assert.True(PointToGameObject.Instance.HasPointTo());
            Assert.Equal("查看可接任务", TipText());
            Assert.NotNull(dailyTab.GetComponent<UIButtonMessage>());
        }

        [Fact]
        public void AStepWhoseControlIsMissingClosesAtOnce()
        {
            // Offline, the main screen hides its mission guide and with it the guide's button.
            GameObject.Find("1_MissionGuideAnchor").SetActive(false);
            GuideManager.Instance.ActiveGuide(GuideManager.ActiveType_AcceptMission, "1011426");
            StoryScene.RunUntil(() => GuideManager.Instance._guideRoot.GetComponent<GuideReadMoreMission>() == null);
            Assert.False(PointToGameObject.Instance.HasPointTo());
        }
    }
}
