/*
 * Hosts the main settings window together with its tray icon, tray popups and update prompts.
 * Static AppData and Updater events are attached once the window handle exists, and each handler
 * marshals its work onto the UI thread with Invoke; that work redraws the tray icon, shows balloon
 * tips or popups, and moves the on/off switch. The ni.Tag value is state shared between
 * DrawTrayIcon and the status handlers: DrawTrayIcon puts 0 there when it draws an error state,
 * and the handlers then skip their own balloon and clear it. Tab pages are built on first
 * selection and kept for reuse. Each time the window is shown it fades in and fits itself to the
 * primary screen.
 */
namespace Fence.Pages
{
    using Controls;
    using Engine;
    using Engine.Entities;
    using Engine.Modules;
    using PlotControlLibrary;
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Management;
    using System.Runtime.CompilerServices;
    using System.Security.AccessControl;
    using System.Security.Principal;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    public class Main : FenceForm
    {
        /// <summary>
        /// The tray popups are created once with the form and reused; handlers check their Visible
        /// state before showing or focusing one.
        /// </summary>
        private OpenFromTray _openPopup = new OpenFromTray();
        private RunFilterFromTray _runFilterPopup = new RunFilterFromTray();
        private StopFilterFromTray _stopFilterPopup = new StopFilterFromTray();
        private AllowResource _allowResourcePopup = new AllowResource();
        private PopupMessageForm _popupMessageForm = new PopupMessageForm();
        /// <summary>
        /// Vertical gap in pixels between the bottom of the on/off switch and the top of the stop
        /// dialog (0x1c = 28).
        /// </summary>
        private const int STOPFILTER_POPUP_MARGIN = 0x1c;
        /// <summary>
        /// Timeout in milliseconds passed to every ShowBalloonTip call (0x1388 = 5000).
        /// </summary>
        private const int TRAY_TIP_TIME = 0x1388;
        /// <summary>
        /// Each page stays null until DrawSelectedTab first needs it, and is then kept and re-added
        /// on later selections.
        /// </summary>
        private FilterTab _filterTab;
        private JournalTab _journalTab;
        private SettingsTab _settingsTab;
        private HostsTab _hostsTab;
        private UsersTab _usersTab;
        private SystemConstraintsTab _systemTab;
        /// <summary>
        /// Stays true until InitializeComponent returns, so the checked-button change raised while
        /// the designer code assigns cs.CheckedButton does not build a page before the form is
        /// ready.
        /// </summary>
        private bool bInit = true;
        private IContainer components = null;
        private DoubleBufferPanel pContent;
        private KryptonCheckSet cs;
        private KryptonCheckButton cbFilter;
        private KryptonLabel l1;
        private KryptonLabel l2;
        private KryptonCheckButton cbJournal;
        private KryptonCheckButton cbSettings;
        private DoubleBufferPanel pLogo;
        private NotifyIcon ni;
        private KryptonCheckButton cbHosts;
        private FenceSwitch fsWork;
        private KryptonLabel l4;
        private KryptonLinkLabel lEmail;
        private KryptonLabel l5;
        private KryptonLinkLabel lSite;
        private KryptonLinkLabel lUpdate;
        private ToolTip tt1;
        private KryptonLabel l6;
        private KryptonLabel lVersion;
        private KryptonCheckButton cbUsers;
        private KryptonLinkLabel linkHelp;
        /// <summary>
        /// Enabled in the designer code with a 5000 ms interval; each tick re-applies the
        /// conceal-mode visibility of the tray icon.
        /// </summary>
        private System.Windows.Forms.Timer tRedrowTrayIcon;
        private KryptonCheckButton cbSystem;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge bTop;

        /// <summary>
        /// Builds the controls, then draws the selected page and the tray icon, syncs the switch
        /// with the filter state and places the update link just after the version label.
        /// </summary>
        public Main()
        {
            // A font the system cannot supply can surface here as an ArgumentException; only a
            // message that names something in single quotes is turned into a message box before
            // exiting.
            try
            {
                this.InitializeComponent();
            }
            catch (ArgumentException exception)
            {
                // Captures a quoted word together with its quotes; for a message such as "Font
                // 'Tahoma' cannot be found" the group is 'Tahoma', which fills both format
                // strings.
                Match match = new Regex(@"(?<font>'\w*')").Match(exception.Message);
                if (!match.Success)
                {
                    // A message without a quoted name is rethrown with the same text.
                    throw new ArgumentException(exception.Message);
                }
                System.Windows.Forms.MessageBox.Show(string.Format(Fence.Properties.Resources.S700205, match.Groups["font"].Value), string.Format(Fence.Properties.Resources.S700204, match.Groups["font"].Value), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                App.Exit();
            }
            // Cleared only now, so the page is drawn once by the call below rather than by the
            // designer's change event.
            this.bInit = false;
            this.DrawSelectedTab();
            this.DrawTrayIcon();
            this.fsWork.SetState(AppData.IsFilterActive ? SwitchState.On : SwitchState.Off);
            this.lVersion.Text = AppData.DisplayFilterVersion.ToString();
            // Layout is forced so that Width reflects the new version text before it is used to
            // place the update link 3 pixels to the right of the label.
            this.lVersion.PerformLayout();
            this.lUpdate.Location = new Point(this.lVersion.Location.X + this.lVersion.Width + 3, this.lVersion.Location.Y);
            // Subscriptions wait for the handle because every handler calls Invoke, which needs a
            // created window handle.
            base.HandleCreated += new EventHandler(this.Main_HandleCreated);
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from AppData_AllowResourceClick and returns true
        /// only when a new allow-resource popup was shown. Nothing is shown if that popup is
        /// already open. Otherwise the first visible one of the stop, run or open popups is closed,
        /// and the filter is asked for the next resource along with its categories and host. A null
        /// resource means there is nothing to ask about, so false ends the caller's loop. The
        /// FilterClass connection is opened with Init and closed with Disconect before returning.
        /// </summary>
        private bool AllowResourcePopup()
        {
            FilterClass filter = new FilterClass();
            filter.Init();
            bool flag = false;
            if (!this._allowResourcePopup.Visible)
            {
                // Only one popup is closed, because the chain stops at the first visible one in
                // this order.
                if (this._stopFilterPopup.Visible)
                {
                    this._stopFilterPopup.Close();
                }
                else if (this._runFilterPopup.Visible)
                {
                    this._runFilterPopup.Close();
                }
                else if (this._openPopup.Visible)
                {
                    this._openPopup.Close();
                }
                List<CategoryInfo> categoryInfoList = null;
                string host = null;
                string resourceToAllow = filter.GetResourceToAllow(out categoryInfoList, out host);
                if (resourceToAllow != null)
                {
                    this._allowResourcePopup.FillForm(resourceToAllow, categoryInfoList, host);
                    this._allowResourcePopup.SetPositionNearTray();
                    this._allowResourcePopup.Show();
                    this._allowResourcePopup.Focus();
                    flag = true;
                }
            }
            filter.Disconect();
            return flag;
        }

        protected override void ButtonCloseClick()
        {
            // The close button never closes the window; it makes the same App.Block(false) call
            // that FormClosing makes when no policy change is pending.
            App.Block(false);
        }

        /// <summary>
        /// Conceal mode decides whether the tray icon is shown at all, so a change only needs a
        /// redraw.
        /// </summary>
        private void AppData_ConcealModeChanged(object sender, EventArgs e)
        {
            base.Invoke(new Action(() => this.DrawTrayIcon()));
        }

        private void AppData_FilterStatusChanged(object sender, EventArgs e)
        {
            // The redraw runs first so that DrawTrayIcon can mark an error state in ni.Tag before
            // the balloon decision below. Trace: with the filter server unreachable, DrawTrayIcon
            // shows its own error balloon and sets Tag to 0, so this status balloon is skipped and
            // Tag is reset to null; because the redraw runs on every call, Tag is set again for as
            // long as the error lasts.
            base.Invoke(new Action(delegate {
                this.DrawTrayIcon();
                if (this.ni.Tag == null)
                {
                    // Info icon when the filter is now active, Warning when it is off.
                    this.ni.ShowBalloonTip(TRAY_TIP_TIME, Fence.Properties.Resources.S100304, this.ni.Text, AppData.IsFilterActive ? ToolTipIcon.Info : ToolTipIcon.Warning);
                }
                else if (Convert.ToInt32(this.ni.Tag) == 0)
                {
                    this.ni.Tag = null;
                }
                this.fsWork.SetState(AppData.IsFilterActive ? SwitchState.On : SwitchState.Off);
            }));
        }

        /// <summary>
        /// Uses the same ni.Tag handling as the status handler, with separate texts for an active
        /// and an inactive filter.
        /// </summary>
        private void AppData_Alarm30(object sender, EventArgs e)
        {
            base.Invoke(new Action(delegate {
                this.DrawTrayIcon();
                if (this.ni.Tag == null)
                {
                    if (AppData.IsFilterActive)
                    {
                        this.ni.ShowBalloonTip(TRAY_TIP_TIME, Fence.Properties.Resources.S100313, this.ni.Text, AppData.IsFilterActive ? ToolTipIcon.Info : ToolTipIcon.Warning);
                    }
                    else
                    {
                        this.ni.ShowBalloonTip(TRAY_TIP_TIME, Fence.Properties.Resources.S100315, this.ni.Text, AppData.IsFilterActive ? ToolTipIcon.Info : ToolTipIcon.Warning);
                    }
                }
                else if (Convert.ToInt32(this.ni.Tag) == 0)
                {
                    this.ni.Tag = null;
                }
            }));
        }

        /// <summary>
        /// Same pattern as AppData_Alarm30, with its own pair of texts.
        /// </summary>
        private void AppData_Alarm5(object sender, EventArgs e)
        {
            base.Invoke(new Action(delegate {
                this.DrawTrayIcon();
                if (this.ni.Tag == null)
                {
                    if (AppData.IsFilterActive)
                    {
                        this.ni.ShowBalloonTip(TRAY_TIP_TIME, Fence.Properties.Resources.S100312, this.ni.Text, AppData.IsFilterActive ? ToolTipIcon.Info : ToolTipIcon.Warning);
                    }
                    else
                    {
                        this.ni.ShowBalloonTip(TRAY_TIP_TIME, Fence.Properties.Resources.S100314, this.ni.Text, AppData.IsFilterActive ? ToolTipIcon.Info : ToolTipIcon.Warning);
                    }
                }
                else if (Convert.ToInt32(this.ni.Tag) == 0)
                {
                    this.ni.Tag = null;
                }
            }));
        }

        /// <summary>
        /// Blocks the raising thread. After each popup the loop waits on a named global event, then
        /// asks again, so further resources are offered one at a time. The loop ends as soon as
        /// AllowResourcePopup returns false, because a popup is already open or no resource is
        /// pending. OpenExisting throws if no event of that name exists.
        /// </summary>
        private void AppData_AllowResourceClick(object sender, EventArgs e)
        {
            while (((bool) base.Invoke(new Func<bool>(this.AllowResourcePopup))))
            {
                // The handle is opened for each wait, with only the rights needed to wait on it,
                // and disposed afterwards.
                using (EventWaitHandle handle = EventWaitHandle.OpenExisting(@"Global\E05BA211-0A81-44d4-9883-8D919DBB57CF", EventWaitHandleRights.Modify | EventWaitHandleRights.Synchronize))
                {
                    handle.WaitOne();
                }
            }
        }

        /// <summary>
        /// Resets the filter when the license has become valid and disables it otherwise, then
        /// redraws the tray icon; the switch and the activation form are updated only while the
        /// window is visible. Any exception, including one thrown by Invoke, is swallowed.
        /// </summary>
        private void AppData_LicenseChanged(object sender, EventArgs e)
        {
            try
            {
                base.Invoke(new Action(() => {
                    FilterClass filter = new FilterClass();
                    filter.Init();
                    if (AppData.LicenseValid)
                    {
                        filter.ResetFilter();
                    }
                    else
                    {
                        filter.DisableFilter();
                    }
                    this.DrawTrayIcon();
                    if (base.Visible)
                    {
                        this.fsWork.SetState(AppData.IsFilterActive ? SwitchState.On : SwitchState.Off);
                        // Passing false shows the activation form only when the license has been
                        // checked and found invalid.
                        this.ShowActivationForm(false);
                    }
                    filter.Disconect();
                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the message popup on the UI thread unless one is already visible, then blocks the
        /// raising thread on a named local event until it is signalled. If a message arrives while
        /// the popup is open, its text is not shown, but the wait still happens.
        /// </summary>
        private void AppData_ServerMessageLoaded(object sender, ServerMessageEventArgs e)
        {
            Action<string, string> method = null;
            method = delegate (string h, string m) {
                if (!this._popupMessageForm.Visible)
                {
                    this._popupMessageForm.Header = h;
                    this._popupMessageForm.Message = m;
                    this._popupMessageForm.Show();
                    this._popupMessageForm.SetPositionNearTray();
                    this._popupMessageForm.Focus();
                }
            };
            base.Invoke(method, new object[] { e.Header, e.Message });
            EventWaitHandle handle = EventWaitHandle.OpenExisting(@"Local\84AFCA7D-92B5-48cb-A5FC-024D2521FE83", EventWaitHandleRights.Modify | EventWaitHandleRights.Synchronize);
            try
            {
                handle.WaitOne();
            }
            finally
            {
                if (handle != null)
                {
                    handle.Dispose();
                }
            }
        }

        private void AppData_TerminsUpdated(object sender, EventArgs e)
        {
            base.Invoke(new Action(() => this.ni.ShowBalloonTip(TRAY_TIP_TIME, Fence.Properties.Resources.S200001, Fence.Properties.Resources.S102000, ToolTipIcon.Info)));
        }

        /// <summary>
        /// When the app is registered with the filter, a visible window is activated and a hidden
        /// one is answered with the tray welcome popup; an unregistered app gets no response.
        /// </summary>
        private void AppData_UIOpened(object sender, EventArgs e)
        {
            base.Invoke(new Action(delegate {
                FilterClass filter = new FilterClass();
                filter.Init();
                if (filter.IsAppRegistered())
                {
                    if (base.Visible)
                    {
                        base.Activate();
                    }
                    else
                    {
                        this.OpenWelcomePopup();
                    }
                }
                filter.Disconect();
            }));
        }

        /// <summary>
        /// Ignores changes raised while bInit is set, which covers the designer assigning the
        /// initial checked button.
        /// </summary>
        private void cs_CheckedButtonChanged(object sender, EventArgs e)
        {
            if (!this.bInit)
            {
                this.DrawSelectedTab();
            }
        }

        private bool CheckLicensForfsWork()
        {
            return AppData.LicenseValid;
        }

        /// <summary>
        /// Presents one update state as a dialog when the window is visible, or as a tray balloon
        /// when it is not. The first switch always handles Confirmation and Downloaded, so
        /// MainShown can offer a pending choice again with onlyReshown set. The second switch
        /// reports Downloading, DownloadError, Error and Cancelled only for fresh changes from
        /// Updater_StateChanged. A LocalDBUnauthorizedAccessException becomes a recursive call with
        /// Error and onlyReshown false; Error does nothing in the first switch, so the recursion
        /// stops after one level.
        /// </summary>
        private void CheckUpdateState(UpdateInfo updateInfo, UpdateState updateState, bool onlyReshown)
        {
            DialogResult result;
            switch (updateState)
            {
                case UpdateState.Confirmation:
                    if (base.Visible)
                    {
                        // Answering No cancels the update; any other result starts the download.
                        result = MessageForm.ShowUpdate(updateInfo);
                        if (result == DialogResult.No)
                        {
                            try
                            {
                                Updater.CancelCurrentUpdate();
                            }
                            catch (LocalDBUnauthorizedAccessException)
                            {
                                this.CheckUpdateState(updateInfo, UpdateState.Error, false);
                                return;
                            }
                        }
                        else
                        {
                            Updater.DownloadUpdate(updateInfo);
                        }
                    }
                    else
                    {
                        // With the window hidden, nothing is cancelled or downloaded here; the
                        // balloon only names the offered version.
                        this.ni.ShowBalloonTip(TRAY_TIP_TIME, Fence.Properties.Resources.S200500, string.Format(Fence.Properties.Resources.S200502, updateInfo.Version), ToolTipIcon.Info);
                    }
                    break;

                case UpdateState.Downloaded:
                    // A critical update runs without asking. The window is blocked first only if
                    // it is visible, and the tray always gets the warning balloon.
                    if (updateInfo.IsCritical)
                    {
                        if (base.Visible)
                        {
                            App.Block(true);
                        }
                        this.ni.ShowBalloonTip(TRAY_TIP_TIME, Fence.Properties.Resources.S200500, Fence.Properties.Resources.S200509, ToolTipIcon.Warning);
                        try
                        {
                            Updater.RunUpdate(updateInfo);
                        }
                        catch (LocalDBUnauthorizedAccessException)
                        {
                            this.CheckUpdateState(updateInfo, UpdateState.Error, false);
                            return;
                        }
                    }
                    else if (base.Visible)
                    {
                        // Yes runs the update and then blocks the window; No cancels the update.
                        result = MessageForm.Show(Fence.Properties.Resources.S200507, Fence.Properties.Resources.S200500, MessageFormIcon.Question, MessageFormButtons.YesNo);
                        try
                        {
                            if (result == DialogResult.Yes)
                            {
                                Updater.RunUpdate(updateInfo);
                                App.Block(true);
                            }
                            else
                            {
                                Updater.CancelCurrentUpdate();
                            }
                        }
                        catch (LocalDBUnauthorizedAccessException)
                        {
                            this.CheckUpdateState(updateInfo, UpdateState.Error, false);
                            return;
                        }
                    }
                    else
                    {
                        this.ni.ShowBalloonTip(TRAY_TIP_TIME, Fence.Properties.Resources.S200500, Fence.Properties.Resources.S200508, ToolTipIcon.Info);
                    }
                    // Replaces the download progress text that Updater_ProgressChanged left in the
                    // tray tooltip.
                    this.ni.Text = AppData.FilterStatusText;
                    break;
            }
            if (!onlyReshown)
            {
                switch (updateState)
                {
                    case UpdateState.Downloading:
                        this.ni.ShowBalloonTip(TRAY_TIP_TIME, Fence.Properties.Resources.S200500, string.Format(updateInfo.IsCritical ? Fence.Properties.Resources.S200511 : Fence.Properties.Resources.S200504, updateInfo.Version), ToolTipIcon.Info);
                        break;

                    case UpdateState.DownloadError:
                        this.ni.ShowBalloonTip(TRAY_TIP_TIME, Fence.Properties.Resources.S200500, Fence.Properties.Resources.S200505, ToolTipIcon.Error);
                        try
                        {
                            // Both failure states reset the stored update to UpdateInfo.Empty
                            // marked Cancelled; an access failure here is ignored because the
                            // balloon has already been shown.
                            LocalDB.SetUpdateInfo(UpdateInfo.Empty, UpdateState.Cancelled);
                        }
                        catch (LocalDBUnauthorizedAccessException)
                        {
                        }
                        break;

                    case UpdateState.Error:
                        this.ni.ShowBalloonTip(TRAY_TIP_TIME, Fence.Properties.Resources.S200500, Fence.Properties.Resources.S200506, ToolTipIcon.Error);
                        try
                        {
                            LocalDB.SetUpdateInfo(UpdateInfo.Empty, UpdateState.Cancelled);
                        }
                        catch (LocalDBUnauthorizedAccessException)
                        {
                        }
                        break;

                    case UpdateState.Cancelled:
                        this.ni.ShowBalloonTip(TRAY_TIP_TIME, Fence.Properties.Resources.S200500, string.Format(Fence.Properties.Resources.S200503, updateInfo.Version), ToolTipIcon.Warning);
                        break;
                }
            }
        }

        /// <summary>
        /// Swaps the content panel to the page for the checked button. bTop is raised first and the
        /// checked button after it, so the selected button is drawn over the border line.
        /// Controls.Clear detaches the previous page without disposing it, which is why cached
        /// pages keep their state between selections. A checked button with no matching branch
        /// leaves the panel empty.
        /// </summary>
        private void DrawSelectedTab()
        {
            this.bTop.BringToFront();
            this.cs.CheckedButton.BringToFront();
            this.pContent.Controls.Clear();
            if (this.cs.CheckedButton == this.cbFilter)
            {
                if (this._filterTab == null)
                {
                    this._filterTab = new FilterTab();
                    this._filterTab.Dock = DockStyle.Fill;
                }
                this.pContent.Controls.Add(this._filterTab);
            }
            else if (this.cs.CheckedButton == this.cbJournal)
            {
                if (this._journalTab == null)
                {
                    this._journalTab = new JournalTab();
                    this._journalTab.Dock = DockStyle.Fill;
                }
                this.pContent.Controls.Add(this._journalTab);
            }
            else if (this.cs.CheckedButton == this.cbSettings)
            {
                if (this._settingsTab == null)
                {
                    this._settingsTab = new SettingsTab();
                    this._settingsTab.Dock = DockStyle.Fill;
                }
                this.pContent.Controls.Add(this._settingsTab);
            }
            else if (this.cs.CheckedButton == this.cbHosts)
            {
                if (this._hostsTab == null)
                {
                    this._hostsTab = new HostsTab();
                    this._hostsTab.Dock = DockStyle.Fill;
                }
                this.pContent.Controls.Add(this._hostsTab);
            }
            else if (this.cs.CheckedButton == this.cbUsers)
            {
                if (this._usersTab == null)
                {
                    this._usersTab = new UsersTab();
                    this._usersTab.Dock = DockStyle.Fill;
                }
                this.pContent.Controls.Add(this._usersTab);
            }
            else if (this.cs.CheckedButton == this.cbSystem)
            {
                if (this._systemTab == null)
                {
                    this._systemTab = new SystemConstraintsTab();
                    this._systemTab.Dock = DockStyle.Fill;
                }
                this.pContent.Controls.Add(this._systemTab);
            }
        }

        /// <summary>
        /// Chooses the icon in priority order: unchecked license, invalid license, conceal mode,
        /// then filter state. Both license branches set the error icon and put 0 in ni.Tag; the
        /// invalid-license branch also shows an error toast on every call. Conceal mode only hides
        /// the icon and leaves its text and Tag untouched. When the filter is active but its server
        /// is unreachable, the error icon and an error balloon are shown and Tag is set to 0, so
        /// the status handlers skip their own balloon.
        /// </summary>
        private void DrawTrayIcon()
        {
            if (AppData.LicenseNotChecked)
            {
                this.ni.Visible = true;
                this.ni.Icon = Fence.Properties.Resources.ICON_ERROR;
                this.ni.Text = AppData.FilterStatusText;
                this.ni.Tag = 0;
            }
            else if (!AppData.LicenseValid)
            {
                this.ShowToast(false, Fence.Properties.Resources.S500002, Fence.Properties.Resources.S500001);
                this.ni.Visible = true;
                this.ni.Icon = Fence.Properties.Resources.ICON_ERROR;
                this.ni.Text = AppData.FilterStatusText;
                this.ni.Tag = 0;
            }
            else if (AppData.ConcealMode)
            {
                this.ni.Visible = false;
            }
            else
            {
                this.ni.Visible = true;
                if (AppData.IsFilterActive)
                {
                    this.ni.Icon = Fence.Properties.Resources.ICON_APP;
                    // The app icon is assigned first and replaced when the server check fails.
                    if (!AppData.IsFilterServerAvailable)
                    {
                        this.ni.Icon = Fence.Properties.Resources.ICON_ERROR;
                        this.ni.ShowBalloonTip(TRAY_TIP_TIME, Fence.Properties.Resources.S100306, Fence.Properties.Resources.S100307, ToolTipIcon.Error);
                        this.ni.Tag = 0;
                    }
                }
                else
                {
                    this.ni.Icon = Fence.Properties.Resources.ICON_UNLOCK;
                }
                this.ni.Text = AppData.FilterStatusText;
            }
        }

        /// <summary>
        /// Reacts to the user flipping the switch. Turning it off with a valid license opens the
        /// modal stop dialog under the switch, and the switch goes back to On if no variant was
        /// chosen. Turning it off without a valid license does nothing here. Turning it on without
        /// a valid license puts the switch back to Off before AppData.RunFilter is called.
        /// </summary>
        private void fsWork_OnCheckedChanged(object sender, EventArgs e)
        {
            if (this.fsWork != null)
            {
                if (this.fsWork.State == SwitchState.Off)
                {
                    if (this.CheckLicensForfsWork())
                    {
                        StopFilterVariant variant = StopFilterVariant.None;
                        using (StopFilter filter = new StopFilter())
                        {
                            // Right-aligns the dialog with the switch. With the main form at Left
                            // 100, fsWork.Right at 400 and a dialog Width of 250, Left is 100 +
                            // 400 - 250 = 250. Top adds the panel offset, the switch bottom and
                            // the 28-pixel margin.
                            filter.Left = (App.MainForm.Left + this.fsWork.Right) - filter.Width;
                            filter.Top = ((App.MainForm.Top + this.pLogo.Top) + this.fsWork.Bottom) + STOPFILTER_POPUP_MARGIN;
                            filter.ShowDialog();
                            // The chosen variant is read before the dialog is closed and disposed.
                            variant = filter.ChoosedVariant;
                            filter.Close();
                        }
                        if (variant == StopFilterVariant.None)
                        {
                            this.fsWork.SetState(SwitchState.On);
                        }
                    }
                }
                else
                {
                    if (!this.CheckLicensForfsWork())
                    {
                        this.fsWork.State = SwitchState.Off;
                    }
                    AppData.RunFilter();
                }
            }
        }

        /// <summary>
        /// Opens the help page with the default handler and reports any failure with its message,
        /// unlike the two other links, whose errors are ignored.
        /// </summary>
        private void linkHelp_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://update.vendor.example/help/pro/help.htm");
            }
            catch (Exception exception)
            {
                MessageForm.Show(string.Format(Fence.Properties.Resources.S700107, exception.Message), Fence.Properties.Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK);
            }
        }

        private void lEmail_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://vendor.example/support/technical/");
            }
            catch
            {
            }
        }

        private void lSite_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://my.vendor.example/");
            }
            catch
            {
            }
        }

        private void lUpdate_LinkClicked(object sender, EventArgs e)
        {
            // Passes true, unlike the startup check in MainShown, which passes false.
            Updater.CheckForUpdates(true);
        }

        /// <summary>
        /// Attaches this form to static AppData and Updater events, which then hold a reference to
        /// it for the life of the process. CheckLicense runs last, after every handler is attached.
        /// </summary>
        private void Main_HandleCreated(object sender, EventArgs e)
        {
            Updater.StateChanged += new EventHandler<UpdateStateEventArgs>(this.Updater_StateChanged);
            Updater.ProgressChanged += new EventHandler<UpdateStateEventArgs>(this.Updater_ProgressChanged);
            Updater.UpdatesNotFound += new EventHandler(this.Updater_UpdatesNotFound);
            AppData.FilterStatusChanged += new EventHandler(this.AppData_FilterStatusChanged);
            AppData.LicenseChanged += new EventHandler(this.AppData_LicenseChanged);
            AppData.AllowResourceClick += new EventHandler(this.AppData_AllowResourceClick);
            AppData.ServerMessageLoaded += new EventHandler<ServerMessageEventArgs>(this.AppData_ServerMessageLoaded);
            AppData.UIOpened += new EventHandler(this.AppData_UIOpened);
            AppData.ConcealModeChanged += new EventHandler(this.AppData_ConcealModeChanged);
            AppData.Alarm5 += new EventHandler(this.AppData_Alarm5);
            App.RegisterApplicationRestart();
            AppData.CheckLicense();
        }

        /// <summary>
        /// Keeps the window from closing unless App.AllowExit is set or Windows is shutting down.
        /// If policies changed and the user answers Yes, the close is cancelled with
        /// App.Block(true); if nothing changed, or the answer is No, it is cancelled with
        /// App.Block(false). The question is asked only when one of the two changed flags is set,
        /// because &amp;&amp; stops evaluation before MessageForm.Show.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((!App.AllowExit && (e.CloseReason != CloseReason.WindowsShutDown)) && ((AppData.SelectedPolicyChanged || AppData.UserPoliciesChanged) && (MessageForm.Show(Fence.Properties.Resources.S500100, Fence.Properties.Resources.S200006, MessageFormIcon.Question, MessageFormButtons.YesNo) == DialogResult.Yes)))
            {
                e.Cancel = true;
                App.Block(true);
            }
            else if (!App.AllowExit && (e.CloseReason != CloseReason.WindowsShutDown))
            {
                e.Cancel = true;
                App.Block(false);
            }
        }

        /// <summary>
        /// Called each time the window becomes visible. It re-presents the stored update with
        /// onlyReshown true, so only a pending confirmation or a downloaded update is offered
        /// again. Then, the first time only, it initializes the updater and starts a check with
        /// false.
        /// </summary>
        private void MainShown()
        {
            Action<UpdateInfo, UpdateState, bool> method = null;
            method = (updateInfo, updateState, onlyReshown) => this.CheckUpdateState(updateInfo, updateState, onlyReshown);
            // Invoke from the UI thread runs the delegate at once, so the stored state is handled
            // before the updater starts.
            base.Invoke(method, new object[] { LocalDB.CurrentUpdate, LocalDB.UpdateState, true });
            if (!Updater.Initialized)
            {
                Updater.Init();
                Updater.CheckForUpdates(false);
            }
        }

        /// <summary>
        /// Also wired to MouseDoubleClick. An open window is simply activated. When the window is
        /// hidden, a visible tray popup is focused first, checked in the order stop, run, open,
        /// allow-resource. Otherwise a right click offers to stop or start the filter, depending on
        /// its state, and a left click shows the open popup; other buttons do nothing.
        /// </summary>
        private void ni_MouseClick(object sender, MouseEventArgs e)
        {
            if (!base.Visible)
            {
                Form form = null;
                if (this._stopFilterPopup.Visible)
                {
                    form = this._stopFilterPopup;
                }
                else if (this._runFilterPopup.Visible)
                {
                    form = this._runFilterPopup;
                }
                else if (this._openPopup.Visible)
                {
                    form = this._openPopup;
                }
                else if (this._allowResourcePopup.Visible)
                {
                    form = this._allowResourcePopup;
                }
                if (form != null)
                {
                    form.Activate();
                    form.Focus();
                }
                else if (e.Button == MouseButtons.Right)
                {
                    if (AppData.IsFilterActive)
                    {
                        this._stopFilterPopup.SetPositionNearTray();
                        this._stopFilterPopup.Show();
                        this._stopFilterPopup.Focus();
                    }
                    else
                    {
                        this._runFilterPopup.SetPositionNearTray();
                        this._runFilterPopup.Show();
                        this._runFilterPopup.Focus();
                    }
                }
                else if (e.Button == MouseButtons.Left)
                {
                    this._openPopup.Show();
                    this._openPopup.SetPositionNearTray();
                    this._openPopup.Focus();
                }
            }
            else
            {
                base.Activate();
            }
        }

        /// <summary>
        /// Fades the window in from the 0.01 opacity set in Main_VisibleChanged. Only in session 0
        /// does opacity step by 0.1 per tick: 0.01, 0.11, and so on up to 0.81, then 0.91. Because
        /// 0.91 exceeds 0.9, the next tick jumps to 1.0, and the tick after that stops the timer.
        /// In any other session, or if reading the session fails, opacity goes straight to 1.0.
        /// </summary>
        protected override void tStart_Tick(object sender, EventArgs e)
        {
            if (base.Opacity < 1.0)
            {
                try
                {
                    if ((Process.GetCurrentProcess().SessionId == 0) && (base.Opacity <= 0.9))
                    {
                        base.Opacity += 0.1;
                    }
                    else
                    {
                        base.Opacity = 1.0;
                    }
                }
                catch
                {
                    base.Opacity = 1.0;
                }
            }
            else
            {
                this.tStart.Stop();
            }
        }

        /// <summary>
        /// Re-applies only the conceal-mode visibility; the icon image and text are left to
        /// DrawTrayIcon.
        /// </summary>
        private void tRedrowTrayIcon_Tick(object sender, EventArgs e)
        {
            if (AppData.ConcealMode)
            {
                this.ni.Visible = false;
            }
            else
            {
                this.ni.Visible = true;
            }
        }

        /// <summary>
        /// Writes download progress into the tray tooltip on the UI thread. Integer division by
        /// 1024 turns bytes into whole kilobytes: 524288 of 2097152 bytes gives 512 and 2,048 with
        /// 25 %, with separators depending on the culture.
        /// </summary>
        private void Updater_ProgressChanged(object sender, UpdateStateEventArgs e)
        {
            Action<UpdateInfo, int, int> method = null;
            method = delegate (UpdateInfo updateInfo, int downloadedBytes, int fileSize) {
                // When the size is 0, or more bytes than the reported size have arrived, only the
                // downloaded kilobytes are shown, formatted by "N" with the culture's default
                // decimals.
                if ((fileSize != 0) && (downloadedBytes <= fileSize))
                {
                    this.ni.Text = string.Format(Fence.Properties.Resources.S200512, (downloadedBytes / 0x400).ToString("N0"), (fileSize / 0x400).ToString("N0"), (((double) downloadedBytes) / ((double) fileSize)).ToString("P0"));
                }
                else
                {
                    this.ni.Text = string.Format(Fence.Properties.Resources.S200513, (downloadedBytes / 0x400).ToString("N"));
                }
            };
            base.Invoke(method, new object[] { e.Update, e.DownloadedBytes, e.FileSize });
        }

        /// <summary>
        /// Fresh state changes pass onlyReshown false, so the transient states also get their
        /// balloon.
        /// </summary>
        private void Updater_StateChanged(object sender, UpdateStateEventArgs e)
        {
            Action<UpdateInfo, UpdateState, bool> method = null;
            method = (updateInfo, updateState, onlyReshown) => this.CheckUpdateState(updateInfo, updateState, onlyReshown);
            base.Invoke(method, new object[] { e.Update, e.State, false });
        }

        private void Updater_UpdatesNotFound(object sender, EventArgs e)
        {
            base.Invoke(new Action(() => MessageForm.Show(Fence.Properties.Resources.S200515, Fence.Properties.Resources.S200514, MessageFormIcon.Information, MessageFormButtons.OK)));
        }

        public bool IsAllowResourcePopupActive
        {
            get
            {
                return this._allowResourcePopup.Visible;
            }
        }

        /// <summary>
        /// Focuses whichever of the stop, run or open popups is already visible, checked in that
        /// order, and otherwise shows the open popup; the allow-resource popup is not considered
        /// here.
        /// </summary>
        public void OpenWelcomePopup()
        {
            Form form = null;
            if (this._stopFilterPopup.Visible)
            {
                form = this._stopFilterPopup;
            }
            else if (this._runFilterPopup.Visible)
            {
                form = this._runFilterPopup;
            }
            else if (this._openPopup.Visible)
            {
                form = this._openPopup;
            }
            if (form != null)
            {
                form.Activate();
                form.Focus();
            }
            else
            {
                this._openPopup.Show();
                this._openPopup.SetPositionNearTray();
                this._openPopup.Focus();
            }
        }

        public void ProfileReadOnlyNotification()
        {
            MessageForm.Show(Fence.Properties.Resources.S600013, Fence.Properties.Resources.S200001, MessageFormIcon.Information, MessageFormButtons.OK);
        }

        /// <summary>
        /// Shows the modal activation form when the trial is requested explicitly, or when the
        /// license has been checked and is invalid; an unchecked license alone never opens it.
        /// </summary>
        public void ShowActivationForm(bool showtrial)
        {
            if (showtrial || (!AppData.LicenseValid && !AppData.LicenseNotChecked))
            {
                using (ActivationForm form = new ActivationForm())
                {
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Always uses the Error icon and the shared timeout.
        /// </summary>
        public void ShowToast(bool reminer, string line1, string line2 = null)
        {
            this.ni.ShowBalloonTip(TRAY_TIP_TIME, line1, line2, ToolTipIcon.Error);
        }
        /// <summary>
        /// Each time the window appears, it starts the fade-in from 0.01 and fits itself to the
        /// primary screen's working area. Each dimension takes MaximumSize when the screen is
        /// larger, and otherwise the full working area with scrolling turned on. For example, a
        /// 1040-pixel working area and a MaximumSize height of 700 give a height of 700, while a
        /// 600-pixel area gives 600 with AutoScroll. Automatic policy synchronization is off while
        /// the window is visible and back on once it is hidden.
        /// </summary>
        private void Main_VisibleChanged(object sender, EventArgs e)
        {
            if (base.Visible)
            {
                this.Opacity = 0.01;
                this.tStart.Start();
                // Reset first, so scrolling stays on only when one of the checks below clips the
                // window.
                this.AutoScroll = false;

                var workingArea = Screen.PrimaryScreen.WorkingArea;
                var height      = workingArea.Size.Height;
                if (height <= MaximumSize.Height)
                {
                    AutoScroll = true;
                    Height     = Screen.PrimaryScreen.WorkingArea.Height;
                }
                else
                    Height = MaximumSize.Height;

                workingArea = Screen.PrimaryScreen.WorkingArea;
                int width   = workingArea.Size.Width;
                if (width <= MaximumSize.Width)
                {
                    AutoScroll = true;
                    Width      = Screen.PrimaryScreen.WorkingArea.Width;
                }
                else
                    Width = MaximumSize.Width;
                
                AppData.IsAutoPolicySynchronizationAllowed = false;
                this.MainShown();
            }
            else
            {
                AppData.IsAutoPolicySynchronizationAllowed = true;
            }
        }

        /// <summary>
        /// Raised by the help key, with the same behaviour as linkHelp_LinkClicked.
        /// </summary>
        private void Main_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                Process.Start("http://update.vendor.example/help/pro/help.htm");
            }
            catch (Exception exception)
            {
                MessageForm.Show(string.Format(Fence.Properties.Resources.S700107, exception.Message), Fence.Properties.Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // Mono's NotifyIcon does not join the container it is given; left to its
                // finalizer, it fails at exit once the display is closed.
                this.ni.Dispose();
                // Disposes the container's components, such as cs, the tooltip and the redraw
                // timer, after the tray icon.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Six check buttons are grouped in one KryptonCheckSet, with cbFilter
        /// checked at the start; the buttons sit on pLogo and switch the page shown in pContent
        /// through cs_CheckedButtonChanged. Texts, sizes and positions come from the form's
        /// resources. The tray icon sends both clicks and double clicks to one handler, and tStart
        /// is enabled here so that its ticks drive the fade-in.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            pContent = new Controls.DoubleBufferPanel();
            cs = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(components);
            cbJournal = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            cbSettings = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            cbHosts = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            cbUsers = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            cbFilter = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            cbSystem = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            pLogo = new Controls.DoubleBufferPanel();
            bTop = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            lVersion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            l6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            lUpdate = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            lSite = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            linkHelp = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            lEmail = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            l5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            fsWork = new FenceSwitch();
            ni = new System.Windows.Forms.NotifyIcon(components);
            tt1 = new System.Windows.Forms.ToolTip(components);
            tRedrowTrayIcon = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)cs).BeginInit();
            pLogo.SuspendLayout();
            SuspendLayout();
            // 
            // tStart
            // 
            tStart.Enabled = true;
            // 
            // pContent
            // 
            pContent.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(pContent, "pContent");
            pContent.Name = "pContent";
            // 
            // cs
            // 
            cs.CheckButtons.Add(cbJournal);
            cs.CheckButtons.Add(cbSettings);
            cs.CheckButtons.Add(cbHosts);
            cs.CheckButtons.Add(cbUsers);
            cs.CheckButtons.Add(cbFilter);
            cs.CheckButtons.Add(cbSystem);
            cs.CheckedButton = cbFilter;
            cs.CheckedButtonChanged += new System.EventHandler(cs_CheckedButtonChanged);
            // 
            // cbJournal
            // 
            cbJournal.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(cbJournal, "cbJournal");
            cbJournal.Name = "cbJournal";
            cbJournal.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            cbJournal.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            cbJournal.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbJournal.OverrideDefault.Border.Color1 = System.Drawing.Color.Black;
            cbJournal.OverrideDefault.Border.Color2 = System.Drawing.Color.Black;
            cbJournal.OverrideDefault.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbJournal.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbJournal.OverrideDefault.Border.Rounding = 5;
            cbJournal.OverrideFocus.Border.Color1 = System.Drawing.Color.Black;
            cbJournal.OverrideFocus.Border.Color2 = System.Drawing.Color.Black;
            cbJournal.OverrideFocus.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbJournal.OverrideFocus.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbJournal.OverrideFocus.Border.Rounding = 5;
            cbJournal.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            cbJournal.StateCheckedNormal.Border.Color1 = System.Drawing.Color.Black;
            cbJournal.StateCheckedNormal.Border.Color2 = System.Drawing.Color.Black;
            cbJournal.StateCheckedNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbJournal.StateCheckedNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbJournal.StateCheckedNormal.Border.Rounding = 5;
            cbJournal.StateCheckedPressed.Border.Color1 = System.Drawing.Color.Black;
            cbJournal.StateCheckedPressed.Border.Color2 = System.Drawing.Color.Black;
            cbJournal.StateCheckedPressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbJournal.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbJournal.StateCheckedPressed.Border.Rounding = 5;
            cbJournal.StateCheckedTracking.Border.Color1 = System.Drawing.Color.Black;
            cbJournal.StateCheckedTracking.Border.Color2 = System.Drawing.Color.Black;
            cbJournal.StateCheckedTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbJournal.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbJournal.StateCheckedTracking.Border.Rounding = 5;
            cbJournal.StateCommon.Back.Color1 = System.Drawing.Color.White;
            cbJournal.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbJournal.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            cbJournal.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            cbJournal.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbJournal.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbJournal.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            cbJournal.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.Black;
            cbJournal.StateCommon.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbJournal.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 11.25F);
            cbJournal.StateDisabled.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cbJournal.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cbJournal.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbJournal.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            cbJournal.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            cbJournal.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbJournal.StateNormal.Border.Color1 = System.Drawing.Color.Black;
            cbJournal.StateNormal.Border.Color2 = System.Drawing.Color.Black;
            cbJournal.StateNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbJournal.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbJournal.StateNormal.Border.Rounding = 5;
            cbJournal.StatePressed.Border.Color1 = System.Drawing.Color.Black;
            cbJournal.StatePressed.Border.Color2 = System.Drawing.Color.Black;
            cbJournal.StatePressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbJournal.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbJournal.StatePressed.Border.Rounding = 5;
            cbJournal.StateTracking.Border.Color1 = System.Drawing.Color.Black;
            cbJournal.StateTracking.Border.Color2 = System.Drawing.Color.Black;
            cbJournal.StateTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbJournal.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbJournal.StateTracking.Border.Rounding = 5;
            cbJournal.Values.Text = resources.GetString("cbJournal.Values.Text");
            // 
            // cbSettings
            // 
            cbSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(cbSettings, "cbSettings");
            cbSettings.Name = "cbSettings";
            cbSettings.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            cbSettings.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            cbSettings.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSettings.OverrideDefault.Border.Color1 = System.Drawing.Color.Black;
            cbSettings.OverrideDefault.Border.Color2 = System.Drawing.Color.Black;
            cbSettings.OverrideDefault.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSettings.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSettings.OverrideDefault.Border.Rounding = 5;
            cbSettings.OverrideFocus.Border.Color1 = System.Drawing.Color.Black;
            cbSettings.OverrideFocus.Border.Color2 = System.Drawing.Color.Black;
            cbSettings.OverrideFocus.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSettings.OverrideFocus.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSettings.OverrideFocus.Border.Rounding = 5;
            cbSettings.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            cbSettings.StateCheckedNormal.Border.Color1 = System.Drawing.Color.Black;
            cbSettings.StateCheckedNormal.Border.Color2 = System.Drawing.Color.Black;
            cbSettings.StateCheckedNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSettings.StateCheckedNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSettings.StateCheckedNormal.Border.Rounding = 5;
            cbSettings.StateCheckedPressed.Border.Color1 = System.Drawing.Color.Black;
            cbSettings.StateCheckedPressed.Border.Color2 = System.Drawing.Color.Black;
            cbSettings.StateCheckedPressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSettings.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSettings.StateCheckedPressed.Border.Rounding = 5;
            cbSettings.StateCheckedTracking.Border.Color1 = System.Drawing.Color.Black;
            cbSettings.StateCheckedTracking.Border.Color2 = System.Drawing.Color.Black;
            cbSettings.StateCheckedTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSettings.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSettings.StateCheckedTracking.Border.Rounding = 5;
            cbSettings.StateCommon.Back.Color1 = System.Drawing.Color.White;
            cbSettings.StateCommon.Back.Color2 = System.Drawing.Color.White;
            cbSettings.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSettings.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            cbSettings.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            cbSettings.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSettings.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSettings.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            cbSettings.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.Black;
            cbSettings.StateCommon.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSettings.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 11.25F);
            cbSettings.StateDisabled.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cbSettings.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cbSettings.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSettings.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            cbSettings.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            cbSettings.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSettings.StateNormal.Border.Color1 = System.Drawing.Color.Black;
            cbSettings.StateNormal.Border.Color2 = System.Drawing.Color.Black;
            cbSettings.StateNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSettings.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSettings.StateNormal.Border.Rounding = 5;
            cbSettings.StatePressed.Border.Color1 = System.Drawing.Color.Black;
            cbSettings.StatePressed.Border.Color2 = System.Drawing.Color.Black;
            cbSettings.StatePressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSettings.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSettings.StatePressed.Border.Rounding = 5;
            cbSettings.StateTracking.Border.Color1 = System.Drawing.Color.Black;
            cbSettings.StateTracking.Border.Color2 = System.Drawing.Color.Black;
            cbSettings.StateTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSettings.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSettings.StateTracking.Border.Rounding = 5;
            cbSettings.Values.Text = resources.GetString("cbSettings.Values.Text");
            // 
            // cbHosts
            // 
            cbHosts.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(cbHosts, "cbHosts");
            cbHosts.Name = "cbHosts";
            cbHosts.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            cbHosts.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            cbHosts.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbHosts.OverrideDefault.Border.Color1 = System.Drawing.Color.Black;
            cbHosts.OverrideDefault.Border.Color2 = System.Drawing.Color.Black;
            cbHosts.OverrideDefault.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbHosts.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbHosts.OverrideDefault.Border.Rounding = 5;
            cbHosts.OverrideFocus.Border.Color1 = System.Drawing.Color.Black;
            cbHosts.OverrideFocus.Border.Color2 = System.Drawing.Color.Black;
            cbHosts.OverrideFocus.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbHosts.OverrideFocus.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbHosts.OverrideFocus.Border.Rounding = 5;
            cbHosts.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            cbHosts.StateCheckedNormal.Border.Color1 = System.Drawing.Color.Black;
            cbHosts.StateCheckedNormal.Border.Color2 = System.Drawing.Color.Black;
            cbHosts.StateCheckedNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbHosts.StateCheckedNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbHosts.StateCheckedNormal.Border.Rounding = 5;
            cbHosts.StateCheckedPressed.Border.Color1 = System.Drawing.Color.Black;
            cbHosts.StateCheckedPressed.Border.Color2 = System.Drawing.Color.Black;
            cbHosts.StateCheckedPressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbHosts.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbHosts.StateCheckedPressed.Border.Rounding = 5;
            cbHosts.StateCheckedTracking.Border.Color1 = System.Drawing.Color.Black;
            cbHosts.StateCheckedTracking.Border.Color2 = System.Drawing.Color.Black;
            cbHosts.StateCheckedTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbHosts.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbHosts.StateCheckedTracking.Border.Rounding = 5;
            cbHosts.StateCommon.Back.Color1 = System.Drawing.Color.White;
            cbHosts.StateCommon.Back.Color2 = System.Drawing.Color.White;
            cbHosts.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbHosts.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            cbHosts.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            cbHosts.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbHosts.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbHosts.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            cbHosts.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.Black;
            cbHosts.StateCommon.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbHosts.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 11.25F);
            cbHosts.StateDisabled.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cbHosts.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cbHosts.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbHosts.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            cbHosts.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            cbHosts.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbHosts.StateNormal.Border.Color1 = System.Drawing.Color.Black;
            cbHosts.StateNormal.Border.Color2 = System.Drawing.Color.Black;
            cbHosts.StateNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbHosts.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbHosts.StateNormal.Border.Rounding = 5;
            cbHosts.StatePressed.Border.Color1 = System.Drawing.Color.Black;
            cbHosts.StatePressed.Border.Color2 = System.Drawing.Color.Black;
            cbHosts.StatePressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbHosts.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbHosts.StatePressed.Border.Rounding = 5;
            cbHosts.StateTracking.Border.Color1 = System.Drawing.Color.Black;
            cbHosts.StateTracking.Border.Color2 = System.Drawing.Color.Black;
            cbHosts.StateTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbHosts.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbHosts.StateTracking.Border.Rounding = 5;
            cbHosts.Values.Text = resources.GetString("cbHosts.Values.Text");
            // 
            // cbUsers
            // 
            cbUsers.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(cbUsers, "cbUsers");
            cbUsers.Name = "cbUsers";
            cbUsers.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            cbUsers.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            cbUsers.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbUsers.OverrideDefault.Border.Color1 = System.Drawing.Color.Black;
            cbUsers.OverrideDefault.Border.Color2 = System.Drawing.Color.Black;
            cbUsers.OverrideDefault.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbUsers.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbUsers.OverrideDefault.Border.Rounding = 5;
            cbUsers.OverrideFocus.Border.Color1 = System.Drawing.Color.Black;
            cbUsers.OverrideFocus.Border.Color2 = System.Drawing.Color.Black;
            cbUsers.OverrideFocus.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbUsers.OverrideFocus.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbUsers.OverrideFocus.Border.Rounding = 5;
            cbUsers.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            cbUsers.StateCheckedNormal.Border.Color1 = System.Drawing.Color.Black;
            cbUsers.StateCheckedNormal.Border.Color2 = System.Drawing.Color.Black;
            cbUsers.StateCheckedNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbUsers.StateCheckedNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbUsers.StateCheckedNormal.Border.Rounding = 5;
            cbUsers.StateCheckedPressed.Border.Color1 = System.Drawing.Color.Black;
            cbUsers.StateCheckedPressed.Border.Color2 = System.Drawing.Color.Black;
            cbUsers.StateCheckedPressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbUsers.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbUsers.StateCheckedPressed.Border.Rounding = 5;
            cbUsers.StateCheckedTracking.Border.Color1 = System.Drawing.Color.Black;
            cbUsers.StateCheckedTracking.Border.Color2 = System.Drawing.Color.Black;
            cbUsers.StateCheckedTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbUsers.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbUsers.StateCheckedTracking.Border.Rounding = 5;
            cbUsers.StateCommon.Back.Color1 = System.Drawing.Color.White;
            cbUsers.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbUsers.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            cbUsers.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            cbUsers.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbUsers.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbUsers.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            cbUsers.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.Black;
            cbUsers.StateCommon.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbUsers.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 11.25F);
            cbUsers.StateDisabled.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cbUsers.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cbUsers.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbUsers.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            cbUsers.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            cbUsers.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbUsers.StateNormal.Border.Color1 = System.Drawing.Color.Black;
            cbUsers.StateNormal.Border.Color2 = System.Drawing.Color.Black;
            cbUsers.StateNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbUsers.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbUsers.StateNormal.Border.Rounding = 5;
            cbUsers.StatePressed.Border.Color1 = System.Drawing.Color.Black;
            cbUsers.StatePressed.Border.Color2 = System.Drawing.Color.Black;
            cbUsers.StatePressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbUsers.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbUsers.StatePressed.Border.Rounding = 5;
            cbUsers.StateTracking.Border.Color1 = System.Drawing.Color.Black;
            cbUsers.StateTracking.Border.Color2 = System.Drawing.Color.Black;
            cbUsers.StateTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbUsers.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbUsers.StateTracking.Border.Rounding = 5;
            cbUsers.Values.Text = resources.GetString("cbUsers.Values.Text");
            // 
            // cbFilter
            // 
            cbFilter.Checked = true;
            cbFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(cbFilter, "cbFilter");
            cbFilter.Name = "cbFilter";
            cbFilter.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            cbFilter.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            cbFilter.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbFilter.OverrideDefault.Border.Color1 = System.Drawing.Color.Black;
            cbFilter.OverrideDefault.Border.Color2 = System.Drawing.Color.Black;
            cbFilter.OverrideDefault.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbFilter.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbFilter.OverrideDefault.Border.Rounding = 5;
            cbFilter.OverrideFocus.Border.Color1 = System.Drawing.Color.Black;
            cbFilter.OverrideFocus.Border.Color2 = System.Drawing.Color.Black;
            cbFilter.OverrideFocus.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbFilter.OverrideFocus.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbFilter.OverrideFocus.Border.Rounding = 5;
            cbFilter.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            cbFilter.StateCheckedNormal.Border.Color1 = System.Drawing.Color.Black;
            cbFilter.StateCheckedNormal.Border.Color2 = System.Drawing.Color.Black;
            cbFilter.StateCheckedNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbFilter.StateCheckedNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbFilter.StateCheckedNormal.Border.Rounding = 5;
            cbFilter.StateCheckedPressed.Border.Color1 = System.Drawing.Color.Black;
            cbFilter.StateCheckedPressed.Border.Color2 = System.Drawing.Color.Black;
            cbFilter.StateCheckedPressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbFilter.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbFilter.StateCheckedPressed.Border.Rounding = 5;
            cbFilter.StateCheckedTracking.Border.Color1 = System.Drawing.Color.Black;
            cbFilter.StateCheckedTracking.Border.Color2 = System.Drawing.Color.Black;
            cbFilter.StateCheckedTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbFilter.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbFilter.StateCheckedTracking.Border.Rounding = 5;
            cbFilter.StateCommon.Back.Color1 = System.Drawing.Color.White;
            cbFilter.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbFilter.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            cbFilter.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            cbFilter.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbFilter.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbFilter.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            cbFilter.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.Black;
            cbFilter.StateCommon.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbFilter.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 11.25F);
            cbFilter.StateDisabled.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cbFilter.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cbFilter.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbFilter.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            cbFilter.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            cbFilter.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbFilter.StateNormal.Border.Color1 = System.Drawing.Color.Black;
            cbFilter.StateNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbFilter.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbFilter.StateNormal.Border.Rounding = 5;
            cbFilter.StatePressed.Border.Color1 = System.Drawing.Color.Black;
            cbFilter.StatePressed.Border.Color2 = System.Drawing.Color.Black;
            cbFilter.StatePressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbFilter.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbFilter.StatePressed.Border.Rounding = 5;
            cbFilter.StateTracking.Border.Color1 = System.Drawing.Color.Black;
            cbFilter.StateTracking.Border.Color2 = System.Drawing.Color.Black;
            cbFilter.StateTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbFilter.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbFilter.StateTracking.Border.Rounding = 5;
            cbFilter.Values.Text = resources.GetString("cbFilter.Values.Text");
            // 
            // cbSystem
            // 
            cbSystem.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(cbSystem, "cbSystem");
            cbSystem.Name = "cbSystem";
            cbSystem.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            cbSystem.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            cbSystem.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSystem.OverrideDefault.Border.Color1 = System.Drawing.Color.Black;
            cbSystem.OverrideDefault.Border.Color2 = System.Drawing.Color.Black;
            cbSystem.OverrideDefault.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSystem.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSystem.OverrideDefault.Border.Rounding = 5;
            cbSystem.OverrideFocus.Border.Color1 = System.Drawing.Color.Black;
            cbSystem.OverrideFocus.Border.Color2 = System.Drawing.Color.Black;
            cbSystem.OverrideFocus.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSystem.OverrideFocus.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSystem.OverrideFocus.Border.Rounding = 5;
            cbSystem.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            cbSystem.StateCheckedNormal.Border.Color1 = System.Drawing.Color.Black;
            cbSystem.StateCheckedNormal.Border.Color2 = System.Drawing.Color.Black;
            cbSystem.StateCheckedNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSystem.StateCheckedNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSystem.StateCheckedNormal.Border.Rounding = 5;
            cbSystem.StateCheckedPressed.Border.Color1 = System.Drawing.Color.Black;
            cbSystem.StateCheckedPressed.Border.Color2 = System.Drawing.Color.Black;
            cbSystem.StateCheckedPressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSystem.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSystem.StateCheckedPressed.Border.Rounding = 5;
            cbSystem.StateCheckedTracking.Border.Color1 = System.Drawing.Color.Black;
            cbSystem.StateCheckedTracking.Border.Color2 = System.Drawing.Color.Black;
            cbSystem.StateCheckedTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSystem.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSystem.StateCheckedTracking.Border.Rounding = 5;
            cbSystem.StateCommon.Back.Color1 = System.Drawing.Color.White;
            cbSystem.StateCommon.Back.Color2 = System.Drawing.Color.White;
            cbSystem.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSystem.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            cbSystem.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            cbSystem.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSystem.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSystem.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            cbSystem.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.Black;
            cbSystem.StateCommon.Content.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSystem.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 11.25F);
            cbSystem.StateDisabled.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cbSystem.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            cbSystem.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSystem.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            cbSystem.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            cbSystem.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSystem.StateNormal.Border.Color1 = System.Drawing.Color.Black;
            cbSystem.StateNormal.Border.Color2 = System.Drawing.Color.Black;
            cbSystem.StateNormal.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSystem.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSystem.StateNormal.Border.Rounding = 5;
            cbSystem.StatePressed.Border.Color1 = System.Drawing.Color.Black;
            cbSystem.StatePressed.Border.Color2 = System.Drawing.Color.Black;
            cbSystem.StatePressed.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSystem.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSystem.StatePressed.Border.Rounding = 5;
            cbSystem.StateTracking.Border.Color1 = System.Drawing.Color.Black;
            cbSystem.StateTracking.Border.Color2 = System.Drawing.Color.Black;
            cbSystem.StateTracking.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            cbSystem.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            cbSystem.StateTracking.Border.Rounding = 5;
            cbSystem.Values.Text = resources.GetString("cbSystem.Values.Text");
            // 
            // l1
            // 
            resources.ApplyResources(l1, "l1");
            l1.Name = "l1";
            l1.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            l1.Values.Text = resources.GetString("l1.Values.Text");
            // 
            // l2
            // 
            resources.ApplyResources(l2, "l2");
            l2.Name = "l2";
            l2.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            l2.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            l2.Values.Text = resources.GetString("l2.Values.Text");
            // 
            // pLogo
            // 
            resources.ApplyResources(pLogo, "pLogo");
            pLogo.BackgroundImage = Fence.Properties.Resources.I_LOGO;
            pLogo.Controls.Add(cbFilter);
            pLogo.Controls.Add(bTop);
            pLogo.Controls.Add(cbSystem);
            pLogo.Controls.Add(lVersion);
            pLogo.Controls.Add(l6);
            pLogo.Controls.Add(lUpdate);
            pLogo.Controls.Add(lSite);
            pLogo.Controls.Add(linkHelp);
            pLogo.Controls.Add(lEmail);
            pLogo.Controls.Add(l5);
            pLogo.Controls.Add(l4);
            pLogo.Controls.Add(fsWork);
            pLogo.Controls.Add(cbUsers);
            pLogo.Controls.Add(cbHosts);
            pLogo.Controls.Add(cbSettings);
            pLogo.Controls.Add(cbJournal);
            pLogo.Controls.Add(l2);
            pLogo.Controls.Add(l1);
            pLogo.Name = "pLogo";
            // 
            // bTop
            // 
            resources.ApplyResources(bTop, "bTop");
            bTop.Name = "bTop";
            bTop.StateCommon.Color1 = System.Drawing.Color.Black;
            // 
            // lVersion
            // 
            resources.ApplyResources(lVersion, "lVersion");
            lVersion.Name = "lVersion";
            lVersion.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            lVersion.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lVersion.Values.Text = resources.GetString("lVersion.Values.Text");
            // 
            // l6
            // 
            resources.ApplyResources(l6, "l6");
            l6.Name = "l6";
            l6.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            l6.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            l6.Values.Text = resources.GetString("l6.Values.Text");
            // 
            // lUpdate
            // 
            resources.ApplyResources(lUpdate, "lUpdate");
            lUpdate.Name = "lUpdate";
            lUpdate.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.White;
            lUpdate.OverrideNotVisited.ShortText.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            lUpdate.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            tt1.SetToolTip(lUpdate, resources.GetString("lUpdate.ToolTip"));
            lUpdate.Values.Text = resources.GetString("lUpdate.Values.Text");
            lUpdate.LinkClicked += new System.EventHandler(lUpdate_LinkClicked);
            // 
            // lSite
            // 
            resources.ApplyResources(lSite, "lSite");
            lSite.Name = "lSite";
            lSite.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.White;
            lSite.OverrideNotVisited.ShortText.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            lSite.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            lSite.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            lSite.Values.Text = resources.GetString("lSite.Values.Text");
            lSite.LinkClicked += new System.EventHandler(lSite_LinkClicked);
            // 
            // linkHelp
            // 
            resources.ApplyResources(linkHelp, "linkHelp");
            linkHelp.Name = "linkHelp";
            linkHelp.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.White;
            linkHelp.OverrideNotVisited.ShortText.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            linkHelp.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            linkHelp.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            linkHelp.Values.Text = resources.GetString("linkHelp.Values.Text");
            linkHelp.LinkClicked += new System.EventHandler(linkHelp_LinkClicked);
            // 
            // lEmail
            // 
            resources.ApplyResources(lEmail, "lEmail");
            lEmail.Name = "lEmail";
            lEmail.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.White;
            lEmail.OverrideNotVisited.ShortText.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            lEmail.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            lEmail.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            lEmail.Values.Text = resources.GetString("lEmail.Values.Text");
            lEmail.LinkClicked += new System.EventHandler(lEmail_LinkClicked);
            // 
            // l5
            // 
            resources.ApplyResources(l5, "l5");
            l5.Name = "l5";
            l5.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            l5.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            l5.Values.Text = resources.GetString("l5.Values.Text");
            // 
            // l4
            // 
            resources.ApplyResources(l4, "l4");
            l4.Name = "l4";
            l4.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            l4.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(204)));
            l4.Values.Text = resources.GetString("l4.Values.Text");
            // 
            // fsWork
            // 
            resources.ApplyResources(fsWork, "fsWork");
            fsWork.BackColor = System.Drawing.Color.Transparent;
            fsWork.ButtonOffText = "Выкл.";
            fsWork.ButtonOnText = "Вкл.";
            fsWork.ButtonsNames = Fence.Controls.FenceSwitchButtonNames.OnOff;
            fsWork.ButtonsWidth = 55;
            fsWork.Name = "fsWork";
            fsWork.State = Fence.Engine.Entities.SwitchState.On;
            fsWork.CheckedChanged += new Fence.Controls.CheckedChangedEventHandler(fsWork_OnCheckedChanged);
            // 
            // ni
            // 
            resources.ApplyResources(ni, "ni");
            ni.MouseClick += new System.Windows.Forms.MouseEventHandler(ni_MouseClick);
            ni.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(ni_MouseClick);
            // 
            // tRedrowTrayIcon
            // 
            tRedrowTrayIcon.Enabled = true;
            tRedrowTrayIcon.Interval = 5000;
            tRedrowTrayIcon.Tick += new System.EventHandler(tRedrowTrayIcon_Tick);
            // 
            // Main
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pLogo);
            Controls.Add(pContent);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Main";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Main_FormClosing);
            VisibleChanged += new System.EventHandler(Main_VisibleChanged);
            HelpRequested += new System.Windows.Forms.HelpEventHandler(Main_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)cs).EndInit();
            pLogo.ResumeLayout(false);
            pLogo.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Maps the checked button to a Tabs value; any checked button not tested here reads as
        /// Users.
        /// </summary>
        public Tabs SelectedTab
        {
            get
            {
                if (this.cs.CheckedButton == this.cbFilter)
                {
                    return Tabs.Filter;
                }
                if (this.cs.CheckedButton == this.cbSettings)
                {
                    return Tabs.Settings;
                }
                if (this.cs.CheckedButton == this.cbJournal)
                {
                    return Tabs.Journal;
                }
                if (this.cs.CheckedButton == this.cbHosts)
                {
                    return Tabs.Hosts;
                }
                return Tabs.Users;
            }
            set
            {
                switch (value)
                {
                    case Tabs.Filter:
                        this.cs.CheckedButton = this.cbFilter;
                        return;

                    case Tabs.Settings:
                        this.cs.CheckedButton = this.cbSettings;
                        return;

                    case Tabs.Journal:
                        this.cs.CheckedButton = this.cbJournal;
                        return;

                    case Tabs.Hosts:
                        this.cs.CheckedButton = this.cbHosts;
                        return;

                    case Tabs.Users:
                        this.cs.CheckedButton = this.cbUsers;
                        return;
                }
            }
        }

        /// <summary>
        /// Names the pages reachable through SelectedTab; their numeric values follow declaration
        /// order, from Filter at 0 to Journal at 4.
        /// </summary>
        public enum Tabs
        {
            Filter,
            Settings,
            Hosts,
            Users,
            Journal
        }
    }
}
