/*
 * Edits the app configuration: the folder-structure option and the duplicate policy are written
 * back and saved only when Save is pressed, while a language choice is saved at once and marks the
 * UI for a rebuild. The constructor fills the controls from App.Config and builds one radio button
 * per language option, with _loading ignoring Checked events until setup is done. Cancel therefore
 * discards the other edits but not a language change already saved. The about section shows the
 * current version and checks for updates on a background task.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Catalog.Engine;

namespace Catalog.UI
{
    /// <summary>
    /// 设置窗口: 保存时写回并持久化;
    /// 语言点击即保存 (需重建界面)。
    /// </summary>
    public partial class SettingsWindow : Window
    {
        private bool _loading = true;

        public SettingsWindow()
        {
            InitializeComponent();

            KeepStructureCheck.IsChecked = App.Config.KeepStructure;
            // Any policy other than "skip", including null, selects rename.
            if (App.Config.DuplicatePolicy == "skip") SkipRadio.IsChecked = true;
            else RenameRadio.IsChecked = true;

            BuildLanguageOptions();
            _loading = false;

            AboutVersionText.Text = Localizer.Format("About_Version", UpdateService.GetCurrentVersion());
        }

        private void BuildLanguageOptions()
        {
            // Normalized so it can be matched against the option codes below.
            var current = Localizer.NormalizeLanguage(App.Config.Language);
            foreach (var opt in Localizer.LangOptions)
            {
                var code = opt[0];
                // 自动: 同时显示系统实际会用哪种语言
                var label = code == "auto" ? (Localizer.Get("Set_LangAuto") + " · " + Localizer.Format(Localizer.GetSystemLang())) : opt[1];
                var rb = new RadioButton
                {
                    Content = label,
                    GroupName = "lang",
                    Tag = code,
                    Margin = new Thickness(0, 0, 18, 7),
                    IsChecked = string.Equals(code, current, StringComparison.OrdinalIgnoreCase),
                };
                // Attached after IsChecked is set, so the initial selection does not count as a
                // change.
                rb.Checked += Language_Changed;
                LangPanel.Children.Add(rb);
            }
        }

        private void Language_Changed(object sender, RoutedEventArgs e)
        {
            if (_loading) return;
            if (!(sender is RadioButton rb)) return;
            var code = Localizer.NormalizeLanguage(rb.Tag as string);
            // A null stored language counts as "auto"; choosing the language already stored saves
            // nothing.
            if (string.Equals(App.Config.Language ?? "auto", code, StringComparison.OrdinalIgnoreCase))
                return;
            App.Config.Language = code;
            AppStorage.SaveConfig(App.Config);
            Localizer.SetLanguage(code);
            // Only sets a flag; this window does not rebuild the UI itself.
            App.UiRebuildPending = true;
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            App.Config.KeepStructure = KeepStructureCheck.IsChecked == true;
            // SkipRadio checked stores "skip"; otherwise "rename".
            App.Config.DuplicatePolicy = SkipRadio.IsChecked == true ? "skip" : "rename";
            AppStorage.SaveConfig(App.Config);
            DialogResult = true;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void OpenWebsite_Click(object sender, RoutedEventArgs e)
        {
            OpenUrl("https://tools.product.example/catalog");
        }

        private void Download_Click(object sender, RoutedEventArgs e)
        {
            OpenUrl("https://tools.product.example/downloads/Catalog.exe");
        }

        private async void CheckUpdate_Click(object sender, RoutedEventArgs e)
        {
            CheckUpdateButton.IsEnabled = false;
            ShowStatus(Localizer.Get("About_Checking"), "MutedBrush");
            // The check runs off the UI thread; the code after the await updates controls, so it
            // resumes on the UI thread.
            var result = await Task.Run(() => UpdateService.Check());
            CheckUpdateButton.IsEnabled = true;
            // Failure is tested first, so a failed check never reports newer or up to date.
            if (result.Failed())
                ShowStatus(Localizer.Get("About_CheckFail"), "DangerBrush");
            else if (result.IsNewer())
                ShowStatus(Localizer.Format("About_HasUpdate", result.GetLatestVersion()), "AccentBrush");
            else
                ShowStatus(Localizer.Format("About_UpToDate", result.GetCurrentVersion()), "MutedBrush");
        }

        private void ShowStatus(string text, string brushKey)
        {
            UpdateStatusText.Text = text;
            // If the brush key is not found, the previous foreground colour stays.
            if (TryFindResource(brushKey) is Brush brush)
                UpdateStatusText.Foreground = brush;
            UpdateStatusText.Visibility = Visibility.Visible;
        }

        private static void OpenUrl(string url)
        {
            try
            {
                // UseShellExecute lets the system open the address with its default handler.
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                // Failures are only logged; the user sees no message.
                Log.LogException("打开链接失败: " + url, ex);
            }
        }
    }
}
