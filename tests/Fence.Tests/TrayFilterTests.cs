using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Fence.Controls;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Fence.Engine.Tools;
using Fence.Pages;
using FilteringCLI;
using Xunit;
using static Fence.Tests.TestHelpers;

namespace Fence.Tests
{
    /// <summary>
    /// The main window's tray popups, main switch, allow popup, server messages and update link,
    /// through its own handlers. The licence is never valid here, as with the refusing server: the
    /// client does what it does without one.
    /// </summary>
    public class TrayFilterTests : IClassFixture<TrayFilterTests.Server>, IDisposable
    {
        private const int TIMEOUT = 10000;
        private const string PASSWORD = "секрет";
        private readonly Server _server;
        private readonly FilterClass _filter = new FilterClass();
        private readonly Main _previous = App.MainForm;
        private readonly string _password = LocalDB.PasswordCache;
        private Main _main;

        static TrayFilterTests()
        {
            UseClient();
            // Three of the watchers AppData.Init starts: the filter state follows the engine's
            // status event, server messages loaded by CheckServerCommands and the pages the
            // engine blocks reach the window.
            Watch("WatchFilterStatus", AppData.EVENT_FILTER_CHANGE_STATUS);
            Watch("WatchPopupMessages", AppData.EVENT_SERVER_MESSAGES_LOADED);
            Watch("WatchAllowResourceEvent", AppData.EVENT_ALLOW_RESOURCE);
        }

        public TrayFilterTests(Server server)
        {
            _server = server;
            _filter.Init();
            LocalDB.PasswordCache = PASSWORD;
            // No update is pending or named, so showing the window asks nothing.
            LocalDB.SetUpdateInfo(UpdateInfo.Empty, UpdateState.Cancelled);
            EngineLog.SetUpdate(0, false, string.Empty);
        }

        public void Dispose()
        {
            if (_main != null)
            {
                // The window and its tabs join these static events and never leave them: the
                // client keeps one window for its life.
                Detach(control => control == _main || _main.Contains(control));
                _main.Hide();
                _main.Dispose();
            }
            App.MainForm = _previous;
            LocalDB.PasswordCache = _password;
            _filter.RunFilter();
            _filter.Disconect();
        }

        /// <summary>
        /// The tray's right click offers to stop a running filter and to run a stopped one; without
        /// a licence both popups change nothing, and the main switch falls back to off.
        /// </summary>
        [Fact]
        public void TrayAndSwitchLeaveTheFilterAsItIsWithoutALicence()
        {
            Open(false);
            Assert.False(AppData.LicenseValid);

            ChangeStatus(() => _filter.RunFilter());
            Click(MouseButtons.Right);
            StopFilterFromTray stop = Get<StopFilterFromTray>(_main, "_stopFilterPopup");
            Assert.True(stop.Visible);
            Get<RadioButton>(stop, "rb1h").Checked = true;
            Get<Control>(stop, "tPassword").Text = PASSWORD;
            Handler(stop, "bStopFilter_Click");
            Assert.False(stop.Visible);
            FenceSwitch fsWork = Get<FenceSwitch>(_main, "fsWork");
            fsWork.SetState(SwitchState.On);
            Press(Get<Control>(fsWork, "cbOff"));
            Assert.Equal(SwitchState.Off, fsWork.State);
            Assert.True(_filter.IsFilterActive());
            Assert.Equal(0, _filter.GetStopFilterMinutes());

            ChangeStatus(() => _filter.DisableFilter());
            Click(MouseButtons.Right);
            RunFilterFromTray run = Get<RunFilterFromTray>(_main, "_runFilterPopup");
            Assert.True(run.Visible);
            Assert.False(Get<Control>(run, "bRunFilter").Enabled);
            Handler(run, "bRunFilter_Click");
            Assert.False(run.Visible);

            Press(Get<Control>(fsWork, "cbOn"));
            Assert.Equal(SwitchState.Off, fsWork.State);
            Assert.False(_filter.IsFilterActive());
        }

