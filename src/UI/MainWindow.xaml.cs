/*
 * Code-behind for the main catalog window. The user picks a source root, a background task asks
 * App.Engine to scan it, and each filter change rebuilds a FileFilter from the input controls and
 * rebinds the engine's filtered list to FileList. Chosen folders and scan options go into
 * App.Config and are saved at once, and changing a scan option rescans. Export and copy act on the
 * selected rows, or on every shown row when none is selected, and stop at ShowActivatePrompt
 * unless LicenseManager reports a license. _scanCts and _scanning track the running scan, so a
 * click during a scan cancels it and only the newest scan's results reach the UI.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Catalog.Core;
using Catalog.Engine;

namespace Catalog.UI
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Rows last returned by the engine's filter and bound to FileList. SelectedOrAll copies
        /// this list when nothing is selected, so it must stay in step with ItemsSource.
        /// </summary>
        private List<FileEntry> _current = new List<FileEntry>();
        /// <summary>
        /// Source for the newest scan only. StartScan cancels and replaces it, and the worker
        /// callbacks compare their captured token with it to tell whether a newer scan has taken
        /// over.
        /// </summary>
        private System.Threading.CancellationTokenSource _scanCts;
        /// <summary>
        /// Normalized source root. It stays null until a saved or picked directory exists, and
        /// StartScan and OnScanOptionChanged check it before scanning.
        /// </summary>
        private string _root;
        /// <summary>
        /// Stays false until the constructor finishes, so change events raised while values are
        /// restored do not save config, rescan or filter against a half-built window.
        /// </summary>
        private bool _ready;
        /// <summary>
        /// True from StartScan until EndScan. While it is set, ScanButton acts as a cancel button.
        /// </summary>
        private bool _scanning;

        public MainWindow()
        {
            InitializeComponent();

            var v = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            VersionText.Text = "v" + v.Major + "." + v.Minor + "." + v.Build;
            Title = "Catalog " + VersionText.Text;

            // The depth items must exist before SelectDepthItem below can match the saved depth.
            BuildDepthItems();

            // A saved root that no longer exists is dropped. _root stays null and the box shows
            // placeholder text, so no scan can start on a stale path.
            var root = App.Config.LastRootDir;
            if (!string.IsNullOrEmpty(root) && System.IO.Directory.Exists(root))
            {
                _root = AppStorage.NormalizePath(root);
                RootDirBox.Text = _root;
            }
            else
            {
                RootDirBox.Text = Localizer.Get("Main_PhRoot");
            }

            // Unlike the root, the target is only displayed. Copy reads App.Config.LastTargetDir
            // itself and checks again that it exists.
            var target = App.Config.LastTargetDir;
            TargetDirBox.Text = !string.IsNullOrEmpty(target) && System.IO.Directory.Exists(target)
                ? target
                : Localizer.Get("Main_PhTarget");

            IncludeHiddenCheck.IsChecked = App.Config.IncludeHidden;
            SelectDepthItem(App.Config.MaxDepth);

            RefreshTrial();
            // _ready must be set before this first bind, because ApplyFilterAndBind returns early
            // while it is false. The bind shows whatever the engine already holds and does not
            // scan.
            _ready = true;
            ApplyFilterAndBind();
        }

        /// <summary>
        /// Each item's Tag holds its depth as text: 0 means no limit and 1 to 5 are level counts.
        /// ParseDepth and SelectDepthItem read these tags back, so the tag text and the parsed
        /// numbers must match.
        /// </summary>
        private void BuildDepthItems()
        {
            DepthCombo.Items.Clear();
            DepthCombo.Items.Add(new ComboBoxItem { Content = Localizer.Get("Main_DepthAll"), Tag = "0" });
            for (int i = 1; i <= 5; i++)
            {
                DepthCombo.Items.Add(new ComboBoxItem { Content = Localizer.Format("Main_DepthN", i), Tag = i.ToString() });
            }
        }

        /// <summary>
        /// Matches the depth against the item tags by ordinal text. A saved depth outside 0 to 5,
        /// such as 9, finds no tag and falls back to index 0, the unlimited item.
        /// </summary>
        private void SelectDepthItem(int depth)
        {
            var tag = depth.ToString();
            foreach (var obj in DepthCombo.Items)
            {
                var item = obj as ComboBoxItem;
                if (item != null && string.Equals(item.Tag as string, tag, StringComparison.Ordinal))
                {
                    DepthCombo.SelectedItem = item;
                    return;
                }
            }
            DepthCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// Recomputes the license state on each call and maps it to a brush. Licensed and allowed
        /// gets WarnBrush, any other licensed or trial state gets SubBrush, and everything else
        /// gets DangerBrush.
        /// </summary>
        private void RefreshTrial()
        {
            LicenseManager.LicenseState state = LicenseManager.GetLicenseStatus(App.Config);
            TrialText.Text = state.Message;

            if (state.Status == LicenseManager.LicenseStatus.Licensed && state.IsAllowed)
            {
                TrialText.SetResourceReference(TextBlock.ForegroundProperty, "WarnBrush");
            }
            else if (state.Status == LicenseManager.LicenseStatus.Licensed || state.Status == LicenseManager.LicenseStatus.Trial)
            {
                TrialText.SetResourceReference(TextBlock.ForegroundProperty, "SubBrush");
            }
            else
            {
                TrialText.SetResourceReference(TextBlock.ForegroundProperty, "DangerBrush");
            }

            // The button hides only for Licensed. For GraceExpired its caption switches to the
            // verify text, and ActivateButton_Click pairs that state with an online recheck
            // instead of the activation dialog.
            ActivateButton.Visibility = state.Status == LicenseManager.LicenseStatus.Licensed ? Visibility.Collapsed : Visibility.Visible;
            ActivateButton.Content = Localizer.Get(state.Status == LicenseManager.LicenseStatus.GraceExpired ? "Main_VerifyNow" : "Main_Activate");
        }

        /// <summary>选择当前扫描范围（仅改变范围，保存，若已有有效目录则自动扫描）</summary>
        private void PickRootButton_Click(object sender, RoutedEventArgs e)
        {
            string p = PickFolder(Localizer.Get("Main_DlgPickSource"));
            // A cancelled dialog returns null and leaves the root and config untouched. A chosen
            // folder is saved before the scan, so it is kept even if scanning fails.
            if (p == null) return;
            _root = AppStorage.NormalizePath(p);
            RootDirBox.Text = _root;
            App.Config.LastRootDir = _root;
            AppStorage.SaveConfig(App.Config);
            // Safe to call while a scan is running, because StartScan cancels the earlier one
            // first.
            StartScan();
        }

        private void PickTargetButton_Click(object sender, RoutedEventArgs e)
        {
            string p = PickFolder(Localizer.Get("Main_DlgPickTarget"));
            if (p == null) return;
            // Only saves and shows the target; nothing is scanned or copied here.
            string path = AppStorage.NormalizePath(p);
            TargetDirBox.Text = path;
            App.Config.LastTargetDir = path;
            AppStorage.SaveConfig(App.Config);
        }

        /// <summary>
        /// Returns the chosen path, or null unless the dialog closes with OK. For both source and
        /// target picks, the dialog opens at the saved root when that root still exists.
        /// </summary>
        private static string PickFolder(string title)
        {
            using (var dlg = new System.Windows.Forms.FolderBrowserDialog { Description = title, ShowNewFolderButton = true })
            {
                if (!string.IsNullOrEmpty(App.Config.LastRootDir) && System.IO.Directory.Exists(App.Config.LastRootDir))
                {
                    dlg.SelectedPath = App.Config.LastRootDir;
                }
                return dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dlg.SelectedPath : null;
            }
        }

        private void ScanButton_Click(object sender, RoutedEventArgs e)
        {
            // 扫描中再点这个按钮 = 取消当前扫描（不弹窗不重启）
            if (_scanning)
            {
                // Cancelling only signals the token. The button and _scanning are restored later
                // by EndScan in the worker's dispatcher callback, once ScanFolder returns or
                // throws.
                if (_scanCts != null) _scanCts.Cancel();
                StatusText.Text = Localizer.Get("Main_Canceling");
                return;
            }
            StartScan();
        }

        /// <summary>扫描收尾：恢复按钮</summary>
        private void EndScan()
        {
            _scanning = false;
            ScanButton.Content = Localizer.Get("Main_Scan");
            ScanButton.IsEnabled = true;
        }

        /// <summary>
        /// Shows a message and returns when the root is missing, so callers need not check it.
        /// Otherwise it saves the current scan options, switches the button to cancel mode and runs
        /// App.Engine.ScanFolder on a pool thread, passing results back through Dispatcher.Invoke.
        /// </summary>
        private void StartScan()
        {
            if (string.IsNullOrEmpty(_root) || !System.IO.Directory.Exists(_root))
            {
                MessageBox.Show(Localizer.Get("Main_NoRoot"), "Catalog", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            // 取消上一次还在跑的扫描
            if (_scanCts != null && !_scanCts.IsCancellationRequested) _scanCts.Cancel();
            // Each scan gets a fresh source. The earlier worker keeps its own captured token,
            // which the callbacks below use to tell the scans apart.
            _scanCts = new System.Threading.CancellationTokenSource();
            var token = _scanCts.Token;

            // The options are read from the controls again because StartScan is also reached from
            // the root picker and the scan button, not only from option changes.
            App.Config.IncludeHidden = IncludeHiddenCheck.IsChecked == true;
            App.Config.MaxDepth = ParseDepth();
            AppStorage.SaveConfig(App.Config);

            _scanning = true;
            ScanButton.Content = Localizer.Get("Main_Cancel");
            ScanButton.IsEnabled = true;
            ScanInfo.Text = "";
            StatusText.Text = Localizer.Get("Main_Scanning");
            EmptyHint.Visibility = Visibility.Collapsed;

            // The root is copied so that changing _root during the scan does not alter the path
            // this worker uses.
            string captureRoot = _root;
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    // Runs on the pool thread with the token. An OperationCanceledException thrown
                    // from here goes to the second catch below.
                    int count = App.Engine.ScanFolder(captureRoot, token);
                    // Invoke blocks the worker until the UI thread has run the callback, so the
                    // check of _scanCts below sees the current field.
                    Dispatcher.Invoke(() =>
                    {
                        // 已被新的扫描取代：收尾交给新的扫描
                        if (token != _scanCts.Token) return;
                        // 被取消的话不显示成功结果（避免覆盖取消提示）
                        if (!token.IsCancellationRequested)
                        {
                            // Example: 120 files with 3 failures selects the scanned-with-failures
                            // text filled with 120 and 3; with 0 failures the plain scanned text
                            // gets 120.
                            int failed = App.Engine.GetFailureCount();
                            ScanInfo.Text = failed > 0
                                ? Localizer.Format("Main_StatusScannedFailed", count, failed)
                                : Localizer.Format("Main_StatusScanned", count);
                            ApplyFilterAndBind();
                        }
                        EndScan();
                    });
                }
                catch (OperationCanceledException)
                {
                    // On cancel the list is still rebound to whatever the engine now holds, and
                    // the canceled text replaces the canceling text set by ScanButton_Click.
                    Dispatcher.Invoke(() =>
                    {
                        if (token != _scanCts.Token) return;
                        StatusText.Text = Localizer.Get("Main_Canceled");
                        ApplyFilterAndBind();
                        EndScan();
                    });
                }
                catch (Exception ex)
                {
                    Dispatcher.Invoke(() =>
                    {
                        // Any other failure leaves the previous list on screen, since
                        // ApplyFilterAndBind is not called here; only the status text and the
                        // button change.
                        StatusText.Text = Localizer.Format("Main_ScanFailed", ex.Message);
                        Log.LogException("", ex);
                        EndScan();
                    });
                }
            });
        }

        /// <summary>当前选中的扫描深度（0 = 不限）</summary>
        private int ParseDepth()
        {
            var sel = DepthCombo.SelectedItem as ComboBoxItem;
            int d;
            // Falls back to 0, unlimited, when nothing is selected or the tag is not a number.
            return sel != null && int.TryParse(sel.Tag as string, out d) ? d : 0;
        }

        /// <summary>是否包含隐藏/系统文件 或 扫描深度 变化 -> 持久化 + 自动重扫</summary>
        private void ScanOption_Changed(object sender, RoutedEventArgs e)
        {
            OnScanOptionChanged();
        }

        /// <summary>
        /// Separate overload for SelectionChangedEventArgs; both overloads end in
        /// OnScanOptionChanged.
        /// </summary>
        private void ScanOption_Changed(object sender, SelectionChangedEventArgs e)
        {
            OnScanOptionChanged();
        }

        /// <summary>
        /// Saves the options even without a valid root, so they apply to the next scan, and rescans
        /// only when the root exists. StartScan saves the same values again before scanning.
        /// </summary>
        private void OnScanOptionChanged()
        {
            // Change events raised while the constructor is still restoring values return here.
            if (!_ready) return;
            App.Config.IncludeHidden = IncludeHiddenCheck.IsChecked == true;
            App.Config.MaxDepth = ParseDepth();
            AppStorage.SaveConfig(App.Config);
            if (!string.IsNullOrEmpty(_root) && System.IO.Directory.Exists(_root))
                StartScan();
        }

        /// <summary>筛选条件变化 -> 前端过滤</summary>
        private void FilterOption_Changed(object sender, RoutedEventArgs e)
        {
            ApplyFilterAndBind();
        }

        /// <summary>
        /// The filter reruns on every text change, and each call rebuilds the whole FileFilter.
        /// </summary>
        private void FilterOption_Changed(object sender, TextChangedEventArgs e)
        {
            ApplyFilterAndBind();
        }

        private void FilterOption_Changed(object sender, SelectionChangedEventArgs e)
        {
            ApplyFilterAndBind();
        }

        /// <summary>应用筛选并展示</summary>
        private void ApplyFilterAndBind()
        {
            // FileList can still be null when events fire during InitializeComponent, which is why
            // both guards are needed.
            if (!_ready || FileList == null) return;
            var filter = BuildFilter();
            // Replacing ItemsSource with a new list each time also resets the selection in
            // FileList.
            _current = App.Engine.ApplyFilter(filter);
            FileList.ItemsSource = _current;

            // total counts every scanned entry, unfiltered. This lets the empty hint tell a scan
            // with no results apart from results that were all filtered out.
            int total = App.Engine.GetEntries().Count;
            if (_current.Count == 0)
            {
                EmptyHint.Text = total == 0 ? Localizer.Get("Main_EmptyHint") : Localizer.Get("Main_EmptyFiltered");
                EmptyHint.Visibility = Visibility.Visible;
            }
            else
            {
                EmptyHint.Visibility = Visibility.Collapsed;
            }

            bool has = _current.Count > 0;
            ExportButton.IsEnabled = has;
            CopyButton.IsEnabled = has;

            // Only shown rows are summed. Rows of 1,048,576 and 524,288 bytes give a count of 2
            // out of total and a formatted size of 1,572,864 bytes.
            long size = 0;
            foreach (var f in _current) size += f.SizeBytes;
            StatusText.Text = Localizer.Format("Main_StatusShowing", _current.Count, total, FileScanner.FormatSize(size));

            // Cleared because the new item source starts with nothing selected.
            SelectAllCheck.IsChecked = false;
        }

        /// <summary>把界面上的筛选值装配成 FileFilter（Core 无 UI 依赖）</summary>
        private FileFilter BuildFilter()
        {
            // Name and path texts are passed unchanged, including empty strings.
            var filter = new FileFilter
            {
                NameContains = NameIncludeBox.Text,
                NameNotContains = NameExcludeBox.Text,
                PathContains = PathBox.Text
            };

            // 扩展名
            if (!string.IsNullOrWhiteSpace(ExtBox.Text))
            {
                // Commas, spaces and full-width commas all separate entries, and empty pieces are
                // dropped: "jpg, png，txt" gives jpg, png and txt.
                filter.Extensions.AddRange(ExtBox.Text.Split(new[] { ',', ' ', '，' }, StringSplitOptions.RemoveEmptyEntries));
            }

            // 大小（输入框是 MB，转换为字节）
            double v;
            // Parsed with the current culture. Empty or unparseable text leaves the bound unset.
            // 1.5 gives 1.5*1024*1024 = 1,572,864 bytes, and the cast drops any fraction, so 0.001
            // gives 1048.
            if (double.TryParse(MinSizeBox.Text, out v)) filter.MinBytes = (long)(v * 1024 * 1024);
            if (double.TryParse(MaxSizeBox.Text, out v)) filter.MaxBytes = (long)(v * 1024 * 1024);

            // 修改时间
            if (DateFrom.SelectedDate.HasValue) filter.ModifiedFrom = DateFrom.SelectedDate.Value;
            // Only picked dates are copied; a cleared picker leaves that bound unset.
            if (DateTo.SelectedDate.HasValue) filter.ModifiedTo = DateTo.SelectedDate.Value;

            return filter;
        }

        private void ResetFilterButton_Click(object sender, RoutedEventArgs e)
        {
            // Resets every input BuildFilter reads, then rebinds once explicitly at the end.
            NameIncludeBox.Text = "";
            NameExcludeBox.Text = "";
            ExtBox.Text = "";
            PathBox.Text = "";
            MinSizeBox.Text = "";
            MaxSizeBox.Text = "";
            DateFrom.SelectedDate = null;
            DateTo.SelectedDate = null;
            ApplyFilterAndBind();
        }

        private void SelectAllCheck_Changed(object sender, RoutedEventArgs e)
        {
            // Checking selects every row and unchecking clears the selection, which turns export
            // and copy back to acting on all shown rows.
            if (SelectAllCheck.IsChecked == true)
            {
                FileList.SelectAll();
            }
            else
            {
                FileList.SelectedItems.Clear();
            }
        }

        /// <summary>导出CSV（Free 锁定）：试用期内仍能导出，过期后只能查看不能导出</summary>
        private void ExportButton_Click(object sender, RoutedEventArgs e)
        {
            var items = SelectedOrAll();
            // The empty check comes before the license check, so an empty list never raises the
            // activation prompt.
            if (items.Count == 0)
            {
                MessageBox.Show(Localizer.Get("Main_NoExport"), "Catalog", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // Unlicensed users stop here, before any file dialog opens.
            if (!LicenseManager.IsLicensed(App.Config))
            {
                ShowActivatePrompt();
                return;
            }

            // The suggested file name stamps the local time as yyyyMMdd-HHmm.
            var dlg = new Microsoft.Win32.SaveFileDialog
            {
                Title = Localizer.Get("Main_ExportTitle"),
                Filter = Localizer.Get("Main_ExportFilter"),
                FileName = "Catalog-" + DateTime.Now.ToString("yyyyMMdd-HHmm") + ".csv",
            };
            if (dlg.ShowDialog() != true) return;

            try
            {
                // An exception from the export, the activity log entry or opening the file goes to
                // the catch below and is shown in a message box.
                App.Engine.ExportCsv(dlg.FileName, items);
                ActivityLog.WriteEntry("导出CSV", dlg.FileName, "INFO", items.Count + " 行");
                StatusText.Text = Localizer.Format("Main_Exported", items.Count, dlg.FileName);
                if (MessageBox.Show(Localizer.Get("Main_ExportDoneAsk"), "Catalog", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    Process.Start(new ProcessStartInfo(dlg.FileName) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show(Localizer.Format("Main_ExportFailed", ex.Message), "Catalog", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>复制到目标目录（Free 锁定）</summary>
        private void CopyButton_Click(object sender, RoutedEventArgs e)
        {
            // Order of checks: items, license, target existence, user confirmation, then the root
            // and target guard. Each failure returns before the progress window exists.
            var items = SelectedOrAll();
            if (items.Count == 0)
            {
                MessageBox.Show(Localizer.Get("Main_NoCopy"), "Catalog", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            if (!LicenseManager.IsLicensed(App.Config))
            {
                ShowActivatePrompt();
                return;
            }

            // An empty saved target is treated like a missing one and the user is asked to pick.
            // Cancelling that picker aborts the copy.
            string target = string.IsNullOrEmpty(App.Config.LastTargetDir) ? null : App.Config.LastTargetDir;
            if (target == null || !System.IO.Directory.Exists(target))
            {
                string picked = PickFolder(Localizer.Get("Main_DlgPickTargetCopy"));
                if (picked == null) return;
                target = AppStorage.NormalizePath(picked);
                TargetDirBox.Text = target;
                App.Config.LastTargetDir = target;
                AppStorage.SaveConfig(App.Config);
            }

            if (MessageBox.Show(Localizer.Format("Main_CopyConfirm", items.Count, target), Localizer.Get("Main_CopyConfirmTitle"),
                    MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
                return;

            // 防呆：不允许把源目录当目标，也不允许把目标目录放在源目录里面（否则是自拷贝或无限递归）
            var guard = CheckTargetSafety(_root, target);
            // guard holds the message to show; null means the pair passed.
            if (guard != null)
            {
                MessageBox.Show(guard, Localizer.Get("Main_TargetInvalid"), MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // The window is created before the worker starts, so progress callbacks always have a
            // window to update.
            var win = new ProgressWindow(items.Count) { Owner = this };
            var cts = new System.Threading.CancellationTokenSource();
            // Cancel from the window only signals cts. CopyEntries receives the token, and the
            // result's Canceled flag is logged.
            win.CancelRequested += () => cts.Cancel();

            // 引擎的进度回调在工作线程执行，弹窗控件必须跳回 UI 线程更新
            App.Engine.Progress = (done, total, name) => Dispatcher.Invoke(() => win.Update(done, total, name));

            // The list and paths are copied so the worker does not read fields that the UI thread
            // owns.
            var capturedFiles = new List<FileEntry>(items);
            string captureRoot = _root;
            string captureTarget = target;

            System.Threading.Tasks.Task.Run(() =>
            {
                CopyResult result;
                try
                {
                    result = App.Engine.CopyEntries(capturedFiles, captureRoot, captureTarget, cts.Token);
                    ActivityLog.WriteEntry("复制", captureTarget, result.FailCount > 0 ? "WARN" : "INFO",
                        string.Format("成功={0} 跳过={1} 失败={2} 取消={3}", result.SuccessCount, result.SkipCount, result.FailCount, result.Canceled));
                }
                catch (Exception ex)
                {
                    Log.LogException("", ex);
                    // On an exception every file counts as failed: for 40 files the result shows
                    // 40 total and 40 failures with the error text.
                    result = new CopyResult
                    {
                        TotalCount = capturedFiles.Count,
                        FailCount = capturedFiles.Count,
                        Message = Localizer.Format("Main_CopyFailed", ex.Message),
                    };
                }
                // Runs while ShowDialog below still pumps dispatcher messages. That pumping is
                // what lets this call and the progress callbacks reach the window while this
                // handler is blocked.
                Dispatcher.Invoke(() =>
                {
                    win.Finish();
                    StatusText.Text = result.Message;
                });
            });

            // 模态：期间禁止其他操作，复制完成后再交还控制权
            win.ShowDialog();
        }

        private List<FileEntry> SelectedOrAll()
        {
            // Both branches return a new list, so callers can keep it after the grid's selection
            // or item source changes.
            if (FileList.SelectedItems.Count > 0)
                return FileList.SelectedItems.Cast<FileEntry>().ToList();
            return new List<FileEntry>(_current);
        }

        /// <summary>返回非 null 表示目标目录不合法（原样来源根目录或位于其内部）</summary>
        private static string CheckTargetSafety(string root, string target)
        {
            // Blank input returns null, meaning no objection, so an empty root always passes.
            if (string.IsNullOrWhiteSpace(root) || string.IsNullOrWhiteSpace(target)) return null;

            string r, t;
            try
            {
                // Full paths with trailing separators removed let C:\Data\ and C:\Data compare
                // equal.
                r = System.IO.Path.GetFullPath(root).TrimEnd('\\', '/');
                t = System.IO.Path.GetFullPath(target).TrimEnd('\\', '/');
            }
            catch
            {
                // 路径组成极端时归一化可能抛异常，跳过防护交给后续拷贝时的错误提示
                return null;
            }

            // Case is ignored in both comparisons.
            if (string.Equals(r, t, StringComparison.OrdinalIgnoreCase))
                return Localizer.Get("Main_TargetSame");
            // The separator is added so that a sibling such as C:\Data2 is not taken as inside
            // C:\Data, while C:\Data\out is.
            if (t.StartsWith(r + System.IO.Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                return Localizer.Get("Main_TargetInside");
            return null;
        }

        private void FileList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Uses the selected item, not the row under the cursor. A double click with nothing
            // selected does nothing.
            FileEntry fe = FileList.SelectedItem as FileEntry;
            if (fe == null) return;
            try
            {
                // A file removed since the scan gets a status message instead of an explorer
                // window.
                if (!System.IO.File.Exists(fe.FullPath))
                {
                    StatusText.Text = Localizer.Format("Main_FileGone", fe.FullPath);
                    return;
                }
                // With /select, explorer opens with the file highlighted. The quotes keep a path
                // with spaces as one argument.
                Process.Start("explorer.exe", "/select,\"" + fe.FullPath + "\"");
            }
            catch (Exception ex)
            {
                Log.Warn("打开文件位置失败: " + ex.Message);
                StatusText.Text = Localizer.Format("Main_OpenLocationFailed", ex.Message);
            }
        }

        private void OpenTargetButton_Click(object sender, RoutedEventArgs e)
        {
            // Uses the saved target, the same value the target box shows after a pick.
            string dir = App.Config.LastTargetDir;
            if (string.IsNullOrEmpty(dir) || !System.IO.Directory.Exists(dir))
            {
                MessageBox.Show(Localizer.Get("Main_TargetMissing"), "Catalog", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            // Failures are only logged, with no status text, unlike the double-click handler.
            try { Process.Start("explorer.exe", "\"" + dir + "\""); }
            catch (Exception ex) { Log.Warn("打开目标目录失败: " + ex.Message); }
        }

        /// <summary>
        /// GraceExpired gets the state's own message and no activation offer. Any other unlicensed
        /// state asks whether to open ActivateWindow, and RefreshTrial updates the header after the
        /// dialog closes.
        /// </summary>
        private void ShowActivatePrompt()
        {
            LicenseManager.LicenseState state = LicenseManager.GetLicenseStatus(App.Config);
            if (state.Status == LicenseManager.LicenseStatus.GraceExpired)
            {
                MessageBox.Show(state.Message, "Catalog", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            if (MessageBox.Show(Localizer.Get("Main_NeedActivate"),
                    "Catalog", MessageBoxButton.YesNo, MessageBoxImage.Asterisk) == MessageBoxResult.Yes)
            {
                var win = new ActivateWindow { Owner = this };
                win.ShowDialog();
                RefreshTrial();
            }
        }

        private async void ActivateButton_Click(object sender, RoutedEventArgs e)
        {
            // 寿命到期：联网复核（Task.Run + async/await，UI 线程不阻塞；IsEnabled 双击防重入）
            if (LicenseManager.GetLicenseStatus(App.Config).Status == LicenseManager.LicenseStatus.GraceExpired)
            {
                ActivateButton.IsEnabled = false;
                ActivateButton.Content = Localizer.Get("Lic_Verifying");
                try
                {
                    string message = null;
                    // message is written inside the lambda and read only after the await, so the
                    // out value passes from the pool thread to the UI thread in order.
                    bool verified = await System.Threading.Tasks.Task.Run(() =>
                    {
                        string msg;
                        bool ok = LicenseManager.TryRefreshLicense(App.Config, out msg);
                        message = msg;
                        return ok;
                    });
                    // Runs on the UI thread after the await and replaces the verifying caption set
                    // above.
                    RefreshTrial();
                    MessageBox.Show(message ?? string.Empty, "Catalog", MessageBoxButton.OK,
                        verified ? MessageBoxImage.Information : MessageBoxImage.Warning);
                }
                finally
                {
                    // Re-enables the button even when TryRefreshLicense throws.
                    ActivateButton.IsEnabled = true;
                }
                return;
            }

            // Every status other than GraceExpired opens the activation dialog directly, unlike
            // ShowActivatePrompt, which asks first.
            var win = new ActivateWindow { Owner = this };
            win.ShowDialog();
            RefreshTrial();
        }

        private void SettingsButton_Click(object sender, RoutedEventArgs e)
        {
            var win = new SettingsWindow { Owner = this };
            win.ShowDialog();
            // Only the hidden-files box is copied back from config; the depth and the root are not
            // refreshed here.
            IncludeHiddenCheck.IsChecked = App.Config.IncludeHidden;

            // 语言切换（不重启换界面）
            if (App.UiRebuildPending) RebuildUi();
        }

        /// <summary>用当前语言重建整个界面（新建主窗口替换当前窗口）</summary>
        private void RebuildUi()
        {
            // Cleared first, so the pending flag cannot trigger a second rebuild.
            App.UiRebuildPending = false;
            try
            {
                // The new window runs the full constructor, reloading texts through Localizer and
                // values from App.Config. Filter text typed in this window is not carried over.
                var fresh = new MainWindow();
                // Application.MainWindow is reassigned before Close, which matters when the app
                // shuts down on closing its main window.
                System.Windows.Application.Current.MainWindow = fresh;
                fresh.Show();
                Close();
            }
            catch (Exception ex)
            {
                // If building the new window fails, this window stays open with the old texts.
                Log.LogException("", ex);
                App.UiRebuildPending = false;
            }
        }

        private void LogsButton_Click(object sender, RoutedEventArgs e)
        {
            // Opens the log viewer modally over this window.
            var win = new LogViewerWindow { Owner = this };
            win.ShowDialog();
        }
    }
}
