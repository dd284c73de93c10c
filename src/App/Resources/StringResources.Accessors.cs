/*
 * Every accessor returns one fixed string, and callers build SQL, paths, status lines and CSV text
 * by joining these pieces. The activity-log query comes in parts: a base SELECT, optional AND
 * fragments and an ordering tail, each paired with the accessor that returns its named parameter.
 * Keys such as Csv_Name or Copy_Done are not the shown text; Localizer.Get turns them into English
 * or Chinese.
 */
using System;

namespace App.Resources
{
    /// <summary>
    /// The strings the engine reads: SQL of the activity log, file names, formats, log line pieces,
    /// policy values and the Localizer keys of the CSV titles and copy messages. The packed table
    /// behind GetString376 to GetString749 is not read by any of them, and it is not decoded here.
    /// </summary>
    internal partial class StringResources
    {
        private static readonly string[] CachedStrings = new string[750];

        private static string LoadString(int index, int offset, int length)
        {
            throw new NotSupportedException("The packed string table is not decoded.");
        }

        // ----------------------------------------------------------- activity log

        public static string lj() { return "yyyy-MM-dd HH:mm:ss"; }

        public static string Lv() { return "activity.db"; }

        public static string LW() { return "Data Source="; }

        public static string Lw()
        {
            // CREATE TABLE IF NOT EXISTS leaves an existing table and its rows alone, so the
            // statement can run on every open. All five text columns are NOT NULL, so an insert
            // that binds a null for any of them fails.
            return "CREATE TABLE IF NOT EXISTS activity_log (id INTEGER PRIMARY KEY AUTOINCREMENT, "
                + "ts TEXT NOT NULL, action TEXT NOT NULL, path TEXT NOT NULL, level TEXT NOT NULL, detail TEXT NOT NULL)";
        }

        public static string LX()
        {
            // These parameter names must match what Lx, Ly, LZ, Lz and la return, dollar sign
            // included. id is left out so the database assigns it.
            return "INSERT INTO activity_log (ts, action, path, level, detail) VALUES ($ts, $action, $path, $level, $detail)";
        }

        public static string Lx() { return "$ts"; }

        public static string Ly() { return "$action"; }

        public static string LZ() { return "$path"; }

        public static string Lz() { return "$level"; }

        public static string la() { return "$detail"; }

        /// <summary>The sortable pattern, so string order is time order.</summary>
        public static string LY() { return "s"; }

        public static string lA() { return "INFO"; }

        /// <summary>
        /// WHERE 1 = 1 is always true, so each optional fragment (lb, lc, ld, lE, le) can start
        /// with AND and any subset can be appended with no special first case. lG must come after
        /// all of them, because ORDER BY and LIMIT follow WHERE.
        /// </summary>
        public static string lB() { return "SELECT id, ts, action, path, level, detail FROM activity_log WHERE 1 = 1"; }

        /// <summary>
        /// ts is a TEXT column, so this comparison and those in lc and li compare strings. They
        /// follow time order only while stored and bound values share one fixed-width, year-first
        /// format.
        /// </summary>
        public static string lb() { return " AND ts >= $from"; }

        public static string lC() { return "$from"; }

        public static string lc() { return " AND ts <= $to"; }

        public static string lD() { return "$to"; }

        public static string ld() { return " AND action = $action"; }

        public static string lE() { return " AND level = $level"; }

        public static string le() { return " AND path LIKE $pathLike"; }

        public static string lF() { return "$pathLike"; }

        /// <summary>
        /// In LIKE, % matches any run of characters, so a word with % on each side, e.g. %photos%,
        /// matches any path containing it.
        /// </summary>
        public static string lf() { return "%"; }

        public static string lG() { return " ORDER BY ts DESC, id DESC LIMIT $limit"; }

        public static string lg() { return "$limit"; }

        public static string lH() { return "DELETE FROM activity_log"; }

        public static string lh()
        {
            // Keeps the $keep rows with the highest ids and deletes the rest. With ids 1 to 1000
            // and $keep 200, ids 1 to 800 go; $keep 0 empties the table.
            return "DELETE FROM activity_log WHERE id NOT IN (SELECT id FROM activity_log ORDER BY id DESC LIMIT $keep)";
        }

        public static string lI() { return "$keep"; }

        public static string li() { return "DELETE FROM activity_log WHERE ts < $cutoff"; }

        public static string lJ() { return "$cutoff"; }

        // ----------------------------------------------------------- storage

        public static string D() { return "Catalog"; }

        public static string lK() { return "config.json"; }

        public static string lk() { return "catalog.log"; }

        public static string lL() { return "LoadConfig"; }

        public static string lM() { return "SaveConfig"; }

        public static string ll() { return ".tmp"; }

        // ----------------------------------------------------------- scan

        public static string LU() { return "Scanned "; }

        public static string Lu() { return ": "; }

        public static string LV() { return " files"; }

        public static string lQ() { return "Reparse point skipped"; }

        public static string lq() { return "Files cannot be listed: "; }

        public static string lR() { return "Subfolders cannot be listed: "; }

        public static string lr() { return "."; }

        public static string lS() { return "-"; }

        public static string ls() { return " B"; }

        public static string lt() { return " KB"; }

        public static string lu() { return " MB"; }

        public static string lV() { return " GB"; }

        /// <summary>
        /// Gives at most one decimal and none when it is zero: 1.26 gives 1.3 and 2.0 gives 2.
        /// </summary>
        public static string lT() { return "0.#"; }

        /// <summary>
        /// Gives up to two decimals: 1.234 gives 1.23 and 3.5 gives 3.5.
        /// </summary>
        public static string lU() { return "0.##"; }

        // ----------------------------------------------------------- CSV

        public static string ku() { return "Csv_Name"; }

        public static string kV() { return "Csv_Extension"; }

        public static string kY() { return "Csv_RelativePath"; }

        public static string ky() { return "Csv_FullPath"; }

        public static string LC() { return "Csv_Folder"; }

        public static string Lf() { return "Csv_SizeBytes"; }

        public static string LJ() { return "Csv_Size"; }

        public static string Lj() { return "Csv_Modified"; }

        public static string LK() { return "Csv_Created"; }

        public static string lm() { return ","; }

        public static string lN() { return "yyyy-MM-dd HH:mm:ss"; }

        public static string ln() { return "Exported "; }

        public static string lO() { return " ("; }

        public static string lo() { return " rows)"; }

        public static string lP() { return "\""; }

        /// <summary>
        /// Each quote inside a field is doubled, and the field is wrapped in lP, so a"b is written
        /// as "a""b".
        /// </summary>
        public static string lp() { return "\"\""; }

        // ----------------------------------------------------------- copy

        public static string lv() { return "skip"; }

        public static string lW() { return "rename"; }

        /// <summary>
        /// Copy_TargetFailed's text has {0} and Copy_Done's has {0} to {2} (copied, skipped,
        /// failed), so Localizer.Format must get that many arguments or it throws.
        /// </summary>
        public static string ResourceString1112() { return "Copy_TargetFailed"; }

        public static string kn() { return "Copy_Canceled"; }

        public static string kR() { return "Copy_Done"; }

        public static string lw() { return "Copy failed: "; }

        public static string lX() { return ": "; }

        public static string lx() { return ")"; }

        public static string lY() { return ".partial"; }

        public static string ly() { return "Target already exists: "; }
    }
}
