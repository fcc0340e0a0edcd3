using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Fence.Controls;
using Fence.Engine.Modules;
using Fence.Pages;
using FilteringCLI;
using Xunit;
using static Fence.Tests.TestHelpers;

namespace Fence.Tests
{
    /// <summary>
    /// The start as App.Main runs it on its registered branch: the shipped local database, the
    /// engine watchers, then the main window, its tray icon, version and each of its six tabs.
    /// </summary>
    public class StartTests
    {
        static StartTests()
        {
            TestStore.Use();
        }

        /// <summary>
        /// Starts from the shipped database and an engine with no update on offer, as a first
        /// start does, whatever the tests before left there.
        /// </summary>
        [Fact]
        public void MainOpensOnTheFilterTabAndEachTabButtonShowsItsTab()
        {
            TestStore.UseLocalDb();
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(App).Assembly.Location), "DraroVia.dat"), App.LocalDbPath + "DraroVia.dat", true);
            LocalDB.Init();
            EngineLog.SetUpdate(0, false, null);
            List<Exception> errors = new List<Exception>();
            ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception);
            Application.ThreadException += onError;
            try
            {
                AppData.Init();
                App.MainForm = new Main();
                App.MainForm.Show();
                Application.DoEvents();

                Assert.IsType<FilterTab>(Content());
                Assert.True(Field<NotifyIcon>("ni").Visible);
                Version version = typeof(App).Assembly.GetName().Version;
                Assert.Equal(version.Major + "." + version.Minor + "." + version.Build, Field<KryptonLabel>("lVersion").Text);

                ShowTab("cbJournal", typeof(JournalTab));
                ShowTab("cbSettings", typeof(SettingsTab));
                ShowTab("cbHosts", typeof(HostsTab));
                ShowTab("cbUsers", typeof(UsersTab));
                ShowTab("cbSystem", typeof(SystemConstraintsTab));
                ShowTab("cbFilter", typeof(FilterTab));
            }
            finally
            {
                Application.ThreadException -= onError;
                // Nothing pumps this thread's messages after the test: the window and its tabs
                // leave the static events and the screen, so later tests don't wait on them.
                Detach(control => true);
                if (App.MainForm != null)
                {
                    App.MainForm.Dispose();
                    App.MainForm = null;
                }
            }
            Assert.Empty(errors);
        }

        private static void ShowTab(string button, Type tab)
        {
            Field<KryptonCheckButton>(button).Checked = true;
            Application.DoEvents();
            Assert.IsType(tab, Content());
        }

        private static Control Content()
        {
            Control content = Field<Control>("pContent");
            Assert.Equal(1, content.Controls.Count);
            return content.Controls[0];
        }

        private static T Field<T>(string name)
        {
            return Get<T>(App.MainForm, name);
        }
    }
}
