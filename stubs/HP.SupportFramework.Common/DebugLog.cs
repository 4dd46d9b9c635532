// Stand-in for the support framework's debug log: on when DEBUGLOG is set and not empty, it appends
// one timestamped line per message to <appName>.log in the temp folder.
using System;
using System.IO;

namespace HP.SupportFramework.Common.Utilities
{
    public static class DebugLog
    {
        private static string m_logPath = null;

        public static bool IsDebug { get; private set; }

        public static void Init(string appName)
        {
            IsDebug = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DEBUGLOG"));
            m_logPath = Path.Combine(Path.GetTempPath(), appName + ".log");
        }

        public static void LogDebugMessage(string message)
        {
            if (!IsDebug) return;
            File.AppendAllText(m_logPath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message + Environment.NewLine);
        }
    }
}
