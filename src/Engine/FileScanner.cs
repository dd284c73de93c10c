/*
 * Walks a folder tree depth first, adding an entry for each visible file of a folder before
 * descending into its visible subfolders. Scan resets the error map and counters, so an instance
 * reports only its last run; folder-level failures go into the error map keyed by path relative to
 * the root, while per-file failures only raise the failure count. Cancellation is checked at every
 * folder, file and subfolder and surfaces as OperationCanceledException, which the catch filters
 * let through to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using App.Resources;
using Catalog.Core;

namespace Catalog.Engine
{
    /// <summary>Walks a folder tree and collects the files in it, recording
    /// per-folder errors and skipping reparse points.</summary>
    public sealed class FileScanner
    {
        private readonly bool _includeHidden;
        private readonly int _maxDepth;
        private Dictionary<string, string> _errors;
        private int _failureCount;
        private int _successCount;

        public FileScanner(bool includeHidden, int maxDepth)
        {
            _includeHidden = includeHidden;
            // Zero or negative means unlimited. The root is depth 0, so maxDepth 2 scans the root,
            // its children and grandchildren, and a folder at depth 3 returns at once.
            _maxDepth = maxDepth > 0 ? maxDepth : int.MaxValue;
        }

        public Dictionary<string, string> GetErrors()
        {
            return _errors;
        }

        private void SetErrors(Dictionary<string, string> errors)
        {
            _errors = errors;
        }

        public int GetFailureCount()
        {
            return _failureCount;
        }

        private void SetFailureCount(int count)
        {
            _failureCount = count;
        }

        public int GetSuccessCount()
        {
            return _successCount;
        }

        private void SetSuccessCount(int count)
        {
            _successCount = count;
        }

        public List<FileEntry> Scan(string rootPath, CancellationToken cancel)
        {
            var entries = new List<FileEntry>();
            SetErrors(new Dictionary<string, string>());
            SetFailureCount(0);
            SetSuccessCount(0);

            // A blank or missing root gives an empty list with no error recorded.
            if (String.IsNullOrWhiteSpace(rootPath) || !Directory.Exists(rootPath))
                return entries;

            // The root is made absolute so that it prefixes the absolute names returned by
            // enumeration.
            string root = Path.GetFullPath(rootPath);
            ScanDirectory(root, root, 0, entries, cancel);
            return entries;
        }

        private void ScanDirectory(string directory, string root, int depth, List<FileEntry> entries,
            CancellationToken cancel)
        {
            cancel.ThrowIfCancellationRequested();
            if (depth > _maxDepth)
                return;

            // For root C:\data, subfolder C:\data\a gets key a, but the root itself keeps its full
            // path as key because it lacks the trailing separator the prefix adds.
            string relative = GetRelativePath(directory, root);

            try
            {
                var directoryInfo = new DirectoryInfo(directory);
                // A reparse point, the root included, gets an error entry and neither its files
                // nor its subfolders are scanned; if reading attributes throws, the folder is
                // scanned normally.
                if ((directoryInfo.Attributes & FileAttributes.ReparsePoint) != 0)
                {
                    GetErrors()[relative] = StringResources.lQ();
                    return;
                }
            }
            catch
            {
            }

            try
            {
                foreach (string file in Directory.EnumerateFiles(directory))
                {
                    cancel.ThrowIfCancellationRequested();
                    var fileInfo = new FileInfo(file);
                    try
                    {
                        // A file that vanishes after listing can make reading attributes throw; it
                        // is counted like a failed entry and the folder's other files still follow.
                        if (_includeHidden || (fileInfo.Attributes & FileAttributes.Hidden) == 0)
                        {
                            entries.Add(CreateEntry(fileInfo, root));
                            SetSuccessCount(GetSuccessCount() + 1);
                        }
                    }
                    catch
                    {
                        // Only failures while reading a file or building its entry are counted;
                        // they get no entry in the error map.
                        SetFailureCount(GetFailureCount() + 1);
                    }
                }
            }
            catch (Exception e) when (!(e is OperationCanceledException))
            {
                // Files are enumerated lazily, so entries added before a mid-listing failure stay
                // in the list.
                GetErrors()[relative] = StringResources.lq() + e.Message;
            }

            try
            {
                foreach (string subDirectory in Directory.EnumerateDirectories(directory))
                {
                    cancel.ThrowIfCancellationRequested();
                    var subDirectoryInfo = new DirectoryInfo(subDirectory);
                    if (_includeHidden || (subDirectoryInfo.Attributes & FileAttributes.Hidden) == 0)
                        ScanDirectory(subDirectory, root, depth + 1, entries, cancel);
                }
            }
            catch (Exception e) when (!(e is OperationCanceledException))
            {
                GetErrors()[relative] = StringResources.lR() + e.Message;
            }
        }

        private static FileEntry CreateEntry(FileInfo file, string root)
        {
            string fullPath = file.FullName;
            string relativePath = GetRelativePath(fullPath, root);

            string extension = file.Extension ?? string.Empty;
            // Extensions keep their leading dot, e.g. Photo.JPG gives ".jpg".
            if (extension.Length > 0)
                extension = extension.ToLowerInvariant();

            // For a\b\c.txt the folder is a\b; a file directly in the root gets an empty folder,
            // which FileCopier treats as no subfolder.
            string folder = Path.GetDirectoryName(relativePath) ?? string.Empty;
            if (folder == StringResources.lr())
                folder = string.Empty;

            return new FileEntry
            {
                Name = file.Name,
                RelativePath = relativePath,
                FullPath = fullPath,
                Extension = extension,
                SizeBytes = file.Length,
                SizeReadable = FormatSize(file.Length),
                Modified = file.LastWriteTime,
                Created = file.CreationTime,
                Folder = folder
            };
        }

        private static string GetRelativePath(string path, string root)
        {
            string prefix = root;
            // The trailing separator keeps C:\data2\x from counting as inside C:\data; a path
            // outside the root is returned unchanged.
            if (!prefix.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                prefix = prefix + Path.DirectorySeparatorChar.ToString();

            if (path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                return path.Substring(prefix.Length);

            return path;
        }

        public static string FormatSize(long bytes)
        {
            // Units step by 1024: 1,536 bytes is 1.5 in the second unit, 5,000,000 bytes about
            // 4.77 in the third, and from 1,073,741,824 up the fourth unit is used with no larger
            // step; formats and suffixes come from the resources.
            if (bytes < 0L)
                return StringResources.lS();
            if (bytes < 1024L)
                return bytes.ToString() + StringResources.ls();
            if (bytes < 1024L * 1024L)
                return (bytes / 1024d).ToString(StringResources.lT()) + StringResources.lt();
            if (bytes < 1024L * 1024L * 1024L)
                return (bytes / (1024d * 1024d)).ToString(StringResources.lU()) + StringResources.lu();
            return (bytes / (1024d * 1024d * 1024d)).ToString(StringResources.lU()) + StringResources.lV();
        }
    }
}