        /// <summary>
        /// The left click asks the parental password before the window opens: an empty or a wrong
        /// one keeps it closed.
        /// </summary>
        [Fact]
        public void OpenFromTrayShowsTheWindowOnlyForTheParentalPassword()
        {
            Open(false);
            Click(MouseButtons.Left);
            OpenFromTray open = Get<OpenFromTray>(_main, "_openPopup");
            Control password = Get<Control>(open, "tPassword");
            Control message = Get<Control>(open, "lWrongPassword");

            Handler(open, "bRun_Click");
            Assert.Equal(Text("S100400"), message.Text);
            password.Text = "неверно";
            Handler(open, "bRun_Click");
            Assert.Equal(Text("S100407"), message.Text);
            Assert.True(open.Visible);
            Assert.False(_main.Visible);

            password.Text = PASSWORD;
            Handler(open, "bRun_Click");
            Assert.False(open.Visible);
            Assert.True(_main.Visible);
        }

        /// <summary>
        /// Each way to stop reaches the engine as its period, and the run popup tells what is
        /// left. AppData.StopFilter calls FilterClass.StopFilter only with a licence.
        /// </summary>
        [Fact]
        public void StopPeriodsReachTheEngineAndTheRunPopup()
        {
            Open(false);
            RunFilterFromTray run = Get<RunFilterFromTray>(_main, "_runFilterPopup");
            StopFilterVariant[] variants = { StopFilterVariant.M30, StopFilterVariant.H1, StopFilterVariant.Shutdown, StopFilterVariant.Stop };
            int[] minutes = { 30, 60, -1, 0 };
            string[] texts =
            {
                string.Format(Text("S100500"), "30" + Text("S901301")),
                string.Format(Text("S100500"), "1" + Text("S901300")),
                Text("S100501"),
                Text("S100502")
            };
            for (int i = 0; i < variants.Length; i++)
            {
                _filter.StopFilter(variants[i]);
                Assert.False(_filter.IsFilterActive());
                Assert.Equal(minutes[i], _filter.GetStopFilterMinutes());
                run.Show();
                Assert.Equal(texts[i], Get<Control>(run, "lDesc").Text);
                run.Hide();
            }
        }

        /// <summary>
        /// A page the engine blocks brings up the allow popup with its categories; allowing it
        /// puts the host in the white list for good.
        /// </summary>
        [Fact]
        public void ABlockedPageIsAllowedFromItsPopup()
        {
            Open(true);
            AllowResource popup = Get<AllowResource>(_main, "_allowResourcePopup");
            using (EventWaitHandle blocked = EventWaitHandle.OpenExisting(AppData.EVENT_ALLOW_RESOURCE))
            {
                // The internal ids of two seeded categories: gambling and games.
                EngineLog.BlockUrl("casino.example.ru", CurrentUser.Sid, new[] { 2, 24 });
                Pump(() => popup.Visible, TIMEOUT);
                Assert.Equal("casino.example.ru", Get<Control>(popup, "lResource").Text);
                Assert.Equal("— азартные игры и лотереи\r\n— игры", Get<Control>(popup, "lCats").Text);
                Assert.True(Get<RadioButton>(popup, "rbUnlockForever").Checked);

                Get<Control>(popup, "tPassword").Text = PASSWORD;
                Handler(popup, "bOK_Click");
                Assert.False(popup.Visible);
                // The watcher resets the event once the window finds nothing more to allow.
                Pump(() => !blocked.WaitOne(0), TIMEOUT);
            }
            HostListItem allowed = White("casino.example.ru");
            Assert.Equal(DateTime.MinValue, allowed.ToDate);
        }

