/*
 * Drives the window and module managers over a bare scene that holds only a UI camera, with no UI
 * layer. Each test opens windows or modules through static manager calls and finds the live views
 * with NGUITools.FindActive. It presses their buttons with UICamera.Click, then runs a frame
 * before checking closes, since a closed view is gone only after the next frame. The managers and
 * engine are static, so the constructor resets first and Dispose closes every module, runs a
 * frame, then resets again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests.UI
{
    // Windows and modules go under the UI camera of the scene, as in the first scene before the UI layer exists.
    public class WindowAndModuleTests : IDisposable
    {
        /// <summary>
        /// Windows opened before any UI layer exists attach under this object, as checked in the
        /// first test.
        /// </summary>
        readonly GameObject uiCamera;

        public WindowAndModuleTests()
        {
            EngineHost.Reset();
            EngineHost.ThrowExceptions = true;
            uiCamera = new GameObject("Camera");
            uiCamera.AddComponent<Camera>();
            uiCamera.AddComponent<UICamera>();
        }

        public void Dispose()
        {
            // Modules are closed while the engine still exists, and the frame lets their removal
            // finish before the reset.
            ModuleManager.Instance.CloseAllModule();
            EngineHost.Frame();
            EngineHost.Reset();
        }

        static List<ConfirmWindowView> OpenConfirmWindows()
        {
            // Drops entries that compare equal to null, such as views already destroyed.
            return NGUITools.FindActive<ConfirmWindowView>().Where(v => v != null).ToList();
        }

        [Fact]
        public void ConfirmWindowCallsBackTheButtonThatWasPressedAndCloses()
        {
            List<string> pressed = new List<string>();
            int id = WindowManager.openConfirmWindowUserDefault("确认和A解除同盟关系", "解除", () => pressed.Add("ok"), "取消", () => pressed.Add("cancel"));
            ConfirmWindowView window = OpenConfirmWindows().Single();
            Assert.NotEqual(0, id);
            Assert.Same(uiCamera.transform, window.transform.parent);
            Assert.Equal("确认和A解除同盟关系", window.infoLabel.text);
            Assert.Equal("解除", window.okLabel.text);
            Assert.Equal("取消", window.cancelLabel.text);

            // Click reports whether the press reached the button; the callback and the close are
            // only checked after the frame.
            Assert.True(UICamera.Click(window.cancelButton));
            EngineHost.Frame();
            Assert.Equal(new[] { "cancel" }, pressed);
            Assert.Empty(OpenConfirmWindows());

            // Without a cancel text the window has the OK button only.
            WindowManager.openConfirmWindowUserDefault("元宝不足，是否充值", "充值", () => pressed.Add("ok"));
            window = OpenConfirmWindows().Single();
            Assert.False(window.cancelButton.activeSelf);
            UICamera.Click(window.transform.Find("okButton").gameObject);
            EngineHost.Frame();
            Assert.Equal(new[] { "cancel", "ok" }, pressed);
            Assert.Empty(OpenConfirmWindows());
        }

        [Fact]
        public void TopLevelWindowsStandBeforeNormalOnesAndLaterWindowsBeforeEarlierOnes()
        {
            int first = WindowManager.openConfirmWindowUserDefault("a", "ok", null);
            int top = WindowManager.showMessageBox("b", null, false, WindowManager.WINDOW_LEVEL.TOP_LEVEL);
            int second = WindowManager.openConfirmWindowUserDefault("c", "ok", null);
            // Each open returns its own handle, whatever its level.
            Assert.Equal(3, new HashSet<int> { first, top, second }.Count);

            ConfirmWindowView[] normal = OpenConfirmWindows().OrderBy(v => v.infoLabel.text).ToArray();
            MessageWindowView message = NGUITools.FindActive<MessageWindowView>().Single();
            float zFirst = normal[0].transform.localPosition.z;
            float zSecond = normal[1].transform.localPosition.z;
            float zTop = message.transform.localPosition.z;
            // A smaller z stands in front: the second normal window is in front of the first, and
            // the top-level box is in front of both. The first window sits exactly at
            // Layer_Window.
            Assert.True(zSecond < zFirst);
            Assert.True(zTop < zSecond);
            Assert.Equal(LayerManager.Layer_Window, zFirst);

            // Closing by handle removes that window only; a handle already closed does nothing.
            WindowManager.CloseViewByWindowHandleID(first);
            // The repeated close on a handle already closed must neither throw nor close the other
            // window.
            WindowManager.CloseViewByWindowHandleID(first);
            EngineHost.Frame();
            Assert.Equal("c", OpenConfirmWindows().Single().infoLabel.text);
        }

        [Fact]
        public void AModuleIsOpenedOnceAndCountsAsOpenOnlyWhileAShownFunctionModule()
        {
            const string path = "Prefabs/Module/NewProgressBar/NewProgressBar";
            int closed = 0;
            ModuleManager.Instance.OnCloseModule += () => closed++;

            GameObject module = ModuleManager.Instance.OpenModule(path, LayerManager.Layer_UI_EFFECT);
            // Opening an open path returns the same object, but the later layer argument still
            // moves it: z ends at Layer_Module, not Layer_UI_EFFECT.
            Assert.Same(module, ModuleManager.Instance.OpenModule(path, LayerManager.Layer_Module));
            Assert.Equal(LayerManager.Layer_Module, module.transform.localPosition.z);
            // A module opened with OpenModule is not a function module, so it does not count as
            // open.
            Assert.False(ModuleManager.Instance.IsAndModuleOpen());

            Assert.Same(module, ModuleManager.Instance.OpenFunModule(path, LayerManager.Layer_Module));
            Assert.True(ModuleManager.Instance.IsAndModuleOpen());
            // Hiding only deactivates the module; it stays registered and no longer counts as
            // open.
            ModuleManager.Instance.HideFunModule(path);
            Assert.False(module.activeSelf);
            Assert.Same(module, ModuleManager.Instance.GetModule(path));
            Assert.False(ModuleManager.Instance.IsAndModuleOpen());

            // The module is returned at once, but it leaves the registry, and OnCloseModule fires
            // once, only after the frame.
            Assert.Same(module, ModuleManager.Instance.CloseFunModule(path));
            EngineHost.Frame();
            Assert.Null(ModuleManager.Instance.GetModule(path));
            Assert.Equal(1, closed);
            Assert.Null(ModuleManager.Instance.OpenModule("Prefabs/Module/NoSuchModule", 0));
        }

        [Fact]
        public void ProxyOpensTheProgressBarScreenWhichCallsBackAndClosesWhenFull()
        {
            // With 0.25 s frames, a 1 s bar is at 0.5 after 2 frames. After 3 more (1.25 s in all)
            // it is full, has called back once and is closed.
            EngineHost.FrameTime = 0.25f;
            int done = 0;
            ProxyInitProgressBar.Open(1f, "采集中", () => done++);

            NewProgressBar bar = ModuleManager.Instance.GetModule("Prefabs/Module/NewProgressBar/NewProgressBar").GetComponent<NewProgressBar>();
            Assert.True(bar.gameObject.activeInHierarchy);
            Assert.Equal("采集中", bar.contentLabel.text);
            EngineHost.Frames(2);
            Assert.Equal(0.5f, bar.slider.sliderValue, 3);
            Assert.Equal(0, done);

            EngineHost.Frames(3);
            Assert.Equal(1, done);
            Assert.Null(ModuleManager.Instance.GetModule("Prefabs/Module/NewProgressBar/NewProgressBar"));
            // Puts back the 1/30 s step that the other tests' frame counts assume.
            EngineHost.FrameTime = 1f / 30f;
        }
    }
}
