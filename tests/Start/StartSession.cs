using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using UnityEngine;

namespace Tests.Start
{
    // Runs a session of the start program, as the README's command runs it, in a fresh process (the game keeps
    // process-wide state in its singletons), and gives back the screen that the last "show" printed.
    static class StartSession
    {
        public static string Run(params string[] lines)
        {
            ProcessStartInfo info = new ProcessStartInfo("dotnet", "\"" + typeof(Starter).Assembly.Location + "\"");
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            info.UseShellExecute = false;
            using (Process start = Process.Start(info))
            {
                start.StandardInput.Write(string.Join("\n", lines) + "\nshow\nquit\n");
                start.StandardInput.Close();
                string output = start.StandardOutput.ReadToEnd();
                start.WaitForExit();
                return output.Substring(output.LastIndexOf("> show"));
            }
        }

        // Start-up, the developer login with a player that the server stand-in answers with (the fields given last win),
        // the replies the world asks for on entry and the lines that must come before it, the entry into scene 1001,
        // then the lines.
        public static string World(string player, string[] beforeEntry, params string[] lines)
        {
            List<string> session = new List<string>
            {
                "frames 60",
                "type LoginManager/serverStartPanel/GmAccountInput/nameInput hero",
                "frames 5",
                "reply /player/login XYPlayerDto id=p1 nickname=Hero grade=3 exp=150 type=1 sceneId=1001 wealth.gold=100 wealth.silver=2000 vip.playerId=p1 " + player,
                "reply /monthCard/enter PlayerMonthCardDto",
                "reply /active/info PlayerActiveDto",
                "reply /talent/enter PlayerTalentDto",
                "reply /gradeReward/myGradeRewardDto PlayerGradeRewardDto grade=3",
                "reply /goldWelfare/welfare PlayerGoldWelfareDto",
                "reply /scene/enter SceneDto id=1001 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1001 playerDtos.0.x=10 playerDtos.0.y=10",
            };
            session.AddRange(beforeEntry);
            session.Add("click LoginManager/serverPanel/serverListController/startBtn");
            session.Add("frames 150");
            session.AddRange(lines);
            return Run(session.ToArray());
        }

        // Runs a session on a copy of the shipped data in which the file (a path under the data folder) holds the given text.
        public static string WithData(string file, string text, Func<string> run)
        {
            string folder = Path.Combine(Path.GetTempPath(), "xy-data-" + Guid.NewGuid().ToString("N"));
            foreach (string copied in Directory.GetFiles(EngineHost.DataFolder, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(folder, Path.GetRelativePath(EngineHost.DataFolder, copied));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(copied, target);
            }
            File.WriteAllText(Path.Combine(folder, file), text);
            string original = Environment.GetEnvironmentVariable("XY_DATA");
            Environment.SetEnvironmentVariable("XY_DATA", folder);
            try
            {
                return run();
            }
            finally
            {
                Environment.SetEnvironmentVariable("XY_DATA", original);
                Directory.Delete(folder, true);
            }
        }
    }
}
