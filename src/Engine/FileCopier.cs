using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using App.Resources;
using Catalog.Core;

namespace Catalog.Engine
{
    /// <summary>Copies selected files into the target folder, optionally keeping
    /// the relative folder structure; existing files are skipped or renamed
    /// according to the duplicate policy.</summary>
    public sealed class FileCopier
    {
        private readonly string _sourceRoot;
        private readonly string _destPath;
        private readonly bool _keepStructure;
        private readonly string _duplicatePolicy;

        /// <summary>Progress callback (processed, total, name), invoked from the worker thread.</summary>
        public Action<int, int, string> Progress;

        public FileCopier(string sourceRoot, string destPath, bool keepStructure, string duplicatePolicy)
        {
            _sourceRoot = AppStorage.NormalizePath(sourceRoot);
            _destPath = AppStorage.NormalizePath(destPath);
            _keepStructure = keepStructure;
            // Any value other than the skip policy becomes the rename policy.
            _duplicatePolicy = duplicatePolicy == StringResources.lv() ? StringResources.lv() : StringResources.lW();
        }

        /// <summary>Copy the entries; cancellation stops the run after the current file.</summary>
        public CopyResult CopyAll(IList<FileEntry> entriesToCopy, CancellationToken cancel)
        {
            // TotalCount counts all given entries, including ones later skipped or failed.
            var result = new CopyResult {TotalCount = entriesToCopy == null ? 0 : entriesToCopy.Count};
            if (entriesToCopy == null || entriesToCopy.Count == 0)
                return result;

            try
            {
                // If the target folder cannot be created every entry counts as failed and nothing
                // is copied.
                Directory.CreateDirectory(_destPath);
            }
            catch (Exception e)
            {
                result.FailCount = result.TotalCount;
                result.Message = Localizer.Format(StringResources.ResourceString1112(), e.Message);
                return result;
            }

            int processed = 0;
            foreach (FileEntry entry in entriesToCopy)
            {
                // Checked before each file, so the file in progress always completes.
                if (cancel.IsCancellationRequested)
                {
                    result.Canceled = true;
                    result.Message = Localizer.Get(StringResources.kn());
                    return result;
                }

                // Reported before and after each file, so the UI can show the name while it
                // copies.
                if (Progress != null)
                    Progress(processed, result.TotalCount, entry.Name);

                try
                {
                    // Null means the file is skipped: the skip policy, or no free numbered name.
                    string destFile = ResolveDestPath(entry);
                    if (destFile == null)
                    {
                        result.SkipCount++;
                    }
                    else
                    {
                        CopyRobust(entry.FullPath, destFile);
                        result.SuccessCount++;
                    }
                }
                catch (Exception e)
                {
                    // A failed file does not stop the run; the reason goes to the log.
                    result.FailCount++;
                    Log.Warn(StringResources.lw() + entry.RelativePath + StringResources.lX() + e.Message);
                }

                processed++;

                if (Progress != null)
                    Progress(processed, result.TotalCount, entry.Name);
            }

            result.Message = Localizer.Format(StringResources.kR(), result.SuccessCount, result.SkipCount, result.FailCount);
            return result;
        }

        /// <summary>Compute the target path for a file. If the target file already
        /// exists: with the skip policy return null; otherwise pick a free numbered name.</summary>
        private string ResolveDestPath(FileEntry entry)
        {
            // Without keep-structure all files land flat in the target, which makes name clashes
            // more likely.
            string subDir = _keepStructure ? (entry.Folder ?? string.Empty) : string.Empty;

            string destDir = string.IsNullOrEmpty(subDir)
                ? _destPath
                : Path.Combine(_destPath, subDir);

            string name = entry.Name;
            string destFile = Path.Combine(destDir, name);

            if (!File.Exists(destFile))
                return destFile;

            // File already exists at target — according to policy.
            if (_duplicatePolicy == StringResources.lv())
                return null; // skip

            string baseName = Path.GetFileNameWithoutExtension(name);
            string ext = Path.GetExtension(name);
            // Tries numbered names 1 to 9999; if all exist the file is skipped.
            for (int i = 1; i < 10000; i++)
            {
                string candidate = baseName + StringResources.lO() + i.ToString() + StringResources.lx() + ext;
                string candidatePath = Path.Combine(destDir, candidate);
                if (!File.Exists(candidatePath))
                    return candidatePath;
            }

            return null;
        }

        /// <summary>Copy to a temporary file next to the target first, then rename it;
        /// an interrupted copy leaves no partial target. Preserves the last write time.</summary>
        private static void CopyRobust(string source, string dest)
        {
            string directory = Path.GetDirectoryName(dest);
            if (!String.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);

            // The temporary name sits next to the target, so the final rename stays in one folder.
            string tempPath = dest + StringResources.lY();
            try
            {
                File.Copy(source, tempPath, true); // overwrite=true – the temporary file is ours
                File.SetLastWriteTime(tempPath, File.GetLastWriteTime(source));

                // A file that appeared at the target since the name check is not overwritten; the
                // copy fails instead.
                if (File.Exists(dest))
                    throw new IOException(StringResources.ly() + dest);

                File.Move(tempPath, dest);
            }
            finally
            {
                // Removes the temporary file after any failure; a delete error is ignored so the
                // original error is kept.
                if (File.Exists(tempPath))
                {
                    try { File.Delete(tempPath); } catch { }
                }
            }
        }
    }
}
