using System.Diagnostics;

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
    }
}
