/*
 * Writes FileEntry rows to a CSV file: a header row of localized titles, then one line per
 * non-null entry with nine fields, matching the nine titles in count. Data lines are joined with
 * commas by Join, which passes each field through Escape; the whole text is built in memory and
 * written in one call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using App.Resources;
using Catalog.Core;

namespace Catalog.Engine
{
    /// <summary>Exports the result to CSV (UTF-8 + BOM, so Excel reads it).
    /// Column titles come from the language resources.</summary>
    public static class CsvExporter
    {
        /// <summary>
        /// Built on every export, so the titles follow whatever Localizer returns at that moment.
        /// </summary>
        private static string[] Headers()
        {
            return new[]
            {
                Localizer.Get(StringResources.ku()),
                Localizer.Get(StringResources.kV()),
                Localizer.Get(StringResources.kY()),
                Localizer.Get(StringResources.ky()),
                Localizer.Get(StringResources.LC()),
                Localizer.Get(StringResources.Lf()),
                Localizer.Get(StringResources.LJ()),
                Localizer.Get(StringResources.Lj()),
                Localizer.Get(StringResources.LK())
            };
        }

        public static void WriteCsv(string destCsvPath, IList<FileEntry> entries)
        {
            // A bare file name has an empty directory part, so no folder is created and the file
            // goes to the current directory.
            string dir = Path.GetDirectoryName(destCsvPath);
            if (!String.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);

            var sb = new StringBuilder();
            sb.AppendLine(String.Join(StringResources.lm(), Headers()));

            foreach (FileEntry entry in entries)
            {
                if (entry == null) continue;

                var fields = new[]
                {
                    entry.Name ?? String.Empty,
                    entry.Extension ?? String.Empty,
                    entry.RelativePath ?? String.Empty,
                    entry.FullPath ?? String.Empty,
                    entry.Folder ?? String.Empty,
                    entry.SizeBytes.ToString(CultureInfo.InvariantCulture),
                    entry.SizeReadable ?? String.Empty,
                    entry.Modified.ToString(StringResources.lN()),
                    entry.Created.ToString(StringResources.lN())
                };

                sb.AppendLine(Join(fields));
            }

            // WriteAllText replaces any existing file at the path.
            File.WriteAllText(destCsvPath, sb.ToString(), new UTF8Encoding(true));
            Log.Info(StringResources.ln() + destCsvPath + StringResources.lO() + entries.Count.ToString() + StringResources.lo());
        }

        private static string Join(IList<string> fields)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < fields.Count; i++)
            {
                if (i > 0) sb.Append(',');
                sb.Append(Escape(fields[i]));
            }

            return sb.ToString();
        }

        private static string Escape(string value)
        {
            // Null and empty give an empty field; values without comma, double quote, CR or LF
            // pass unchanged, e.g. report.txt stays as is while a,b needs quoting.
            if (String.IsNullOrEmpty(value)) return String.Empty;
            bool needsQuotes = value.IndexOf(',') >= 0 || value.IndexOf('"') >= 0 ||
                               value.IndexOf('\r') >= 0 || value.IndexOf('\n') >= 0;
            if (!needsQuotes) return value;
            // The value is wrapped in the resource delimiter, and each occurrence of it inside is
            // replaced before wrapping.
            return StringResources.lP() + value.Replace(StringResources.lP(), StringResources.lp()) + StringResources.lP();
        }
    }
}