        /// <summary>
        /// Each period of the allow popup keeps the host that long in the white list; the host
        /// leaves the black list first.
        /// </summary>
        [Fact]
        public void AnAllowedHostIsWhiteForTheChosenPeriod()
        {
            Open(false);
            Guid policyId = _filter.GetDefaultPolicyId();
            AllowResource popup = Get<AllowResource>(_main, "_allowResourcePopup");
            string[] periods = { "rbUnlockM30", "rbUnlockH1", "rbUnlockM1" };
            int[] minutes = { 30, 60, 1 };
            for (int i = 0; i < periods.Length; i++)
            {
                string host = "period" + i + ".example.ru";
                _filter.AddBlackHost(policyId, host);
                popup.FillForm(host, new List<CategoryInfo>(), CurrentUser.Sid);
                popup.Show();
                Assert.Equal("— " + Text("S900608"), Get<Control>(popup, "lCats").Text);
                Get<RadioButton>(popup, periods[i]).Checked = true;
                Get<Control>(popup, "tPassword").Text = PASSWORD;
                Handler(popup, "bOK_Click");

                HostListItem allowed = White(host);
                Assert.Equal(minutes[i], Math.Round((allowed.ToDate - allowed.FromDate).TotalMinutes));
                Assert.DoesNotContain(_filter.GetBlackList(policyId).AllHosts, item => item.Host == host);
            }

            // The child's policy is removed while the popup is open: the filter's error is shown
            // and the popup closes.
            ManagerClass manager = _filter.ConnectToManager();
            Guid removed = Guid.NewGuid();
            manager.CreatePolicyOnBase(removed, policyId);
            IGroup group = manager.CreateGroup();
            group.SetPolicy(removed);
            group.AddUser("S-1-5-21-1-2-3-1002", "child");
            try
            {
                popup.FillForm("removed.example.ru", new List<CategoryInfo>(), "S-1-5-21-1-2-3-1002");
                popup.Show();
                manager.RemovePolicy(removed);
                Get<Control>(popup, "tPassword").Text = PASSWORD;
                Assert.Equal(new[] { Text("S901913") }, TestHelpers.Answer(DialogResult.OK, () => Handler(popup, "bOK_Click")));
                Assert.False(popup.Visible);
            }
            finally
            {
                manager.RemoveGroup(group.ID);
            }
        }

        /// <summary>
        /// Messages the server holds for the client come up near the tray one after another once
        /// AppData loads the client's commands, as its command timer does for a registered client.
        /// </summary>
        [Fact]
        public void ServerMessagesComeUpNearTheTrayOneByOne()
        {
            Open(true);
            using (WebClient client = new WebClient())
            {
                foreach (string text in new[] { "Первое", "Второе", "Третье" })
                {
                    client.DownloadString(_server.Url("admin/message?cid=*&header=" + Uri.EscapeDataString("Внимание") + "&text=" + Uri.EscapeDataString(text)));
                }
            }
            _server.PointServerHost();
            try
            {
                AppData.CheckServerCommands(AppData.GetFilter());
            }
            finally
            {
                _server.RestoreServerHost();
            }

            // AppData shows the last loaded first.
            PopupMessageForm popup = Get<PopupMessageForm>(_main, "_popupMessageForm");
            foreach (string text in new[] { "Третье", "Второе", "Первое" })
            {
                Pump(() => popup.Visible, TIMEOUT);
                Assert.Equal("Внимание", popup.Header);
                Assert.Equal(text, popup.Message);
                Handler(popup, "bClose_Click");
                Assert.False(popup.Visible);
            }
        }

        /// <summary>
        /// The version link says when there is no update. For one the engine names it asks,
        /// downloads it showing the progress on the tray, and offers to run it.
        /// </summary>
        [Fact]
        public void TheVersionLinkFindsDownloadsAndOffersAnUpdate()
        {
            // Mono posts the callbacks of every WinForms context to the thread that first made
            // one, maybe another test's ended thread: here the download reports through the
            // thread pool, and the window's handlers bring it to this thread.
            bool autoInstall = WindowsFormsSynchronizationContext.AutoInstall;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            Open(true);
            _main.Show();
            List<string> asked = new List<string>();
            List<string> tray = new List<string>();
            try
            {
                using (System.Windows.Forms.Timer answers = Answer(asked, tray, DialogResult.OK, DialogResult.Yes, DialogResult.No))
                {
                    Handler(_main, "lUpdate_LinkClicked");
                    Pump(() => asked.Count == 1, TIMEOUT);
                    Assert.Equal(Text("S200515"), asked[0]);

                    string name = "fence-" + Guid.NewGuid().ToString("N") + ".exe";
                    byte[] content = new byte[200000];
                    new Random(2).NextBytes(content);
                    File.WriteAllBytes(Path.Combine(_server.Updates, name), content);
                    EngineLog.SetUpdate(0x01050000, false, _server.Url("updates/" + name));
                    Handler(_main, "lUpdate_LinkClicked");
                    Pump(() => asked.Count == 3 && LocalDB.UpdateState == UpdateState.Cancelled, TIMEOUT);

                    Assert.Equal(string.Format(Text("S200501"), "1.5.0") + "\r\n\r\n", asked[1]);
                    Assert.Equal(Text("S200507"), asked[2]);
                    string progress = Text("S200512");
                    Assert.StartsWith(progress.Substring(0, progress.IndexOf('{')), tray[2]);
                    string downloaded = Path.Combine(Path.GetTempPath(), name);
                    Assert.Equal(content, File.ReadAllBytes(downloaded));
                    File.Delete(downloaded);
                }
            }
            finally
            {
                WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
            }
        }

