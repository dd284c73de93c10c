/*
 * Tests the SQLite activity log, the JSON settings file and the error log, each against
 * application data in a fresh folder for every test. Activity entries are written through
 * ActivityLog.WriteEntry and read back with QueryEntries, whose arguments are start time, end
 * time, action, level, path text and a row limit. One test inserts a row straight into the
 * activity_log table to check pruning. Settings go through AppStorage.SaveConfig and LoadConfig.
 */
using System;
using System.IO;
using System.Linq;
using Catalog.Core;
using Catalog.Engine;
using Microsoft.Data.Sqlite;
using Xunit;

namespace Catalog.Tests
{
    /// <summary>The activity log, the settings file and the error log.</summary>
    public class StorageTests
    {
        public StorageTests()
        {
            TestEnv.FreshAppData();
        }

        [Fact]
        public void ActivityLogIsWrittenFilteredAndCleared()
        {
            Assert.Empty(ActivityLog.QueryEntries(null, null, null, null, null, 0));
            // Querying before anything is written does not create the database file.
            Assert.False(File.Exists(ActivityLog.GetDatabasePath()));

            ActivityLog.WriteEntry("Export", "/data/list.csv", "INFO", "3 rows");
            ActivityLog.WriteEntry("Copy", "/data/target", "WARN", "1 failed");
            // A null level is stored as INFO, as the first row read back shows.
            ActivityLog.WriteEntry("Copy", "/other", null, "done");

            var all = ActivityLog.QueryEntries(null, null, null, null, null, 0);
            // Entries come back newest first.
            Assert.Equal(new[] { "/other", "/data/target", "/data/list.csv" }, all.Select(e => e.Path));
            Assert.Equal("INFO", all[0].Level);
            Assert.Equal(DateTimeKind.Utc, all[0].TsUtc.Kind);
            Assert.True(Math.Abs((DateTime.UtcNow - all[0].TsUtc).TotalMinutes) < 5);
            // TimeLocal is the UTC stamp converted to local time and formatted to the second.
            Assert.Equal(all[0].TsUtc.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"), all[0].TimeLocal);

            // The action filter trims surrounding spaces, and the level and path filters below
            // match regardless of case.
            Assert.Equal(2, ActivityLog.QueryEntries(null, null, " Copy ", null, null, 500).Count);
            Assert.Equal("1 failed", ActivityLog.QueryEntries(null, null, null, "warn", null, 500).Single().Detail);
            Assert.Equal("Export", ActivityLog.QueryEntries(null, null, null, null, "LIST", 500).Single().Action);
            // A limit of 1 returns one row, while a limit of 0 returned all three.
            Assert.Single(ActivityLog.QueryEntries(null, null, null, null, null, 1));
            // A start after now, or an end before now, leaves no rows.
            Assert.Empty(ActivityLog.QueryEntries(DateTime.UtcNow.AddDays(1), null, null, null, null, 500));
            Assert.Empty(ActivityLog.QueryEntries(null, DateTime.UtcNow.AddDays(-1), null, null, null, 500));

            ActivityLog.ClearEntries();
            Assert.Empty(ActivityLog.QueryEntries(null, null, null, null, null, 0));
        }

        [Fact]
        public void ActivityLogDropsRowsOlderThanNinetyDays()
        {
            ActivityLog.WriteEntry("Copy", "/recent", "INFO", "");
            using (var connection = new SqliteConnection("Data Source=" + ActivityLog.GetDatabasePath()))
            {
                connection.Open();
                var insert = connection.CreateCommand();
                // Bypasses WriteEntry to store a row dated 91 days back, with its time as ISO 8601
                // text.
                insert.CommandText = "INSERT INTO activity_log (ts, action, path, level, detail) VALUES ($ts, 'Copy', '/old', 'INFO', '')";
                insert.Parameters.AddWithValue("$ts", DateTime.UtcNow.AddDays(-91).ToString("s"));
                insert.ExecuteNonQuery();
            }

            // This write drops rows older than ninety days, so the old row is gone when the log is
            // read next.
            ActivityLog.WriteEntry("Copy", "/newest", "INFO", "");

            Assert.Equal(new[] { "/newest", "/recent" }, ActivityLog.QueryEntries(null, null, null, null, null, 0).Select(e => e.Path));
        }

        [Fact]
        public void ConfigIsSavedAndLoaded()
        {
            // With no settings file, LoadConfig returns defaults, including the rename duplicate
            // policy.
            Assert.Equal("rename", AppStorage.LoadConfig().DuplicatePolicy);
            var start = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            AppStorage.SaveConfig(new AppConfig
            {
                LastRootDir = "/data", DuplicatePolicy = "skip", MaxDepth = 3, KeepStructure = true,
                Language = "zh", TrialStartUtc = start, ServerUrl = "http://127.0.0.1:1"
            });

            AppConfig loaded = AppStorage.LoadConfig();
            Assert.Equal("/data", loaded.LastRootDir);
            Assert.Equal("skip", loaded.DuplicatePolicy);
            Assert.Equal(3, loaded.MaxDepth);
            Assert.True(loaded.KeepStructure);
            Assert.Equal("zh", loaded.Language);
            // The loaded time is converted back to UTC before the comparison.
            Assert.Equal(start, loaded.TrialStartUtc.Value.ToUniversalTime());
            Assert.Equal("http://127.0.0.1:1", loaded.ServerUrl);
            // Saving leaves no temporary file beside the settings file.
            Assert.False(File.Exists(AppStorage.GetConfigPath() + ".tmp"));
        }

        [Fact]
        public void BrokenConfigGivesDefaultsAndIsLogged()
        {
            Directory.CreateDirectory(AppStorage.GetAppDataFolder());
            // LoadConfig cannot parse this text, so it falls back to defaults and writes an error
            // tagged LoadConfig to the log file.
            File.WriteAllText(AppStorage.GetConfigPath(), "{ not json");

            AppConfig loaded = AppStorage.LoadConfig();

            Assert.Null(loaded.LastRootDir);
            Assert.Equal("rename", loaded.DuplicatePolicy);
            string log = File.ReadAllText(Log.LogFilePath());
            Assert.Contains("[ERROR] [LoadConfig]", log);
        }

        [Fact]
        public void NormalizePathTrimsSlashesButKeepsRoots()
        {
            // Outer spaces and trailing slashes are removed, but a lone "/" stays as the root.
            Assert.Equal("/data/photos", AppStorage.NormalizePath(" /data/photos// "));
            Assert.Equal("/", AppStorage.NormalizePath("/"));
            Assert.Null(AppStorage.NormalizePath(null));
        }
    }
}
