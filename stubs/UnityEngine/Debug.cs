// Stand-in for Unity's UnityEngine.Debug: the engine cannot run here, so log calls go to standard output.
using System;

namespace UnityEngine
{
    public class Debug
    {
        public static void Log(object message)
        {
            Write(LogType.Log, message);
        }

        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        /// <summary>
        /// The context is dropped here, while Unity uses it to highlight that object when the
        /// message is clicked.
        /// </summary>
        public static void LogWarning(object message, Object context) { LogWarning(message); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception); }

        static void Write(LogType type, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            Console.WriteLine(type == LogType.Log ? text : type + ": " + text);
        }
    }

    public enum LogType
    {
        Error,
        Warning,
        Log,
        Exception
    }
}
