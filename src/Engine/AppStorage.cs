using System;
using System.IO;
using System.Web.Script.Serialization;
using App.Resources;
using Catalog.Core;

namespace Catalog.Engine
{
    /// <summary>Paths to the application data folder and the load/save of AppConfig.</summary>
    public static class AppStorage
    {
        // ----------------------------------------------------------- paths

        public static string GetAppDataFolder()
        {
            // Per user and per machine, not roaming.
            return Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), StringResources.D());
        }

        public static string GetConfigPath()
        {
            return Path.Combine(GetAppDataFolder(), StringResources.lK());
        }

        public static string GetLogPath()
        {
            return Path.Combine(GetAppDataFolder(), StringResources.lk());
        }

        // ----------------------------------------------------------- load/save config

        public static AppConfig LoadConfig()
        {
            // Shares the lock with SaveConfig so a load never reads a half-replaced file.
            lock (_lock)
            {
                try
                {
                    if (!File.Exists(GetConfigPath()))
                        return new AppConfig();

                    // A file that deserializes to null also yields defaults.
                    return Serializer.Deserialize<AppConfig>(File.ReadAllText(GetConfigPath())) ?? new AppConfig();
                }
                catch (Exception e)
                {
                    Log.LogException(StringResources.lL(), e);
                    // A broken config must not prevent the app from starting.
                    return new AppConfig();
                }
            }
        }

        public static void SaveConfig(AppConfig config)
        {
            // A null config is ignored rather than written as an empty file.
            if (config == null) return;

            lock (_lock)
            {
                try
                {
                    Directory.CreateDirectory(GetAppDataFolder());

                    // Write to a temporary file first, then replace the config.
                    string tmpPath = GetConfigPath() + StringResources.ll();
                    // Create truncates a temp file left over from an earlier failed save.
                    using (var fs = new FileStream(tmpPath, FileMode.Create, FileAccess.Write, FileShare.None))
                    using (var writer = new StreamWriter(fs, new System.Text.UTF8Encoding(false)))
                    {
                        writer.Write(Serializer.Serialize(config));
                        writer.Flush();
                        // Flushing to disk before the swap means the temp file is complete when it
                        // replaces the old config.
                        fs.Flush(true);
                    }

                    // File.Move on this framework fails if the target exists, so the old file is
                    // deleted first; between the two calls no config exists.
                    if (File.Exists(GetConfigPath()))
                        File.Delete(GetConfigPath());
                    File.Move(tmpPath, GetConfigPath());
                }
                catch (Exception e)
                {
                    Log.LogException(StringResources.lM(), e);
                }
            }
        }

        // ----------------------------------------------------------- path

        /// <summary>Normalize the path: trim whitespace and trailing slashes;
        /// a bare root stays a root.</summary>
        public static string NormalizePath(string path)
        {
            // Null, empty and whitespace come back unchanged.
            if (String.IsNullOrWhiteSpace(path)) return path;
            string trimmed = path.Trim().TrimEnd('\\', '/');
            // Example: "C:\" trims to "C:", a drive's current folder, so its root "C:\" is returned;
            // an all-slash input such as "\\" falls back to its root too.
            return trimmed.Length == 0 || trimmed.EndsWith(":", StringComparison.Ordinal) ? Path.GetPathRoot(path.Trim()) : trimmed;
        }

        private static readonly JavaScriptSerializer Serializer = new JavaScriptSerializer();
        private static readonly object _lock = new object();
    }
}
