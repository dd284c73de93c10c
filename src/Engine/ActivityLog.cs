/*
 * Records activity events in a SQLite database in the application data folder and reads them back
 * as CatalogLogEntry objects. Each public method takes the shared lock, opens a fresh connection
 * through OpenAndEnsureSchema and disposes it before returning, so no connection is kept between
 * calls. WriteEntry inserts one row and then calls TrimIfNeeded, so pruning follows every
 * successful insert. QueryEntries and ClearEntries return early when the database file is absent,
 * so reading or clearing never creates it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using App.Resources;
using Catalog.Core;
using Microsoft.Data.Sqlite;

namespace Catalog.Engine
{
    /// <summary>SQLite-based activity log in the application data folder.
    /// Keeps at most 90 days / 5,000 records. If SQLite fails, logging fails
    /// silently — it must never break the user's operation.</summary>
    public static class ActivityLog
    {
        /// <summary>Maximum number of rows kept in the log.</summary>
        private const int MaxEntries = 5000;

        /// <summary>Maximum age of kept rows, in days.</summary>
        private const int MaxDays = 90;

        // ----------------------------------------------------------- path

        public static string GetDatabasePath()
        {
            // The database sits in the same folder that AppStorage uses for the config, under a
            // file name taken from the resources.
            return Path.Combine(AppStorage.GetAppDataFolder(), StringResources.Lv());
        }

        /// <summary>
        /// Creates the folder, opens the connection and runs one resource-held statement before
        /// returning the open connection; the caller owns it and must dispose it.
        /// </summary>
        private static SqliteConnection OpenAndEnsureSchema()
        {
            Directory.CreateDirectory(AppStorage.GetAppDataFolder());

            var connection = new SqliteConnection(StringResources.LW() + GetDatabasePath());
            connection.Open();

            using (SqliteCommand command = connection.CreateCommand())
            {
                // This runs on every open, not once per process, so the statement has to be
                // harmless when repeated.
                command.CommandText = StringResources.Lw();
                command.ExecuteNonQuery();
            }

            return connection;
        }

        // ----------------------------------------------------------- write

        /// <summary>Append one event to the log. Never lets an exception out.</summary>
        public static void WriteEntry(string action, string path, string level, string detail)
        {
            // The lock serialises writes, reads, clears and trims within this process only; it
            // does not coordinate other processes using the same file.
            lock (_lock)
            {
                try
                {
                    using (SqliteConnection connection = OpenAndEnsureSchema())
                    using (SqliteCommand insert = connection.CreateCommand())
                    {
                        insert.CommandText = StringResources.LX();
                        // Stored as UTC text in the resource format; QueryEntries parses it back
                        // assuming UTC, and TrimIfNeeded formats its cutoff the same way.
                        insert.Parameters.AddWithValue(StringResources.Lx(), DateTime.UtcNow.ToString(StringResources.LY()));
                        // Null arguments become empty strings, and a null level falls back to a
                        // resource default, so no bound value here is null.
                        insert.Parameters.AddWithValue(StringResources.Ly(), action ?? string.Empty);
                        insert.Parameters.AddWithValue(StringResources.LZ(), path ?? string.Empty);
                        insert.Parameters.AddWithValue(StringResources.Lz(), level ?? StringResources.lA());
                        insert.Parameters.AddWithValue(StringResources.la(), detail ?? string.Empty);
                        insert.ExecuteNonQuery();
                    }

                    // Reached only when the insert succeeded; an insert exception jumps to the
                    // catch and skips trimming.
                    TrimIfNeeded();
                }
                catch
                {
                    // Logging must not crash the app — losing an event is
                    // tolerable, an exception from the user action is not.
                }
            }
        }

        // ----------------------------------------------------------- read

        /// <summary>Retrieve the log (newest first) with optional filters.</summary>
        public static List<CatalogLogEntry> QueryEntries(DateTime? from, DateTime? to,
            string action, string level, string pathContains, int limit)
        {
            var entries = new List<CatalogLogEntry>();
            if (limit <= 0) limit = 200;

            lock (_lock)
            {
                try
                {
                    // Checked before opening because OpenAndEnsureSchema would create the folder
                    // and database; a missing file just yields an empty list.
                    if (!File.Exists(GetDatabasePath())) return entries;

                    using (SqliteConnection connection = OpenAndEnsureSchema())
                    using (SqliteCommand command = connection.CreateCommand())
                    {
                        // The query is built by appending one resource clause per filter that is
                        // set, each with its own bound parameter, so filter values never enter the
                        // SQL text.
                        string sql = StringResources.lB();
                        if (from.HasValue)
                        {
                            sql += StringResources.lb();
                            command.Parameters.AddWithValue(StringResources.lC(), from.Value.ToString(StringResources.LY()));
                        }

                        if (to.HasValue)
                        {
                            sql += StringResources.lc();
                            command.Parameters.AddWithValue(StringResources.lD(), to.Value.ToString(StringResources.LY()));
                        }

                        if (!String.IsNullOrWhiteSpace(action))
                        {
                            sql += StringResources.ld();
                            // Action and level are trimmed, and level is also upper-cased, before
                            // binding; whitespace-only values count as unset.
                            command.Parameters.AddWithValue(StringResources.Ly(), action.Trim());
                        }

                        if (!String.IsNullOrWhiteSpace(level))
                        {
                            sql += StringResources.lE();
                            command.Parameters.AddWithValue(StringResources.Lz(), level.Trim().ToUpperInvariant());
                        }

                        if (!String.IsNullOrWhiteSpace(pathContains))
                        {
                            sql += StringResources.le();
                            // The trimmed text is wrapped on both sides with the same resource
                            // string before binding.
                            command.Parameters.AddWithValue(StringResources.lF(), StringResources.lf() + pathContains.Trim() + StringResources.lf());
                        }

                        sql += StringResources.lG();
                        command.Parameters.AddWithValue(StringResources.lg(), limit);
                        command.CommandText = sql;

                        using (SqliteDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                DateTime ts;
                                // AssumeUniversal with AdjustToUniversal yields Kind Utc, which
                                // CatalogLogEntry.TimeLocal needs to convert to local time; text
                                // that fails to parse becomes DateTime.MinValue.
                                if (!DateTime.TryParse(reader.GetString(1), CultureInfo.InvariantCulture,
                                        DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out ts))
                                    ts = DateTime.MinValue;

                                // Columns 0 to 5 are read by index as id, timestamp, action, path,
                                // level and detail, so the query must return them in that order.
                                entries.Add(new CatalogLogEntry
                                {
                                    Id = reader.GetInt64(0),
                                    TsUtc = ts,
                                    Action = reader.GetString(2),
                                    Path = reader.GetString(3),
                                    Level = reader.GetString(4),
                                    Detail = reader.GetString(5)
                                });
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            // Any failure is swallowed, so the caller gets whatever rows were read before it,
            // possibly none.
            return entries;
        }

        /// <summary>Empty the log.</summary>
        public static void ClearEntries()
        {
            lock (_lock)
            {
                try
                {
                    if (!File.Exists(GetDatabasePath())) return;

                    using (SqliteConnection connection = OpenAndEnsureSchema())
                    using (SqliteCommand command = connection.CreateCommand())
                    {
                        command.CommandText = StringResources.lH();
                        command.ExecuteNonQuery();
                    }
                }
                catch
                {
                }
            }
        }

        // ----------------------------------------------------------- trimming

        /// <summary>Trim the log to the maximum row count and drop rows older than the maximum age.</summary>
        private static void TrimIfNeeded()
        {
            // Takes no lock itself because WriteEntry calls it while holding the lock; a failure
            // here is swallowed after the new row is already stored.
            try
            {
                using (SqliteConnection connection = OpenAndEnsureSchema())
                using (SqliteCommand command = connection.CreateCommand())
                {
                    // Both statements reuse one command: the row cap is applied first, then the
                    // age cutoff.
                    command.CommandText = StringResources.lh();
                    command.Parameters.AddWithValue(StringResources.lI(), MaxEntries);
                    command.ExecuteNonQuery();

                    command.CommandText = StringResources.li();
                    command.Parameters.AddWithValue(StringResources.lJ(),
                        DateTime.UtcNow.AddDays(-MaxDays).ToString(StringResources.LY()));
                    command.ExecuteNonQuery();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// One static lock shared by every ActivityLog method, covering all callers in the process.
        /// </summary>
        private static readonly object _lock = new object();
    }
}
