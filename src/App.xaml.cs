/*
 * Starts the WPF application and sets up the static Config and Engine that other windows read
 * through App. It first hooks two unhandled-exception handlers. It then loads the configuration,
 * lets a "-lang=" argument override the language and save it, and applies that language and the UI
 * culture. Next it creates the engine from the config, starts a license refresh in the background
 * and shows the main window. Any startup exception is logged and shown to the user, and the app
 * shuts down with exit code 1.
 */
using Catalog.Core;
using Catalog.Engine;

namespace Catalog {
    
    
    /// <summary>
    /// App
    /// </summary>
    public partial class App : System.Windows.Application {
        
        /// <summary>активная конфигурация</summary>
        public static AppConfig Config { get; private set; }
        
        /// <summary>ядро</summary>
        public static CatalogService Engine { get; private set; }
        
        public static bool UiRebuildPending { get; set; }
        
        protected override void OnStartup(System.Windows.StartupEventArgs e)
        {
            //перехватываем любую необработанную ошибку — иначе приложение тихо закроется
            DispatcherUnhandledException += (sender, args) =>
            {
                Log.LogException("UI", args.Exception);
                System.Windows.MessageBox.Show(Localizer.Format(@"Не удалось выполнить действие:

{0}

Подробности записаны в журнал: {1}", args.Exception.Message, Log.LogFilePath()), "Catalog", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                // Marking the exception handled keeps the application running after the dialog
                // instead of terminating.
                args.Handled = true;
            };
            // Covers exceptions the dispatcher hook does not see; it only logs, and passes null
            // when the thrown object is not an Exception.
            System.AppDomain.CurrentDomain.UnhandledException += (sender, args) => Log.LogException("Замок", args.ExceptionObject as System.Exception);
            try
            {
                base.OnStartup(e);
                Config = AppStorage.LoadConfig();
                var uiParam = ArgValue(e.Args, "-lang");
                // The normalized override is saved, so it stays in effect on later launches that
                // have no argument.
                if (!string.IsNullOrWhiteSpace(uiParam)) { Config.Language = Localizer.NormalizeLanguage(uiParam); AppStorage.SaveConfig(Config); }
                // Must run before ApplyUiCulture, which reads the culture name back from
                // Localizer.
                Localizer.SetLanguage(Config.Language);
                ApplyUiCulture();
                LicenseManager.GetTrialStart(Config);
                Engine = new CatalogService(Config);
                // Runs on a thread-pool thread and is not awaited, so the main window opens
                // without waiting for it.
                System.Threading.Tasks.Task.Run(() => LicenseManager.RefreshLicenseIfDue(Config, 24));
                var win = new Catalog.UI.MainWindow();
                this.MainWindow = win;
                win.Show();
            }
            catch (System.Exception ex)
            {
                Log.Error("[старт] " + ex.ToString().Replace("\r", ""));
                System.Windows.MessageBox.Show(Localizer.Format(@"Не удалось запустить Catalog:

{0}

Подробности записаны в журнал: {1}", ex.Message, Log.LogFilePath()),
                    "Catalog", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                this.Shutdown(1);
            }
        }

        static void ApplyUiCulture()
        {
            try
            {
                var c = new System.Globalization.CultureInfo(Localizer.CurrentCultureName());
                System.Threading.Thread.CurrentThread.CurrentUICulture = c;
                // The default setting applies the culture to threads created later; the catch
                // keeps the current culture if the name is invalid.
                System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = c;
            }
            catch { }
        }

        /// <summary>
        /// Returns the text after "name=" from the first argument that matches case-insensitively,
        /// with double quotes trimmed from both ends. For example, "-LANG=\"ru\"" gives "ru"; a
        /// bare "-lang" does not match, and null means no match.
        /// </summary>
        static string ArgValue(string[] args, string name)
        {
            if (args == null) return null;
            var prefix = name + "=";
            foreach (var a in args)
                if (a != null && a.StartsWith(prefix, System.StringComparison.OrdinalIgnoreCase))
                    return a.Substring(prefix.Length).Trim('"');
            return null;
        }
    }
}
