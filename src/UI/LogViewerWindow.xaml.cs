/*
 * Shows activity log entries filtered by action text, level and keyword. The grid is queried when
 * the window opens, on the button, on Enter in a filter box and after clearing.
 */
using Catalog.Engine;

namespace Catalog.UI {
    
    
    /// <summary>
    /// LogViewerWindow
    /// </summary>
    public partial class LogViewerWindow : System.Windows.Window {

        /// <summary>
        /// LogViewerWindow
        /// </summary>
        public LogViewerWindow()
        {
            InitializeComponent();
            Query();
        }

        void QueryButton_Click(object sender, System.Windows.RoutedEventArgs e) { Query(); }

        void FilterKeyDown(object sender, System.Windows.Input.KeyEventArgs e) { if (e.Key == System.Windows.Input.Key.Return) Query(); }

        void Query()
        {
            // The level stays null, meaning no level filter, unless the selected item carries a
            // non-empty string Tag.
            string level = null;
            var item = LevelCombo.SelectedItem as System.Windows.Controls.ComboBoxItem;
            if (item != null)
            {
                var t = item.Tag as string;
                if (!string.IsNullOrEmpty(t)) level = t;
            }
            var rows = ActivityLog.QueryEntries(null, null, ActionBox.Text, level, KeywordBox.Text, 500);
            LogGrid.ItemsSource = rows;
            // The count is the number of rows returned, not the total in the log.
            CountText.Text = Localizer.Format("Log_Count", rows.Count);
        }

        void ClearButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (System.Windows.MessageBox.Show(Localizer.Get("Log_ClearConfirm"), "Catalog",
                System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Warning) != System.Windows.MessageBoxResult.Yes) return;
            // Clearing happens only after a Yes, and the re-query then shows the emptied grid.
            ActivityLog.ClearEntries();
            Query();
        }
    }
}
