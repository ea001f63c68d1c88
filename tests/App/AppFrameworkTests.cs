/*
 * Exercises the process-wide services the game runs on: static data loaded into DataCache from a
 * JSON file, frame-driven timers and cooldowns, the screen fade and the player name check. Time
 * passes only through EngineHost.Frames, so each timed test calls EngineHost.Reset first and then
 * asserts after fixed frame counts. The test that points the loader at a temporary folder reloads
 * the shipped data afterwards so later tests see it again.
 */
using System.Collections.Generic;
using System.IO;
using cn.gecko.commons.data;
using com.obrevel.xy.modules.mission.data;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.scene.data;
using UnityEngine;
using Xunit;

namespace Tests.App
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, which matters because loading replaces
    /// the cache that every test in this collection reads.
    /// </summary>
    [Collection("DataCache")]
    public class StaticDataTests
    {
        [Fact]
        public void PreLoadDataCacheFillsDataCacheFromTheShippedStaticData()
        {
            DataManager.getInstance().PreLoadDataCache();

            Assert.Equal(100, DataCache.getDtoByCls<ExpGrade>(1).needExp);
            // An object within a row is of the subclass its "$class" names.
            SubmitCondition_13 talk = Assert.IsType<SubmitCondition_13>(DataCache.getDtoByCls<Mission>(1).submitConditions.submitConditionArray[0]);
            Assert.Equal(100101, talk.npcId);
            Assert.Equal("0", DataCache.getDtoByCls<StaticConfig>(1244).value);
            // The config value "0" comes back as the number 0, not the default 7; an id with no
            // row, as on the next line, gives the default.
            Assert.Equal(0, AppUtils.GetStaticConfigValue(1244, 7));
            Assert.Equal(7, AppUtils.GetStaticConfigValue(999999, 7));
        }

        [Fact]
        public void ARowNamingASubclassIsReadAsThatClassIntoItsTable()
        {
            string original = EngineHost.DataFolder;
            // A new folder per run, named with a hyphen-free Guid, keeps runs from reading or
            // deleting each other's data.
            string folder = Path.Combine(Path.GetTempPath(), "xy-data-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "Data"));
            // Row 1 names NpcGeneral and carries its extra field; row 2 names no class and is read
            // as Npc itself.
            File.WriteAllText(Path.Combine(folder, "Data", "StaticData.json"), "{\"com.obrevel.xy.modules.scene.data.Npc\": ["
                + "{\"$class\": \"com.obrevel.xy.modules.scene.data.NpcGeneral\", \"id\": 1, \"npcFunctionId\": [5]}, {\"id\": 2}]}");
            try
            {
                EngineHost.DataFolder = folder;
                DataManager.getInstance().PreLoadDataCache();

                Assert.Equal(new List<int> { 5 }, ((NpcGeneral)DataCache.getDtoByCls<Npc>(1)).npcFunctionId);
                Assert.IsNotType<NpcGeneral>(DataCache.getDtoByCls<Npc>(2));
                Assert.Equal(2, DataCache.getArrayByCls<Npc>().Count);
            }
            finally
            {
                // The folder is restored before reloading so the cache again holds the shipped
                // data; the temporary folder is deleted last.
                EngineHost.DataFolder = original;
                DataManager.getInstance().PreLoadDataCache();
                Directory.Delete(folder, true);
            }
        }
    }

    public class TimerTests
    {
        [Fact]
        public void MonoTimerFiresEachIntervalWhilePlayingAndResumesAfterStop()
        {
            EngineHost.Reset();
            int ticks = 0;
            MonoTimer timer = TimerManager.GetTimer("test");
            timer.Setup2Time(0.5f, () => ticks++);
            timer.Play();

            // The test expects 31 frames to span two 0.5 s intervals, hence two ticks.
            EngineHost.Frames(31);
            Assert.Equal(2, ticks);

            timer.Stop();
            EngineHost.Frames(30);
            Assert.Equal(2, ticks);

            timer.Play();
            // Fifteen frames after playing again are enough for one more tick.
            EngineHost.Frames(15);
            Assert.Equal(3, ticks);

            TimerManager.RemoveTimer(timer);
            EngineHost.Frames(30);
            Assert.Equal(3, ticks);
        }

        [Fact]
        public void CoolDownCountsDownToItsFinishAndARestartFromTheFinishKeepsIt()
        {
            EngineHost.Reset();
            List<long> left = new List<long>();
            int finished = 0;
            // The first callback gets the time left in milliseconds; the finish callback restarts
            // the cooldown on its first finish only.
            CoolDownManager.Instance.SetupCoolDown("test", 1000, (time) => left.Add(time), () =>
            {
                if (++finished == 1)
                {
                    CoolDownManager.Instance.ChangeCoolDown("test", 1000);
                }
            });

            EngineHost.Frames(40);
            Assert.Equal(1, finished);
            Assert.True(CoolDownManager.Instance.IsCoolDownExist("test"));
            // The first time reported is just under the full 1000, so counting began as soon as
            // the cooldown was set up.
            Assert.True(left[0] < 1000 && left[0] > 900);

            EngineHost.Frames(40);
            Assert.Equal(2, finished);
            // The second finish does not restart it, so the cooldown is gone.
            Assert.False(CoolDownManager.Instance.IsCoolDownExist("test"));
        }
    }

    public class FadeTests
    {
        [Fact]
        public void FadeOutCallsBackOnceTheScreenIsBlackAndFadeInClearsIt()
        {
            EngineHost.Reset();
            int black = 0;
            NGUIFadeInOut.FadeOut(() => black++, "公元前", 1f, 0f);

            EngineHost.Frames(15);
            Assert.Equal(0, black);
            Assert.True(NGUIFadeInOut.IsNotAllBlack());

            EngineHost.Frames(16);
            Assert.Equal(1, black);
            Assert.False(NGUIFadeInOut.IsNotAllBlack());

            // Once the fade-in ends, the Black child under the NGUIFadeInOut object is switched
            // off.
            NGUIFadeInOut.FadeIn(null, 1f, 0f);
            EngineHost.Frames(31);
            Assert.True(NGUIFadeInOut.IsNotAllBlack());
            Assert.False(GameObject.Find("NGUIFadeInOut").transform.Find("Black").gameObject.activeSelf);
        }
    }

    public class PlayerRuleTests
    {
        [Fact]
        public void PassNameCheckerRefusesEmptyOddOrLongNamesAndPassesTheRest()
        {
            // An empty string means the name passed; otherwise the result is the message to show.
            // Chinese, letters and digits may be mixed.
            Assert.Equal(string.Empty, AppUtils.PassNameChecker("逍遥Li7"));
            Assert.Equal(string.Empty, AppUtils.PassNameChecker("六个汉字名字"));
            // A lone space counts as empty, while a space inside a name is refused as a character.
            Assert.Equal("名字不能为空", AppUtils.PassNameChecker(" "));
            Assert.Equal("请输入简体中文,字母,数字", AppUtils.PassNameChecker("li bai"));
            Assert.Equal("请输入简体中文,字母,数字", AppUtils.PassNameChecker("李白!"));
            Assert.Equal("名字不能超过6个汉字或12个字母", AppUtils.PassNameChecker("七个汉字的名字"));
            Assert.Equal("名字不能超过6个汉字或12个字母", AppUtils.PassNameChecker("abcdefghijklm"));
        }
    }
}
