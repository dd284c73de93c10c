/*
 * Runs CatalogService end to end on real files in a temporary folder. Each test writes files with
 * TestEnv.Write and scans them with ScanFolder, then filters, exports or copies what GetEntries
 * returns. The service keeps the AppConfig instance given to its constructor, so a test changes
 * scan and copy settings by editing _config after construction, and the next call uses them.
 * ScanFolder has to run first, because ApplyFilter and GetEntries give back what the last scan
 * found.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Catalog.Core;
using Catalog.Engine;
using Xunit;

namespace Catalog.Tests
{
    /// <summary>Scan, filter, export and copy, through CatalogService as the main window uses it.</summary>
    public class CatalogServiceTests
    {
        /// <summary>
        /// The field initializer builds this, and xUnit creates a new instance for each test, so
        /// every test gets its own empty source folder.
        /// </summary>
        private readonly string _root = TestEnv.NewFolder();
        private readonly AppConfig _config = new AppConfig();
        private readonly CatalogService _service;

        public CatalogServiceTests()
        {
            // Points application data at a new folder before the service is built, so settings and
            // logs from earlier tests do not carry over.
            TestEnv.FreshAppData();
            Localizer.SetLanguage("en");
            _service = new CatalogService(_config);
        }

        [Fact]
        public void ScanHonoursHiddenFilesAndDepth()
        {
            TestEnv.Write(_root, "a.txt", 1536);
            TestEnv.Write(_root, ".hidden", 10);
            TestEnv.Write(_root, "sub/b.csv", 100);
            TestEnv.Write(_root, "sub/deep/c.txt", 3);

            _config.MaxDepth = 1;
            // With MaxDepth 1 the count of 2 is a.txt and sub/b.csv. The hidden file is skipped,
            // and sub/deep/c.txt lies one level too deep.
            Assert.Equal(2, _service.ScanFolder(_root, CancellationToken.None));
            var a = _service.GetEntries().Single(e => e.Name == "a.txt");
            // 1536 bytes divided by 1024 is 1.5, which is shown with one decimal and the KB unit.
            Assert.Equal("1.5 KB", a.SizeReadable);
            Assert.Equal(".txt", a.Extension);
            // Folder holds the path relative to the scanned root, so it is empty for a file
            // directly in it.
            Assert.Equal("", a.Folder);
            Assert.Equal("sub", _service.GetEntries().Single(e => e.Name == "b.csv").Folder);

            _config.IncludeHidden = true;
            _config.MaxDepth = 0;
            // MaxDepth 0 lifts the depth limit, so once hidden files are included all 4 files are
            // found.
            Assert.Equal(4, _service.ScanFolder(_root, CancellationToken.None));
            Assert.Equal(0, _service.GetFailureCount());
            Assert.Empty(_service.GetErrors());

            // A cancelled scan throws and keeps the previous result.
            var cancelled = new CancellationTokenSource();
            cancelled.Cancel();
            Assert.Throws<OperationCanceledException>(() => _service.ScanFolder(_root, cancelled.Token));
            Assert.Equal(4, _service.GetEntries().Count);
        }

        [Fact]
        public void FilterAppliesEveryCriterion()
        {
            File.SetLastWriteTime(TestEnv.Write(_root, "Report 2024.PDF", 2 * 1024 * 1024), new DateTime(2024, 3, 5, 15, 0, 0));
            File.SetLastWriteTime(TestEnv.Write(_root, "report draft.txt", 10), new DateTime(2024, 3, 1));
            File.SetLastWriteTime(TestEnv.Write(_root, "photos/cat.jpg", 500 * 1024), new DateTime(2024, 3, 6));
            _service.ScanFolder(_root, CancellationToken.None);

            // Sorts the matched names ordinally and joins them with "|", so each assertion
            // compares one string whatever order the scan produced.
            Func<FileFilter, string> names = f =>
                string.Join("|", _service.ApplyFilter(f).Select(e => e.Name).OrderBy(n => n, StringComparer.Ordinal));

            Assert.True(new FileFilter().IsEmpty);
            Assert.Equal(3, _service.ApplyFilter(new FileFilter()).Count);
            // Name matching ignores case: "REPORT" finds both "Report 2024.PDF" and "report
            // draft.txt".
            Assert.Equal("Report 2024.PDF|report draft.txt", names(new FileFilter { NameContains = "REPORT" }));
            // "draft x" is not a substring of either name, yet the draft file is dropped, so the
            // excluded text is split at spaces and its words are checked separately.
            Assert.Equal("Report 2024.PDF", names(new FileFilter { NameContains = "report", NameNotContains = "draft x" }));
            var byExtension = new FileFilter();
            // Extensions match with or without the leading dot and in any case: "pdf" finds ".PDF"
            // and ".JPG" finds ".jpg".
            byExtension.Extensions.AddRange(new[] { "pdf", ".JPG" });
            Assert.Equal("Report 2024.PDF|cat.jpg", names(byExtension));
            // PathContains also ignores case, and it matches the "photos" folder that holds
            // cat.jpg.
            Assert.Equal("cat.jpg", names(new FileFilter { PathContains = "PHOTOS" }));
            // A MinBytes of 1048576 keeps only the 2 MB file, because cat.jpg has 512000 bytes.
            Assert.Equal("Report 2024.PDF", names(new FileFilter { MinBytes = 1024 * 1024 }));
            // The upper bound is inclusive, since the draft file has exactly 10 bytes.
            Assert.Equal("report draft.txt", names(new FileFilter { MaxBytes = 10 }));
            // The end date covers its whole day; the start date is used as given.
            Assert.Equal("Report 2024.PDF|report draft.txt", names(new FileFilter { ModifiedTo = new DateTime(2024, 3, 5) }));
            // A start one second after the PDF's 15:00:00 stamp excludes the PDF and leaves only
            // cat.jpg, which is dated the next day.
            Assert.Equal("cat.jpg", names(new FileFilter { ModifiedFrom = new DateTime(2024, 3, 5, 15, 0, 1) }));
        }

        [Fact]
        public void ExportWritesCsvWithBomTitlesAndQuotedFields()
        {
            TestEnv.Write(_root, "a,\"b\".txt", 5);
            _service.ScanFolder(_root, CancellationToken.None);
            // The "out" folder does not exist yet, so ExportCsv has to create it before writing.
            string csv = Path.Combine(TestEnv.NewFolder(), "out", "list.csv");

            _service.ExportCsv(csv, _service.GetEntries());

            byte[] bytes = File.ReadAllBytes(csv);
            // The first three bytes must be the UTF-8 byte order mark.
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, bytes.Take(3).ToArray());
            string[] lines = File.ReadAllLines(csv, Encoding.UTF8);
            Assert.Equal("Name,Extension,Relative path,Full path,Folder,Size (bytes),Size,Modified,Created", lines[0]);
            // A field holding a comma or a quote is wrapped in quotes, with each inner quote
            // doubled. For a file in the root, the relative path equals the name.
            Assert.StartsWith("\"a,\"\"b\"\".txt\",.txt,\"a,\"\"b\"\".txt\",", lines[1]);
            // Size appears twice: once as raw bytes and once as the readable "5 B".
            Assert.Contains(",5,5 B,", lines[1]);

            // Column titles come from Localizer when the export runs, so switching the language
            // changes the header of the next export.
            Localizer.SetLanguage("zh");
            _service.ExportCsv(csv, _service.GetEntries());
            Assert.StartsWith("名称,扩展名,", File.ReadAllLines(csv, Encoding.UTF8)[0]);
        }

        [Fact]
        public void CopyKeepsStructureAndRenamesDuplicates()
        {
            DateTime stamp = new DateTime(2023, 1, 2, 3, 4, 5);
            File.SetLastWriteTime(TestEnv.Write(_root, "a.txt", 1), stamp);
            TestEnv.Write(_root, "sub/b.csv", 2);
            _service.ScanFolder(_root, CancellationToken.None);
            string target = TestEnv.NewFolder();
            _config.KeepStructure = true;
            var progress = new List<string>();
            // Records done/total on each progress report, and the last report must read 2/2.
            _service.Progress = (done, total, name) => progress.Add(done + "/" + total);

            CopyResult first = _service.CopyEntries(_service.GetEntries(), _root, target, CancellationToken.None);
            // This second run finds both files already in the target. With the duplicate policy
            // left at its default, it writes "a (1).txt" and "sub/b (1).csv" and still counts them
            // as copied.
            CopyResult second = _service.CopyEntries(_service.GetEntries(), _root, target, CancellationToken.None);

            Assert.Equal(2, first.SuccessCount);
            Assert.Equal("2 copied, 0 skipped, 0 failed", second.Message);
            // The first copy keeps the source file's last-write time.
            Assert.Equal(stamp, File.GetLastWriteTime(Path.Combine(target, "a.txt")));
            Assert.True(File.Exists(Path.Combine(target, "a (1).txt")));
            Assert.True(File.Exists(Path.Combine(target, "sub", "b.csv")));
            Assert.True(File.Exists(Path.Combine(target, "sub", "b (1).csv")));
            Assert.Equal("2/2", progress.Last());
            // No *.partial file may remain anywhere in the target after both copies.
            Assert.Empty(Directory.GetFiles(target, "*.partial", SearchOption.AllDirectories));
        }

        [Fact]
        public void CopySkipsDuplicatesFlatAndReportsFailures()
        {
            TestEnv.Write(_root, "a.txt", 1);
            TestEnv.Write(_root, "sub/b.csv", 2);
            _service.ScanFolder(_root, CancellationToken.None);
            string target = TestEnv.NewFolder();
            // KeepStructure stays unset here, so the copies land flat in the target root, as the
            // check below on b.csv shows.
            _config.DuplicatePolicy = "skip";

            _service.CopyEntries(_service.GetEntries(), _root, target, CancellationToken.None);
            Assert.True(File.Exists(Path.Combine(target, "b.csv")));
            File.Delete(Path.Combine(target, "b.csv"));
            File.Delete(Path.Combine(_root, "sub", "b.csv"));
            // a.txt is still in the target, so it is skipped, and b.csv is gone from the source,
            // so it fails. That gives totals 2, 0, 1, 1.
            CopyResult again = _service.CopyEntries(_service.GetEntries(), _root, target, CancellationToken.None);
            Assert.Equal(new[] { 2, 0, 1, 1 }, new[] { again.TotalCount, again.SuccessCount, again.SkipCount, again.FailCount });

            // A target that cannot be created fails every entry.
            string blocked = Path.Combine(target, "a.txt", "inner");
            // a.txt in the target is a file, so no folder can be created beneath it.
            CopyResult failed = _service.CopyEntries(_service.GetEntries(), _root, blocked, CancellationToken.None);
            Assert.Equal(2, failed.FailCount);
            Assert.StartsWith("The target folder cannot be created: ", failed.Message);
        }

        [Fact]
        public void CancelledCopyStopsBeforeTheNextFile()
        {
            TestEnv.Write(_root, "a.txt", 1);
            TestEnv.Write(_root, "b.txt", 1);
            _service.ScanFolder(_root, CancellationToken.None);
            string target = TestEnv.NewFolder();
            var cts = new CancellationTokenSource();
            // Cancels from inside the progress callback once the first file is done, so the loop
            // sees the token before it starts the second file.
            _service.Progress = (done, total, name) => { if (done == 1) cts.Cancel(); };

            CopyResult result = _service.CopyEntries(_service.GetEntries(), _root, target, cts.Token);

            Assert.True(result.Canceled);
            Assert.Equal(1, result.SuccessCount);
            Assert.Equal("Copy cancelled.", result.Message);
            // Only the first file reached the target.
            Assert.Single(Directory.GetFiles(target));
        }
    }
}
