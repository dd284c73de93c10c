using System;
using System.Collections.Generic;
using System.Threading;
using App.Resources;
using Catalog.Core;

namespace Catalog.Engine
{
    /// <summary>Orchestrates a scan → filter → copy run and exposes the state
    /// (matching entries, per-path errors) of the last scan.</summary>
    public sealed class CatalogService
    {
        private readonly AppConfig _config;

        private Dictionary<string, string> _errors;

        private int _failureCount;

        /// <summary>Progress callback (processed, total, name) handed to the copier.</summary>
        public Action<int, int, string> Progress;

        // Results of the last scan
        private List<FileEntry> _collected = new List<FileEntry>();

        public CatalogService(AppConfig config)
        {
            // A null config falls back to defaults, so later reads of IncludeHidden, MaxDepth and
            // the copy options never hit null.
            _config = config ?? new AppConfig();
        }

        /// <summary>
        /// Returns the live list of the last scan, not a copy; a new scan replaces it rather than
        /// clearing it.
        /// </summary>
        public IList<FileEntry> GetEntries()
        {
            return _collected;
        }

        /// <summary>
        /// Null until the first ScanFolder call, then the error map of that scan, keyed by relative
        /// folder path.
        /// </summary>
        public Dictionary<string, string> GetErrors()
        {
            return _errors;
        }

        private void SetErrors(Dictionary<string, string> errors)
        {
            _errors = errors;
        }

        /// <summary>
        /// Count of files that were enumerated but could not be turned into entries during the last
        /// scan.
        /// </summary>
        public int GetFailureCount()
        {
            return _failureCount;
        }

        private void SetFailureCount(int count)
        {
            _failureCount = count;
        }

        /// <summary>Run the scan; the result is kept in <see cref="GetEntries"/>.
        /// Returns the number of files found.</summary>
        public int ScanFolder(string sourcePath, CancellationToken cancel)
        {
            // A new scanner per run, so errors and counters never carry over from an earlier scan.
            var scanner = new FileScanner(_config.IncludeHidden, _config.MaxDepth);
            // Cancellation throws out of Scan; in that case the entries, errors and count of the
            // previous scan stay in place.
            _collected = scanner.Scan(sourcePath, cancel);
            SetErrors(scanner.GetErrors());
            SetFailureCount(scanner.GetFailureCount());
            Log.Info(StringResources.LU() + sourcePath + StringResources.Lu() + _collected.Count.ToString() + StringResources.LV());
            return _collected.Count;
        }

        /// <summary>Filter the scanned entries with the given filter.</summary>
        public List<FileEntry> ApplyFilter(FileFilter filter)
        {
            // Filters the last scan result; before any scan this is the empty list.
            return FileFilterEngine.FilterEntries(_collected, filter);
        }

        /// <summary>Copy the entries into the target folder. Returns the result.</summary>
        public CopyResult CopyEntries(IList<FileEntry> entriesToCopy, string sourceRoot, string destPath,
            CancellationToken cancel)
        {
            // The copier reads KeepStructure and DuplicatePolicy at call time, so settings changed
            // between runs apply to the next copy.
            var copier = new FileCopier(sourceRoot, destPath, _config.KeepStructure, _config.DuplicatePolicy);
            // Copied as a delegate value at this moment; assigning Progress later does not affect
            // a copy already running.
            copier.Progress = Progress;
            return copier.CopyAll(entriesToCopy, cancel);
        }

        /// <summary>Export the given entries to a CSV file.</summary>
        public void ExportCsv(string destCsvPath, IList<FileEntry> entries)
        {
            CsvExporter.WriteCsv(destCsvPath, entries);
        }
    }
}
