using System;
using System.IO;

namespace Catalog.Engine
{
    /// <summary>Plain text error log in the application data folder. Never throws:
    /// a line that cannot be written is lost.</summary>
    public static class Log
    {
        public static void Info(string message)
        {
            Write("INFO", message);
        }

        public static void Warn(string message)
        {
            Write("WARN", message);
        }

        public static void Error(string message)
        {
            Write("ERROR", message);
        }

        /// <summary>Log an exception with its context; a null exception logs the context alone.</summary>
        public static void LogException(string context, Exception exception)
        {
            Error("[" + context + "] " + (exception == null ? string.Empty : exception.ToString().Replace("\r", "")));
        }

        /// <summary>The log file's path, as error messages name it.</summary>
        public static string LogFilePath()
        {
            return AppStorage.GetLogPath();
        }

        private static void Write(string level, string message)
        {
            lock (_lock)
            {
                try
                {
                    Directory.CreateDirectory(AppStorage.GetAppDataFolder());
                    File.AppendAllText(LogFilePath(),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + level + "] " + message + Environment.NewLine);
                }
                catch
                {
                    // Logging must not break the action that is being logged.
                }
            }
        }

        private static readonly object _lock = new object();
    }
}
