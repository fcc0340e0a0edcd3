using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Fence.Controls;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Fence.Pages;
using FilteringCLI;
using Xunit;
using static Fence.Tests.TestHelpers;

namespace Fence.Tests
{
    /// <summary>
    /// The Journal and Hosts tabs through their own handlers, on a UI thread of their own, over
    /// rows put in the engine stand-in's log the way the engine writes them.
    /// </summary>
    public class JournalHostsTests
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic;
        private const string Pc = "JH-PC";

        static JournalHostsTests()
        {
            UseClient();
        }

        [Fact]
        public void UrlLogShowsTheChosenPeriod()
        {
            DateTime today = DateTime.Today;
            NewLog(today.AddSeconds(1), today.AddSeconds(2), today.AddDays(-1).AddHours(12), today.AddDays(-today.Day + 1).AddMonths(-1).AddDays(2));
            OnUi(() =>
            {
                using (JournalTab tab = NewJournal())
                {
                    Assert.Equal(2, Rows(tab).Count);
                    Assert.Equal(new[] { "Игры" }, Rows(tab).Select(r => Convert.ToString(r.Cells[5].Value)).Distinct());
                    Period(tab, JournalPeriods.Yesterday);
                    Assert.Equal(new[] { today.AddDays(-1).AddHours(12) }, Rows(tab).Select(r => (DateTime)r.Cells[2].Value));
                    Period(tab, JournalPeriods.LastMonth);
                    Assert.Single(Rows(tab));
                }
            });
        }

