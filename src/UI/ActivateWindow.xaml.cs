/*
 * Dialog for activating and releasing a license. It works on the shared App.Config through
 * LicenseManager. The constructor fills in the device fingerprint and the saved email and draws
 * the status. Activation and deactivation each show the message LicenseManager returns. On success
 * they redraw the status and set DialogResult to true so the caller knows the license changed;
 * setting DialogResult also closes the window and is only valid when it was opened with
 * ShowDialog.
 */
using Catalog.Engine;

namespace Catalog.UI {
    
    
    /// <summary>
    /// ActivateWindow
    /// </summary>
    public partial class ActivateWindow : System.Windows.Window {

        /// <summary>
        /// ActivateWindow
        /// </summary>
        public ActivateWindow()
        {
            InitializeComponent();
            MachineBox.Text = LicenseManager.GetDeviceFingerprint();
            // A missing saved email shows as an empty box.
            EmailBox.Text = App.Config.LicenseEmail ?? string.Empty;
            RefreshStatus();
        }

        void RefreshStatus()
        {
            var s = LicenseManager.GetLicenseStatus(App.Config);
            // Only the Licensed status counts as active; every other status shows the inactive
            // texts and hides the deactivate button.
            var on = s.Status == LicenseManager.LicenseStatus.Licensed;
            StatusTitle.Text = on ? Localizer.Get("Act_StatusActive") : Localizer.Get("Act_StatusInactive");
            StatusDetail.Text = on ? s.Message + "\n" + Localizer.Format("Act_KeyLine", MaskKey(App.Config.LicenseKey)) : Localizer.Get("Act_InactiveDetail");
            DeactivateButton.Visibility = on ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            ActivateButton.Content = on ? Localizer.Get("Act_Reactivate") : Localizer.Get("Act_Activate");
        }

        /// <summary>
        /// Removes dashes and keeps the first and last four characters. For example,
        /// "ABCD-EFGH-IJKL-MNOP" becomes "ABCD-****-****-****-MNOP". Keys shorter than 8 characters
        /// become "****", so the two ends cannot overlap, and a blank key becomes a dash.
        /// </summary>
        static string MaskKey(string key)
        {
            if (string.IsNullOrWhiteSpace(key)) return "—";
            var raw = key.Replace("-", "");
            if (raw.Length < 8) return "****";
            return raw.Substring(0, 4) + "-****-****-****-" + raw.Substring(raw.Length - 4);
        }

        void CopyButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            System.Windows.Clipboard.SetText(MachineBox.Text);
            System.Windows.MessageBox.Show(Localizer.Get("Act_MachineCopied"), "Catalog", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
        }

        void Activate_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var key = KeyBox.Text.Trim();
            // A blank email box is passed as null rather than an empty string.
            var email = string.IsNullOrWhiteSpace(EmailBox.Text) ? null : EmailBox.Text.Trim();
            // The button stays disabled while the call runs on the UI thread, and the finally
            // block re-enables it even if ActivateKey throws.
            ActivateButton.IsEnabled = false;
            try
            {
                string message;
                var ok = LicenseManager.ActivateKey(App.Config, key, email, out message);
                System.Windows.MessageBox.Show(message, Localizer.Get(ok ? "Act_Ok" : "Act_Fail"),
                    System.Windows.MessageBoxButton.OK, ok ? System.Windows.MessageBoxImage.Information : System.Windows.MessageBoxImage.Warning);
                if (ok)
                {
                    // The status is refreshed before the dialog closes with a true result.
                    RefreshStatus();
                    this.DialogResult = true;
                    this.Close();
                }
            }
            finally
            {
                ActivateButton.IsEnabled = true;
            }
        }

        void Deactivate_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Nothing happens unless the user answers Yes.
            if (System.Windows.MessageBox.Show(Localizer.Get("Act_DeactivateConfirm"), Localizer.Get("Act_Deactivate"),
                System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) != System.Windows.MessageBoxResult.Yes) return;
            string message;
            var ok = LicenseManager.DeactivateLicense(App.Config, out message);
            System.Windows.MessageBox.Show(message, Localizer.Get(ok ? "Act_Released" : "Act_ReleaseFail"),
                System.Windows.MessageBoxButton.OK, ok ? System.Windows.MessageBoxImage.Information : System.Windows.MessageBoxImage.Warning);
            if (ok)
            {
                RefreshStatus();
                // The window stays open after a failed release so the user can retry.
                this.DialogResult = true;
            }
        }

        void Close_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // A false result tells the caller nothing changed.
            this.DialogResult = false;
            this.Close();
        }
    }
}
