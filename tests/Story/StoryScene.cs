using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using com.obrevel.xy.modules.player.dto;

namespace Tests.Story
{
    // The game scene's objects and the parts of the main screen that stories and guides use, as the
    // build's scene and main UI hold them; then the managers set up as AppManager does.
    static class StoryScene
    {
        public static void Build()
        {
            EngineHost.Reset();
            EngineHost.ThrowExceptions = true;
            DataManager.getInstance().PreLoadDataCache();
            PlayerModel.Instance.UpdateDto(new XYPlayerDto { id = "me", nickname = "阿青", gender = 1, grade = 1, buffs = new List<PlayerBuffNotify>() });
            foreach (string line in System.IO.File.ReadAllLines(EngineHost.ViewsFile))
            {
                if (line.StartsWith("Scenes/GameScene/"))
                {
                    EngineHost.Create(line.Split(' ')[0]);
                }
            }
            GameObject uiCamera = new GameObject("Camera");
            uiCamera.AddComponent<Camera>();
            uiCamera.AddComponent<UICamera>();
            uiCamera.transform.parent = new GameObject("UILayer").transform;
            new GameObject("HUDRoot").AddComponent<HUDRoot>();
            GameObject mainUI = new GameObject("MainUIObject");
            mainUI.SetActive(false);
            PlayerInfoPaneController playerInfo = mainUI.AddComponent<PlayerInfoPaneController>();
            playerInfo.enabled = false;
            foreach (string anchor in new[] { "TopRightAnchor", "TopLeftAnchor", "GuideAnchor/GuideArbow", "GuideAnchor/GuideFinger", "GuideAnchor/BoxColliderSprite",
                "TopRightAutoHangUpAnchor/PlayAutoHangUp", "StoryAnchor/StoryReplayButton", "StoryAnchor/UnderSprite", "MainUIHideAnchor", "GuidAssistantAnchor", "NewDongfuContainer", "BottomRightAnchor", "TopRightCopyAnchor", "Top" })
            {
                Child(mainUI.transform, anchor);
            }
            mainUI.transform.Find("GuideAnchor").gameObject.AddComponent<PointToGameObject>();
            // The chat entrance with the two parts its Awake takes from the scene.
            ChatController chat = mainUI.transform.Find("BottomRightAnchor").gameObject.AddComponent<ChatController>();
            chat.openingChatPanelButton = Child(chat.transform, "openingChatPanelButton/Background").gameObject.AddComponent<UISprite>().transform.parent.gameObject;
            chat.latestMessageBoard = Child(chat.transform, "latestMessageBoard").gameObject.AddComponent<UILatestMessageBoard>();
            playerInfo.ActivityGroup = Child(mainUI.transform, "ActivityGroup").gameObject.AddComponent<UIGrid>();
            mainUI.SetActive(true);
            LayerManager.Instance.Setup();
            GuideManager.Instance.Setup();
            UIManager.Instance.Setup();
            MapUnitPoolManager.Instance.Setup();
            // The story player outlives a reset of the engine in the singleton; a new one takes the new timers.
            typeof(SceneStoryManager).GetField("_storyPlayer", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(SceneStoryManager.Instance, null);
            SceneStoryManager.Instance.Setup(new List<int>());
            EngineHost.Frame();
        }

        // The object at path ("a/b") under parent, made where missing.
        public static Transform Child(Transform parent, string path)
        {
            foreach (string part in path.Split('/'))
            {
                Transform child = parent.Find(part);
                if (child == null)
                {
                    child = new GameObject(part).transform;
                    child.parent = parent;
                }
                parent = child;
            }
            return parent;
        }

        // Runs frames until the condition holds (at most 20 seconds of play).
        public static void RunUntil(System.Func<bool> condition)
        {
            for (int i = 0; i < 600 && !condition(); i++)
            {
                EngineHost.Frame();
            }
            Xunit.Assert.True(condition());
        }
    }
}