        /// <summary>
        /// Weeks start on Monday; each earlier period ends where the later one starts.
        /// </summary>
        [Fact]
        public void JournalPeriodsAreWholeDaysWeeksAndMonths()
        {
            OnUi(() =>
            {
                using (JournalTab tab = NewJournal())
                {
                    JournalFilter today = Filter(tab, JournalPeriods.Today), yesterday = Filter(tab, JournalPeriods.Yesterday);
                    JournalFilter week = Filter(tab, JournalPeriods.CurrentWeek), lastWeek = Filter(tab, JournalPeriods.LastWeek);
                    JournalFilter month = Filter(tab, JournalPeriods.CurrentMonth), lastMonth = Filter(tab, JournalPeriods.LastMonth);
                    Assert.Equal(DateTime.Today, today.BeginDate);
                    Assert.Equal(TimeSpan.FromDays(1), yesterday.EndDate - yesterday.BeginDate);
                    Assert.Equal(today.BeginDate, yesterday.EndDate);
                    Assert.Equal(DayOfWeek.Monday, week.BeginDate.DayOfWeek);
                    Assert.InRange((DateTime.Today - week.BeginDate).TotalDays, 0, 6);
                    Assert.Equal(week.BeginDate, lastWeek.EndDate);
                    Assert.Equal(TimeSpan.FromDays(7), lastWeek.EndDate - lastWeek.BeginDate);
                    Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), month.BeginDate);
                    Assert.Equal(month.BeginDate, lastMonth.EndDate);
                    Assert.Equal(1, lastMonth.BeginDate.Day);
                    Assert.Equal(month.BeginDate.AddMonths(-1), lastMonth.BeginDate);
                }
            });
        }

        [Fact]
        public void UrlLogIsPagedAHundredRowsAPage()
        {
            NewLog(Enumerable.Range(1, 230).Select(i => DateTime.Today.AddSeconds(i)).ToArray());
            OnUi(() =>
            {
                using (JournalTab tab = NewJournal())
                {
                    Pager pager = Get<Pager>(tab, "pager");
                    Assert.Equal(100, Visible(tab).Count);
                    Assert.Equal(DateTime.Today.AddSeconds(230), Visible(tab)[0].Cells[2].Value);
                    Assert.True(Get<Control>(pager, "b3").Visible && !Get<Control>(pager, "b4").Visible);

                    Call(pager, "OnPageChanged", Get<Control>(pager, "b3"), EventArgs.Empty);
                    Assert.Equal(30, Visible(tab).Count);
                    Assert.Equal(DateTime.Today.AddSeconds(30), Visible(tab)[0].Cells[2].Value);

                    // A new load starts again at page 1; a log that fits one page hides the pager.
                    Period(tab, JournalPeriods.CurrentMonth);
                    Assert.Equal(1, pager.PageNumber);
                    NewLog(DateTime.Today.AddSeconds(1));
                    Period(tab, JournalPeriods.Today);
                    Assert.Single(Visible(tab));
                    Assert.False(Get<Control>(tab, "pager").Visible);
                }
            });
        }

        /// <summary>
        /// Page 1 after a sort on page 2 starts at its first row, wherever the grid was scrolled;
        /// clearing the journal takes the pager away with the rows.
        /// </summary>
        [Fact]
        public void PageOneAfterASortStartsAtItsFirstRowAndClearingHidesThePager()
        {
            NewLog(Enumerable.Range(1, 230).Select(i => DateTime.Today.AddSeconds(i)).ToArray());
            OnUi(() =>
            {
                using (JournalTab tab = NewJournal())
                {
                    DataGridView grid = Get<DataGridView>(tab, "gv");
                    Pager pager = Get<Pager>(tab, "pager");
                    Call(pager, "OnPageChanged", Get<Control>(pager, "b2"), EventArgs.Empty);
                    grid.FirstDisplayedScrollingRowIndex = 199;
                    grid.Sort(grid.Columns[2], ListSortDirection.Ascending);
                    Call(pager, "OnPageChanged", Get<Control>(pager, "b1"), EventArgs.Empty);
                    Assert.Equal(0, grid.FirstDisplayedScrollingRowIndex);
                    Assert.Equal(DateTime.Today.AddSeconds(1), grid.Rows[0].Cells[2].Value);

                    Answer(DialogResult.Yes, () => Call(tab, "bClear_Click", null, EventArgs.Empty));
                    Assert.False(pager.Visible);
                }
            });
        }

        /// <summary>
        /// Ten buttons at most; the current page's button is disabled; a page number outside
        /// 1..10 falls back to 1.
        /// </summary>
        [Fact]
        public void PagerHasTenPagesAtMost()
        {
            OnUi(() =>
            {
                using (Form form = new Form())
                {
                    Pager pager = new Pager();
                    form.Controls.Add(pager);
                    form.Show();
                    pager.ItemsCount = 1000;
                    pager.PageNumber = 10;
                    Assert.True(Get<Control>(pager, "b10").Visible);
                    Assert.False(Get<Control>(pager, "b10").Enabled);
                    pager.PageNumber = 11;
                    Assert.Equal(1, pager.PageNumber);
                    Assert.False(Get<Control>(pager, "b1").Enabled);
                }
            });
        }

        [Fact]
        public void TrafficPlotSumsTheTrafficByDateAndByUser()
        {
            NewLog(DateTime.Today.AddSeconds(1));
            EngineLog.AddUrl(DateTime.Today.AddSeconds(2), "b.example", Pc + "\\petya", true, new int[0]);
            string other = "JH-OTHER\\masha";
            foreach (string user in new[] { Pc + "\\masha", Pc + "\\petya", other })
            {
                EngineLog.AddTraffic(DateTime.Today.AddMinutes(10), 1000, 100, user);
                EngineLog.AddTraffic(DateTime.Today.AddMinutes(20), 2000, 200, user);
            }
            OnUi(() =>
            {
                using (JournalTab tab = NewJournal())
                {
                    ComboBox sources = Get<ComboBox>(tab, "cbSources");
                    sources.SelectedItem = Pc;
                    Wait(tab);
                    Assert.Equal(6000d, Get<double>(tab, "_inTraffic"));
                    Assert.Equal(600d, Get<double>(tab, "_outTraffic"));
                    Get<ComboBox>(tab, "cbUsers").SelectedItem = "petya";
                    Wait(tab);
                    Assert.Equal(3000d, Get<double>(tab, "_inTraffic"));
                    Assert.Equal(300d, Get<double>(tab, "_outTraffic"));
                    Assert.Equal(new[] { Pc + "\\petya" }, Rows(tab).Select(r => Convert.ToString(r.Cells[0].Value)));
                }
            });
        }

        /// <summary>
        /// Log rows carry public category ids; an internal id, or none, shows as no category.
        /// </summary>
        [Fact]
        public void JournalNamesCategoriesByTheirPublicIds()
        {
            ClearLog();
            DateTime time = DateTime.Today;
            EngineLog.AddUrl(time, "a.example", Pc + "\\masha", true, new[] { 124, 109 });
            EngineLog.AddUrl(time, "b.example", Pc + "\\masha", false, new[] { CategoryInfo.BLACK_LIST_ID });
            EngineLog.AddUrl(time, "c.example", Pc + "\\masha", true, new[] { 24 });
            EngineLog.AddUrl(time, "d.example", Pc + "\\masha", true, new int[0]);
            DataTable log = AppData.GetFilter().GetJournal(time, time.AddSeconds(1));
            Assert.Equal(new[] { "Игры, социальные сети", "Чёрный список", "Без категории", "Без категории" },
                log.Rows.Cast<DataRow>().Select(r => (string)r["CategoryNames"]));
        }

        /// <summary>
        /// Under Mono opening a URL fails; the handlers' own catch leaves the tab as it was.
        /// </summary>
        [Fact]
        public void OpenHostFromTheLogGoesThroughTheCodesCatch()
        {
            NewLog(DateTime.Today.AddSeconds(1));
            OnUi(() =>
            {
                using (JournalTab tab = NewJournal())
                {
                    Call(tab, "gv_CellContentClick", null, new DataGridViewCellEventArgs(1, 0));
                    Get<ComponentFactory.Krypton.Toolkit.KryptonCheckSet>(tab, "cs").CheckedIndex = 1;
                    Wait(tab);
                    Call(tab, "gv_CellContentClick", null, new DataGridViewCellEventArgs(0, 0));
                    Assert.Equal("game.example", Rows(tab)[0].Cells[0].Value);
                }
            });
        }

        [Fact]
        public void HostFromTheLogGoesToTheOtherList()
        {
            ClearLog();
            EngineLog.AddUrl(DateTime.Today.AddSeconds(1), "open.example", Pc + "\\masha", true, new int[0]);
            EngineLog.AddUrl(DateTime.Today.AddSeconds(2), "shut.example", Pc + "\\masha", false, new[] { 124 });
            EngineLog.AddUrl(DateTime.Today.AddSeconds(3), "open.example", Pc + "\\petya", true, new int[0]);
            AppData.ClearBlackAndWhiteLists();
            OnUi(() =>
            {
                using (JournalTab tab = NewJournal())
                {
                    List<string> messages = Answer(DialogResult.OK, () =>
                    {
                        for (int row = 2; row >= 0; row--)
                        {
                            Call(tab, "gv_CellContentClick", null, new DataGridViewCellEventArgs(4, row));
                        }
                    });
                    Assert.Equal(new[] { Text("S200603", "open.example"), Text("S200601", "shut.example"), Text("S200604", "open.example") }, messages);
                    Assert.True(AppData.BlackList.HostExist("open.example"));
                    Assert.True(AppData.WhiteList.HostExist("shut.example"));
                    Assert.Single(AppData.BlackList.AllHosts, h => h.Host == "open.example");
                }
            });
            AppData.ClearBlackAndWhiteLists();
        }

        [Fact]
        public void ClearJournalEmptiesTheLogOnlyWhenConfirmed()
        {
            NewLog(DateTime.Today.AddSeconds(1), DateTime.Today.AddSeconds(2));
            OnUi(() =>
            {
                using (JournalTab tab = NewJournal())
                {
                    Answer(DialogResult.No, () => Call(tab, "bClear_Click", null, EventArgs.Empty));
                    Assert.Equal(2, Rows(tab).Count);
                    List<string> asked = Answer(DialogResult.Yes, () => Call(tab, "bClear_Click", null, EventArgs.Empty));
                    Assert.Equal(new[] { Text("S200700") }, asked);
                    Assert.Empty(Rows(tab));
                }
            });
            Assert.Equal(0, new LogsClass().get_SizeLogUrlsByDate(DateTime.MinValue, DateTime.MaxValue));
        }

        [Fact]
        public void HostsAreAddedToEitherListAndRemoved()
        {
            AppData.ClearBlackAndWhiteLists();
            OnUi(() =>
            {
                using (HostsTab tab = new HostsTab())
                {
                    Assert.Null(AddHost(tab, "bad.example", 0));
                    Assert.Null(AddHost(tab, "good.example", 1));
                    Assert.Equal(Text("S200800"), AddHost(tab, "bad host!", 1));
                    Assert.Equal(new[] { "bad.example", "good.example" }, Hosts(tab));
                    Assert.True(AppData.BlackList.HostExist("bad.example") && AppData.WhiteList.HostExist("good.example"));

                    Call(tab, "gv_CellContentClick", null, new DataGridViewCellEventArgs(4, 0));
                    Assert.Equal(new[] { "good.example" }, Hosts(tab));
                    Assert.False(AppData.BlackList.HostExist("bad.example"));
                    Assert.Equal(DbObjectEditStatus.Changed, AppData.BlackList.Status);
                }
            });
            AppData.ClearBlackAndWhiteLists();
        }

        /// <summary>
        /// The host pattern: a scheme, a fragment and letter case are dropped or ignored; a name
        /// needs a top-level domain unless it is an IP address or a wildcard.
        /// </summary>
        [Theory]
        [InlineData("https://school.example/page#top", "school.example/page", null)]
        [InlineData("*.casino.example", "*.casino.example", null)]
        [InlineData("ftp://10.0.0.1:8080/files", "10.0.0.1:8080/files", null)]
        [InlineData("localhost", null, "S200800")]
        [InlineData("192.168.1", null, "S200800")]
        [InlineData("", null, "S200803")]
        [InlineData("KNOWN.example", null, "S200604")]
        public void HostIsValidatedBeforeItIsAdded(string input, string added, string message)
        {
            AppData.ClearBlackAndWhiteLists();
            AppData.BlackList.AddHost("known.example");
            OnUi(() =>
            {
                using (HostsTab tab = new HostsTab())
                {
                    string shown = AddHost(tab, input, 0);
                    Assert.Equal(message == null ? null : Text(message, "KNOWN.example"), shown);
                    Assert.Equal(added == null ? new string[] { "known.example" } : new[] { "known.example", added }, AppData.BlackList.AllHosts.Select(h => h.Host));
                }
            });
            AppData.ClearBlackAndWhiteLists();
        }

        [Fact]
        public void ListsAreExportedToAFileAndImportedBack()
        {
            string file = Path.Combine(TestStore.Root, "lists-" + Guid.NewGuid().ToString("N"));
            CommitLists("black.example", "white.example");
            OnUi(() =>
            {
                using (HostsTab tab = new HostsTab())
                {
                    FileDialogAnswer(null, () => Call(tab, "bSaveListHost_Click", null, EventArgs.Empty));
                    Assert.False(File.Exists(file + ".csv"));
                    FileDialogAnswer(file, () => Call(tab, "bSaveListHost_Click", null, EventArgs.Empty));
                    Assert.Equal(new[] { "black;black.example;;", "white;white.example;;" }, File.ReadAllLines(file + ".csv"));

                    Answer(DialogResult.Yes, () =>
                    {
                        Call(tab, "bClearBlack_Click", null, EventArgs.Empty);
                        Call(tab, "bClearWhite_Click", null, EventArgs.Empty);
                    });
                    Assert.Empty(Hosts(tab));
                    FileDialogAnswer(file + ".csv", () => Call(tab, "bLoadListHost_Click", null, EventArgs.Empty));
                    Assert.Equal(new[] { "black.example", "white.example" }, Hosts(tab));
                    Assert.True(AppData.BlackList.HostExist("black.example") && AppData.WhiteList.HostExist("white.example"));
                }
            });
            CommitLists(null, null);
        }

        [Fact]
        public void WronglyBlockedSiteIsReportedToTheServer()
        {
            AppData.ClearBlackAndWhiteLists();
            AppData.BlackList.AddHost("report.example");
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            using (GateServerProcess server = new GateServerProcess())
            {
                try
                {
                    // What http_proxy=http://127.0.0.1:<port> gives the client.
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + server.Port);
                    OnUi(() =>
                    {
                        using (HostsTab tab = new HostsTab())
                        {
                            Call(tab, "BindHostLists");
                            List<string> shown = Answer(DialogResult.OK, () => Call(tab, "gv_CellContentClick", null, new DataGridViewCellEventArgs(5, 0)));
                            Assert.Equal(new[] { Text("S700206") }, shown);
                        }
                    });
                    Assert.Contains("site=report.example, comment=запрещен", server.WaitFor("Сообщение о сайте"));
                    Assert.Contains("report.example", LocalDB.ReportedHosts);
                }
                finally
                {
                    WebRequest.DefaultWebProxy = proxy;
                }
            }
            AppData.ClearBlackAndWhiteLists();
        }

        /// <summary>
        /// The blocked-page popup takes the site off the black list and allows it for the chosen
        /// time; the Hosts tab shows when that ends.
        /// </summary>
        [Fact]
        public void BlockedSiteIsUnblockedForAPeriod()
        {
            // The popup works on the blocked user's policy; the main window opens on it too.
            Guid policy = AppData.GetFilter().GetCurrentPolicyId();
            AppData.SelectedPolicy = AppData.Policies.Single(p => p.Id == policy);
            AppData.GetFilter().AddBlackHost(policy, "blocked.example");
            AppData.ClearBlackAndWhiteLists();
            LocalDB.PasswordCache = "secret";
            EngineLog.BlockUrl("blocked.example", Fence.Engine.Tools.CurrentUser.Sid, new[] { 24 });
            OnUi(() =>
            {
                // The popup asks whether the main window is open; here it is not.
                Main previous = App.MainForm;
                App.MainForm = previous ?? new Main();
                List<CategoryInfo> categories;
                string sid;
                string url = AppData.GetFilter().GetResourceToAllow(out categories, out sid);
                using (AllowResource popup = new AllowResource())
                {
                    popup.FillForm(url, categories, sid);
                    Get<RadioButton>(popup, "rbUnlockM30").Checked = true;
                    Get<Control>(popup, "tPassword").Text = "wrong";
                    Call(popup, "bOK_Click", null, EventArgs.Empty);
                    Assert.True(AppData.BlackList.HostExist("blocked.example"));
                    Get<Control>(popup, "tPassword").Text = "secret";
                    Call(popup, "bOK_Click", null, EventArgs.Empty);
                }
                if (previous == null)
                {
                    App.MainForm.Dispose();
                    App.MainForm = null;
                }
                Assert.False(AppData.BlackList.HostExist("blocked.example"));
                HostListItem item = AppData.WhiteList.AllHosts.Single(h => h.Host == "blocked.example");
                Assert.InRange((item.ToDate - DateTime.Now).TotalMinutes, 29, 30);
                using (HostsTab tab = new HostsTab())
                {
                    Call(tab, "BindHostLists");
                    DataGridViewRow row = Get<DataGridView>(tab, "gv").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "blocked.example");
                    Assert.Equal(item.ToDate.ToShortTimeString(), row.Cells[2].Value);
                }
            });
            AppData.GetFilter().RemoveWhiteHost(policy, "blocked.example");
            AppData.ClearBlackAndWhiteLists();
        }

        /// <summary>
        /// One time: start and end are the same moment; forever: no dates; the others end that
        /// long after now.
        /// </summary>
        [Theory]
        [InlineData(UnblockUrlPeriod.OneTime, 0d)]
        [InlineData(UnblockUrlPeriod.M1, 1d)]
        [InlineData(UnblockUrlPeriod.M30, 30d)]
        [InlineData(UnblockUrlPeriod.H1, 60d)]
        [InlineData(UnblockUrlPeriod.Forever, null)]
        public void UnblockPeriodsSetTheWhiteListWindow(UnblockUrlPeriod period, double? minutes)
        {
            FilterClass filter = AppData.GetFilter();
            Guid policy = filter.GetDefaultPolicyId();
            DateTime before = DateTime.Now.AddSeconds(-1);
            filter.AddWhiteHost(policy, "period.example", period);
            HostListItem item = filter.GetWhiteList(policy).AllHosts.Single(h => h.Host == "period.example");
            filter.RemoveWhiteHost(policy, "period.example");
            if (minutes == null)
            {
                Assert.Equal(DateTime.MinValue, item.FromDate);
                Assert.Equal(DateTime.MinValue, item.ToDate);
                return;
            }
            Assert.InRange(item.FromDate, before, DateTime.Now.AddSeconds(1));
            Assert.InRange((item.ToDate - item.FromDate).TotalMinutes, minutes.Value - 0.02, minutes.Value + 0.02);
        }

        private static void ClearLog()
        {
            AppData.GetFilter().ClearJournal();
        }

        /// <summary>
        /// Saves the black and white lists with one host each, or none where null.
        /// </summary>
        private static void CommitLists(string black, string white)
        {
            AppData.ClearBlackAndWhiteLists();
            foreach (HostList list in new HostList[] { AppData.BlackList, AppData.WhiteList })
            {
                list.AllHosts.Clear();
                list.Status = DbObjectEditStatus.Changed;
            }
            if (black != null)
            {
                AppData.BlackList.AddHost(black);
            }
            if (white != null)
            {
                AppData.WhiteList.AddHost(white);
            }
            AppData.BlackList.Commit();
            AppData.WhiteList.Commit();
        }

        /// <summary>
        /// A log of one blocked game site visited by masha at each time given. Tests keep their
        /// times off midnight: Mono's grid sorts by the text it shows, and shows midnight as a
        /// bare date.
        /// </summary>
        private static void NewLog(params DateTime[] times)
        {
            ClearLog();
            foreach (DateTime time in times)
            {
                EngineLog.AddUrl(time, "game.example", Pc + "\\masha", false, new[] { 124 });
            }
        }

        /// <summary>
        /// A Journal tab shown in a window, as the main window shows it, once it has loaded.
        /// </summary>
        private static JournalTab NewJournal()
        {
            JournalTab tab = NewTab<JournalTab>();
            Wait(tab);
            return tab;
        }

        private static void Period(JournalTab tab, JournalPeriods period)
        {
            Get<ComboBox>(tab, "cbPeriods").SelectedIndex = (int)period;
            Wait(tab);
        }

        private static JournalFilter Filter(JournalTab tab, JournalPeriods period)
        {
            typeof(JournalTab).GetField("_selectedPeriod", Flags).SetValue(tab, period);
            return (JournalFilter)Call(tab, "GetFilter");
        }

        /// <summary>
        /// Pumps messages until the tab's loader has finished and handed its result on.
        /// </summary>
        private static void Wait(JournalTab tab)
        {
            BackgroundWorker worker = Get<BackgroundWorker>(tab, "bwLoad");
            DateTime end = DateTime.Now.AddSeconds(20);
            do
            {
                Application.DoEvents();
                ((QueueContext)SynchronizationContext.Current).Run();
                Thread.Sleep(10);
            }
            while (worker.IsBusy && DateTime.Now < end);
            Assert.False(worker.IsBusy);
        }

        private static List<DataGridViewRow> Rows(Control tab)
        {
            return Get<DataGridView>(tab, "gv").Rows.Cast<DataGridViewRow>().ToList();
        }

        private static List<DataGridViewRow> Visible(Control tab)
        {
            return Rows(tab).Where(r => r.Visible).ToList();
        }

        private static string[] Hosts(HostsTab tab)
        {
            return Rows(tab).Select(r => (string)r.Cells[0].Value).ToArray();
        }

        /// <summary>
        /// Types a host, picks the list (0 black, 1 white) and presses Add; returns the message
        /// shown, or null.
        /// </summary>
        private static string AddHost(HostsTab tab, string host, int access)
        {
            Get<Control>(tab, "tbHost").Text = host;
            Get<ComboBox>(tab, "cbAccess").SelectedIndex = access;
            return Answer(DialogResult.OK, () => Call(tab, "bAddHost_Click", null, EventArgs.Empty)).SingleOrDefault();
        }

        /// <summary>
        /// Runs the action and fills the file dialog it opens with the path, or cancels it when
        /// the path is null. Mono's dialog lists its folder on a thread of its own that fails if
        /// the dialog closes first, so it is answered once that thread has ended.
        /// </summary>
        private static void FileDialogAnswer(string path, Action action)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 100;
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName.Contains("CommonDialog"));
                    List<Control> controls = dialog == null ? new List<Control>() : All(dialog).ToList();
                    if (dialog == null || (Listing(controls.First(c => c.GetType().Name == "MWFFileView")) && DateTime.Now < end))
                    {
                        return;
                    }
                    timer.Stop();
                    if (path == null)
                    {
                        controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
                        return;
                    }
                    controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                };
                timer.Start();
                action();
            }
        }

        /// <summary>
        /// Whether Mono's file view has yet to list its folder.
        /// </summary>
        private static bool Listing(Control view)
        {
            object files = view.GetType().GetField("vfs", Flags).GetValue(view);
            Thread worker = (Thread)files.GetType().GetField("worker", Flags).GetValue(files);
            return worker == null || worker.IsAlive;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in All(control))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// TestHelpers.OnUi with a queue of the thread's own that Wait runs: Mono's WinForms
        /// context posts to the thread that first used it.
        /// </summary>
        private static void OnUi(Action body)
        {
            TestHelpers.OnUi(() =>
            {
                bool autoInstall = WindowsFormsSynchronizationContext.AutoInstall;
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new QueueContext());
                try
                {
                    body();
                }
                finally
                {
                    WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
                }
            });
        }

        private sealed class QueueContext : SynchronizationContext
        {
            private readonly Queue<Action> _posts = new Queue<Action>();

            public override void Post(SendOrPostCallback callback, object state)
            {
                lock (_posts)
                {
                    _posts.Enqueue(() => callback(state));
                }
            }

            public void Run()
            {
                while (true)
                {
                    Action post;
                    lock (_posts)
                    {
                        if (_posts.Count == 0)
                        {
                            return;
                        }
                        post = _posts.Dequeue();
                    }
                    post();
                }
            }
        }
    }
}
