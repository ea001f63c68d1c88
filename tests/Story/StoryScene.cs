using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using com.obrevel.xy.modules.player.dto;

namespace Tests.Story
{
    // The game scene as the game has it: the persistent root view (Prefabs/App/AppManager) with its layers,
    // cameras and main UI, and the managers set up over it as AppManager does on its first frame (its own
    // start-up, which goes on to the server and the world, is left out).
    static class StoryScene
    {
        // A fresh engine with the shipped static data, a player and the scene.
        public static void Build()
        {
            EngineHost.Reset();
            EngineHost.ThrowExceptions = true;
            DataManager.getInstance().PreLoadDataCache();
            PlayerModel.Instance.UpdateDto(new XYPlayerDto { id = "me", nickname = "阿青", gender = 1, grade = 1, buffs = new List<PlayerBuffNotify>() });
            BuildScene();
        }

        // The scene over the static data and player already in place.
        public static void BuildScene()
        {
            // Its Awake sets up UIManager over the view; disabled, it does not go on to start the game. The
            // main screen's own panels (player info, main buttons) are not part of these tests.
            GameObject app = EngineHost.Create(AppManager.AppManagerPrefabPath);
            app.GetComponent<AppManager>().enabled = false;
            app.GetComponentInChildren<PlayerInfoPaneController>().enabled = false;
            app.GetComponentInChildren<MainBtnController>().enabled = false;
            LayerManager.Instance.Setup();
            MapUnitPoolManager.Instance.Setup();
            TimerManager.Setup();
            GuideManager.Instance.Setup();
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
