using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Fence.Engine;
using Fence.Engine.Modules;
using Fence.Pages;

namespace Fence
{
    /// <summary>
    /// The program's start and the application-wide state the pages share.
    /// </summary>
    public static class App
    {
        /// <summary>
        /// Command-line switch: ask the parental password for a waiting process (the uninstaller),
        /// which is answered through RemovePassword.EVENT_OK / EVENT_CANCEL.
        /// </summary>
        public const string ARG_REMOVE_PASSWORD = "/removepassword";

        /// <summary>
        /// Name of the local database file shipped beside the program.
        /// </summary>
        private const string DB_FILENAME = "DraroVia.dat";

        private static bool _allowExit = false;

        /// <summary>
        /// The main window, created once the application is registered.
        /// </summary>
        public static Main MainForm { get; set; }

        /// <summary>
        /// True once the application is leaving, so the windows close without asking.
        /// </summary>
        public static bool AllowExit
        {
            get
            {
                return _allowExit;
            }
        }

        /// <summary>
        /// Folder of the local database, ending with a separator.
        /// </summary>
        public static string LocalDbPath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Fence") + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>
        /// Base address of the product's web server, ending with '/', from the ServerHost setting
        /// of the local database.
        /// </summary>
        public static string WebServerAddress
        {
            get
            {
                return "http://" + LocalDB.ServerHost.Trim('/') + "/";
            }
        }

        [STAThread]
        public static void Main(string[] args)
        {
            bool createdNew;
            using (Mutex instance = new Mutex(true, "Local\\Fence_single_instance", out createdNew))
            {
                bool removePassword = Array.Exists(args, a => string.Equals(a, ARG_REMOVE_PASSWORD, StringComparison.OrdinalIgnoreCase));
                if (!createdNew && !removePassword)
                {
                    // A second start only brings the running client's window forward.
                    AppData.CreateAndSetEvent(AppData.EVENT_UI_OPEN);
                    return;
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (s, e) => ErrorReport.Show(e.Exception);
                AppDomain.CurrentDomain.UnhandledException += (s, e) => ErrorReport.Show(e.ExceptionObject as Exception);

                try
                {
                    CopyLocalDb();
                    LocalDB.Init();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Properties.Resources.S200000, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (removePassword)
                {
                    AppData.GetFilter().Init();
                    AppData.InitEventSenders();
                    Application.Run(new RemovePassword());
                    return;
                }

                AppData.Init();
                AppData.Exit += (s, e) => Exit();
                UseInterfaceLanguage();
                if (AppData.GetFilter().IsAppRegistered())
                {
                    MainForm = new Main();
                    if (!AppData.ConcealMode)
                    {
                        MainForm.Show();
                    }
                }
                else
                {
                    new Register().Show();
                }
                // The loop runs without a main form: Register closes itself before the main window
                // is shown, and the main window only hides to the tray.
                Application.Run();
            }
            // The engine watcher threads never end, so the process ends here.
            Environment.Exit(0);
        }

        /// <summary>
        /// The first start copies the empty database that ships beside the program.
        /// </summary>
        private static void CopyLocalDb()
        {
            if (!File.Exists(LocalDbPath + DB_FILENAME))
            {
                Directory.CreateDirectory(LocalDbPath);
                File.Copy(Path.Combine(Application.StartupPath, DB_FILENAME), LocalDbPath + DB_FILENAME);
            }
        }

        /// <summary>
        /// Hides the main window to the tray; opening it again asks for the password.
        /// saveChanges keeps the pending policy edits, otherwise they are dropped.
        /// </summary>
        public static void Block(bool saveChanges)
        {
            try
            {
                if (saveChanges)
                {
                    if (AppData.SelectedPolicyChanged)
                    {
                        AppData.SaveSelectedPolicyChanges();
                    }
                    if (AppData.UserPoliciesChanged)
                    {
                        AppData.SaveUserPolicies();
                    }
                }
                else
                {
                    AppData.ClearPolicyCache();
                    AppData.ClearUserPoliciesCache();
                }
            }
            catch (LocalDBUnauthorizedAccessException)
            {
                return;
            }
            if (MainForm != null)
            {
                MainForm.Hide();
            }
        }

        /// <summary>
        /// Leaves the application without asking.
        /// </summary>
        public static void Exit()
        {
            _allowExit = true;
            if (MainForm != null && MainForm.InvokeRequired)
            {
                MainForm.BeginInvoke(new Action(Exit));
                return;
            }
            if (MainForm != null)
            {
                MainForm.Close();
                MainForm.Dispose();
            }
            Application.Exit();
        }

        /// <summary>
        /// The interface language is the engine's setting chosen on the Settings tab (2 English, 1 Russian),
        /// on this thread and on the threads and workers the client starts.
        /// </summary>
        private static void UseInterfaceLanguage()
        {
            CultureInfo.DefaultThreadCurrentUICulture = Thread.CurrentThread.CurrentUICulture =
                new CultureInfo(AppData.GetFilter().Language == 2 ? "en-US" : "ru-RU");
        }

        /// <summary>
        /// Starts a new instance and leaves this one (after a language change).
        /// </summary>
        public static void Restart()
        {
            _allowExit = true;
            Application.Restart();
            Environment.Exit(0);
        }

        /// <summary>
        /// Asks Windows (Vista and later) to start the client again after a crash or an update.
        /// </summary>
        public static void RegisterApplicationRestart()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || Environment.OSVersion.Version.Major < 6)
            {
                return;
            }
            int hr = RegisterApplicationRestart(null, 0);
            if (hr != 0)
            {
                throw new RestartAndRecoveryException(Marshal.GetExceptionForHR(hr));
            }
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern int RegisterApplicationRestart(string commandLine, int flags);

        /// <summary>
        /// The full text of an error for the server's error report.
        /// </summary>
        public static string GetErrorReportMessage(Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("OS: " + Environment.OSVersion);
            try
            {
                sb.AppendLine("Filter: " + AppData.FilterVersion);
            }
            catch (Exception)
            {
            }
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                sb.AppendLine(e.GetType().FullName + ": " + e.Message);
                foreach (DictionaryEntry entry in e.Data)
                {
                    sb.AppendLine(entry.Key + " " + entry.Value);
                }
                sb.AppendLine(e.StackTrace);
            }
            return sb.ToString();
        }
    }
}
