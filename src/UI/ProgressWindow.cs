/*
 * Shows a progress bar, a done/total count and the current item name for a counted job, and
 * reports cancellation without closing itself. The cancel button and the window's close box both
 * raise CancelRequested; the caller must end the run by calling Finish, which marks the window
 * finished so its own close does not raise a cancel.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Catalog.Engine;

namespace Catalog.UI
{
    /// <summary>
    /// 通用进度窗口,带取消按钮。窗口只负责显示进度。
    /// </summary>
    public partial class ProgressWindow : Window
    {
        public event Action CancelRequested;

        private readonly int _total;
        private bool _finished;

        public ProgressWindow(int total)
        {
            InitializeComponent();
            _total = total;
            // A total of zero or less gives the bar a maximum of 1, so it still has a range; for
            // example, total 0 gives Maximum 1.
            Bar.Maximum = total > 0 ? total : 1;
        }

        /// <summary>更新进度显示。</summary>
        public void Update(int done, int total, string name)
        {
            // The total passed here only changes the text; the bar's maximum stays as set in the
            // constructor.
            CountText.Text = done + " / " + total;
            Bar.Value = done;
            FileText.Text = name;
        }

        /// <summary>收尾:标记完成并关闭窗口。</summary>
        public void Finish()
        {
            // Set before Close so that OnClosing sees a finished window and does not raise
            // CancelRequested.
            _finished = true;
            DialogResult = true;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabled after the first click, so one press raises the event only once.
            CancelButton.IsEnabled = false;
            CountText.Text = Localizer.Get("Prog_Canceling");
            CancelRequested?.Invoke();
            // 不关窗 -- 由调用方收尾时调用 Finish()
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // 用户直接点 ✕ 也当取消处理
            if (!_finished && CancelRequested != null)
            {
                CancelRequested();
            }
            base.OnClosing(e);
        }
    }
}
