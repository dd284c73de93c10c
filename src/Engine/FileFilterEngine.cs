/*
 * Filters entries by running each one through every criterion that is set and keeping it only if
 * none rejects it. Text fields and the extension list are prepared once before the loop, so the
 * per-entry checks only compare. The result is always a new list, even when nothing is filtered or
 * the input is null.
 */
using System;
using System.Collections.Generic;
using Catalog.Core;

namespace Catalog.Engine
{
    /// <summary>Applies a file filter to scanned entries. Text comparisons are case-insensitive.</summary>
    public static class FileFilterEngine
    {
        public static List<FileEntry> FilterEntries(IEnumerable<FileEntry> entries, FileFilter filter)
        {
            var result = new List<FileEntry>();
            if (entries == null)
                return result;

            // With no filter or an empty one, entries are copied through without any per-entry
            // checks.
            if (filter == null || filter.IsEmpty)
            {
                result.AddRange(entries);
                return result;
            }

            string[] nameIncluded = Tokenize(filter.NameContains);
            string[] nameExcluded = Tokenize(filter.NameNotContains);
            var extensionSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (filter.Extensions != null)
            {
                foreach (string ext in filter.Extensions)
                {
                    if (String.IsNullOrWhiteSpace(ext))
                        continue;
                    // Example: " .JPG " becomes "jpg"; blank or dot-only items are dropped.
                    string normalized = ext.Trim().TrimStart('.').ToLowerInvariant();
                    if (normalized.Length > 0)
                        extensionSet.Add(normalized);
                }
            }

            // Whitespace-only path text counts as unset.
            string pathContains = String.IsNullOrWhiteSpace(filter.PathContains) ? null : filter.PathContains.Trim();
            // The end date covers the whole day: 5 March becomes the last tick of 5 March.
            DateTime? modifiedToInclusive = filter.ModifiedTo.HasValue
                ? filter.ModifiedTo.Value.Date.AddDays(1).AddTicks(-1)
                : (DateTime?) null;

            foreach (FileEntry entry in entries)
            {
                if (entry == null) continue;

                // Name must contain all tokens
                if (nameIncluded.Length > 0)
                {
                    bool ok = true;
                    foreach (string token in nameIncluded)
                    {
                        if (entry.Name.IndexOf(token, StringComparison.OrdinalIgnoreCase) < 0)
                        {
                            ok = false;
                            break;
                        }
                    }
                    if (!ok) continue;
                }

                // Name must contain none of the tokens
                if (nameExcluded.Length > 0)
                {
                    bool excluded = false;
                    foreach (string token in nameExcluded)
                    {
                        if (entry.Name.IndexOf(token, StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            excluded = true;
                            break;
                        }
                    }
                    if (excluded) continue;
                }

                // Extension (with or without the leading dot)
                if (extensionSet.Count > 0)
                {
                    // An entry extension ".jpg" becomes "jpg" and matches; an entry with no
                    // extension is rejected whenever the set is non-empty.
                    string entryExt = (entry.Extension ?? String.Empty).TrimStart('.');
                    if (!extensionSet.Contains(entryExt))
                        continue;
                }

                // Both size bounds are inclusive: MinBytes 100 keeps a 100-byte file.
                if (filter.MinBytes.HasValue && entry.SizeBytes < filter.MinBytes.Value)
                    continue;
                if (filter.MaxBytes.HasValue && entry.SizeBytes > filter.MaxBytes.Value)
                    continue;

                // The start bound is used as given, time of day included, unlike the end bound,
                // which is widened to the day's last tick.
                if (filter.ModifiedFrom.HasValue && entry.Modified < filter.ModifiedFrom.Value)
                    continue;
                if (modifiedToInclusive.HasValue && entry.Modified > modifiedToInclusive.Value)
                    continue;

                // Only the path relative to the scan root is searched, so text appearing only in
                // the root folder's own path never matches.
                if (pathContains != null &&
                    entry.RelativePath.IndexOf(pathContains, StringComparison.OrdinalIgnoreCase) < 0)
                    continue;

                result.Add(entry);
            }

            return result;
        }

        private static string[] Tokenize(string text)
        {
            if (String.IsNullOrWhiteSpace(text))
                return new string[0];
            // Example: "foo  bar\tbaz" gives three tokens; repeated separators leave no empty
            // tokens.
            return text.Split(new[] {' ', '\t'}, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
