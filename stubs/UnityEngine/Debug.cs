// Stand-in for Unity's UnityEngine.Debug: the engine cannot run here, so log calls go to standard output.
namespace UnityEngine
{
    public class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}