        /// <summary>
        /// With the window hidden the update states show on the tray only; a failed download
        /// forgets the stored update, the same state replayed at the window's showing does not.
        /// </summary>
        [Fact]
        public void AHiddenWindowShowsUpdateStatesOnTheTray()
        {
            Open(true);
            UpdateInfo update = new UpdateInfo(new ClientVersion(0x01060000), false, _server.Url("updates/fence-1.6.0.exe"));
            LocalDB.SetUpdateInfo(update, UpdateState.Confirmation);
            CheckUpdateState(update, UpdateState.Confirmation, false);
            Assert.Contains(string.Format(Text("S200502"), update.Version), Balloons());

            CheckUpdateState(update, UpdateState.DownloadError, true);
            Assert.Equal(UpdateState.Confirmation, LocalDB.UpdateState);
            CheckUpdateState(update, UpdateState.DownloadError, false);
            Assert.Contains(Text("S200505"), Balloons());
            Assert.Equal(UpdateState.Cancelled, LocalDB.UpdateState);
            Assert.Equal(ClientVersion.Unknown, LocalDB.CurrentUpdate.Version);
        }

        /// <summary>
        /// Makes the main window as App.Main does; with a handle it joins AppData's and Updater's
        /// events.
        /// </summary>
        private void Open(bool handle)
        {
            _main = new Main();
            App.MainForm = _main;
            if (handle)
            {
                Assert.NotEqual(IntPtr.Zero, _main.Handle);
            }
        }

        private void CheckUpdateState(UpdateInfo update, UpdateState state, bool onlyReshown)
        {
            Call(_main, "CheckUpdateState", update, state, onlyReshown);
        }

        /// <summary>
        /// Mono shows a tray balloon as a window of its own, titled with the balloon's text.
        /// </summary>
        private static List<string> Balloons()
        {
            List<string> texts = new List<string>();
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType().Name == "BalloonWindow")
                {
                    texts.Add(form.Text);
                }
            }
            return texts;
        }

        /// <summary>
        /// Answers each message box in turn, noting its text and the tray's text at the time.
        /// </summary>
        private System.Windows.Forms.Timer Answer(List<string> asked, List<string> tray, params DialogResult[] answers)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is MessageForm && form.Visible && form.DialogResult == DialogResult.None)
                    {
                        asked.Add(Get<Control>(form, "lText").Text);
                        tray.Add(Get<NotifyIcon>(_main, "ni").Text);
                        form.DialogResult = answers[asked.Count - 1];
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        private HostListItem White(string host)
        {
            return _filter.GetWhiteList(_filter.GetDefaultPolicyId()).AllHosts.Find(item => item.Host == host);
        }

        private void ChangeStatus(Action change)
        {
            using (ManualResetEvent changed = new ManualResetEvent(false))
            {
                EventHandler onChanged = (sender, e) => changed.Set();
                AppData.FilterStatusChanged += onChanged;
                try
                {
                    change();
                    Assert.True(changed.WaitOne(TIMEOUT), "no status event");
                }
                finally
                {
                    AppData.FilterStatusChanged -= onChanged;
                }
            }
        }

        private void Click(MouseButtons button)
        {
            Handler(_main, "ni_MouseClick", new MouseEventArgs(button, 1, 0, 0, 0));
        }

        /// <summary>
        /// A click on a button of a window that is not shown.
        /// </summary>
        private static void Press(Control button)
        {
            Call(button, "OnClick", EventArgs.Empty);
        }

        private static void Handler(object target, string name, EventArgs e = null)
        {
            Call(target, name, target, e ?? EventArgs.Empty);
        }

        /// <summary>
        /// The stand-in server for the whole class; the client's ServerHost is left as it is.
        /// </summary>
        public class Server : GateServerProcess
        {
            public Server() : base(false)
            {
            }
        }
    }
}
