/*
 * Shows a topmost prompt that lets a password holder unblock a host for the user's policy for a
 * chosen period. FillForm loads the user's policy and fills the host and category text, bOK_Click
 * checks the password and moves the host from the block list to the allow list, and closing only
 * hides the form so one instance can be reused. Each show resets a named, machine-wide
 * manual-reset event and each hide sets it, so other processes can wait for the prompt to go away.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Fence.Engine;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Fence.Controls;
using System.Threading;
using Fence.Engine.Tools;

namespace Fence.Pages
{
    public partial class AllowResource : PopupForm
    {
        /// <summary>
        /// Name of the shared event; the Global prefix places it in the machine-wide namespace, so
        /// every session opens the same event.
        /// </summary>
        public const string EVENT_ALLOW_RESOURCE_POPUP_CLOSED = @"Global\E05BA211-0A81-44d4-9883-8D919DBB57CF";
        private EventWaitHandle _closedEvent;
        protected static bool wasCreated;

        Policy _policy;
        string _resource;

        public AllowResource()
        {
            InitializeComponent();
            // Starts unsignalled; opens the event if it already exists, and wasCreated then
            // reports whether this call made it.
            _closedEvent = new EventWaitHandle(false, EventResetMode.ManualReset, EVENT_ALLOW_RESOURCE_POPUP_CLOSED, out wasCreated, EventSecurity.Get());
        }

        /// <summary>
        /// Must run before the form is shown, since bOK_Click relies on _policy and _resource set
        /// here.
        /// </summary>
        public void FillForm(string resource, List<CategoryInfo> categories, string userSid)
        {
            FilterClass filter = new FilterClass();
            filter.Init();
            
            _policy = filter.GetPolicyByUserSid(userSid);

            lResource.Text = _resource = resource;

            lCats.Text = string.Empty;
            int h = lCats.Height;

            if (categories.Count > 0)
            {
                foreach (CategoryInfo ci in categories)
                {
                    if (!string.IsNullOrEmpty(lCats.Text))
                        lCats.Text += "\r\n";
                    lCats.Text += string.Format("— {0}", ci.Name.ToLower());
                }
            }
            else
            {
                lCats.Text = string.Format("— {0}", Properties.Resources.S900608);
            }

            // Grows the form by exactly the extra height the category text took, e.g. a label
            // going from 20 to 52 pixels adds 32 to Height.
            if (lCats.Height > h)
                Height += lCats.Height - h;
            
            // A read-only policy cannot be unblocked forever, so the default drops to one hour and
            // that option is locked.
            if (_policy.ReadOnly)
            {
                rbUnlockH1.Checked = true;
                rbUnlockForever.Enabled = false;
            }
            else
            {
                rbUnlockForever.Checked = true;

                rbUnlockForever.Enabled = true;                
            }
            
            filter.Disconect();
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            FilterClass filter = new FilterClass();
            filter.Init();

            bool err = false;

            ep.Clear();
            
            ep.SetIconPadding(tPassword, 3);
            lWrongPassword.Text = string.Empty;
            
            bool isCorrect;
            if (string.IsNullOrEmpty(tPassword.Text))
            {
                ep.SetError(tPassword, Properties.Resources.S100400);   // Не указан пароль
                lWrongPassword.Text = Properties.Resources.S100400;
                err = true;
            }
            else if (!AppData.CheckPassword(tPassword.Text, out isCorrect))
            {
                err = true;
            }
            else if (!isCorrect)
            {
                ep.SetError(tPassword, Properties.Resources.S100407);   // Неверный пароль
                lWrongPassword.Text = Properties.Resources.S100407;
                err = true;
            }

            if (err) return;

            // Later checks overwrite earlier ones, and only Forever remains when no other button
            // is checked.
            UnblockUrlPeriod period = UnblockUrlPeriod.Forever;
            if (rbUnlockM30.Checked)
                period = UnblockUrlPeriod.M30;
            if (rbUnlockH1.Checked)
                period = UnblockUrlPeriod.H1;
            if (rbUnlockM1.Checked)
                period = UnblockUrlPeriod.M1;

            try
            {
                // The host is taken off the block list before it is added to the allow list.
                filter.RemoveBlackHost(_policy.Id, _resource);
                filter.AddWhiteHost(_policy.Id, _resource, period);

                AppData.SendPolicyUpdatedEvent();

                // The policy shown in the main window is affected, so its cached lists are cleared
                // and read again.
                if (_policy.Id == AppData.SelectedPolicy.Id)
                {
                    List<HostListItem> wl = AppData.WhiteList.AllHosts;
                    List<HostListItem> bl = AppData.BlackList.AllHosts;

                    AppData.ClearPolicyCache();

                    if (App.MainForm.Visible)
                    {
                        // Any host from the earlier snapshot that is now in neither list is added
                        // back to the list it came from.
                        foreach (HostListItem item in wl)
                            if (!AppData.WhiteList.AllHosts.Exists(i => i.Host == item.Host) &&
                                !AppData.BlackList.AllHosts.Exists(i => i.Host == item.Host))
                                    AppData.WhiteList.AddHost(item.Host);

                        foreach (HostListItem item in bl)
                            if (!AppData.WhiteList.AllHosts.Exists(i => i.Host == item.Host) &&
                                !AppData.BlackList.AllHosts.Exists(i => i.Host == item.Host))
                                    AppData.BlackList.AddHost(item.Host);
                    }
                }
            }
            catch (FilterException eError)
            {
                // Dropping TopMost keeps this form from covering the error message shown next.
                TopMost = false;
                GateClient.SendErrorReport(AppData.FilterGuid, eError.Message, App.GetErrorReportMessage(eError), @"Отправка отчета без уведомления", AppData.FilterType, AppData.FilterVersion);

                MessageForm.Show(Properties.Resources.S901913, Properties.Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK);
            }

            filter.Disconect();

            // Close is turned into Hide by the FormClosing handler, so the form is still usable
            // when the password is cleared next.
            Close();

            tPassword.Text = string.Empty;
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void linkRestorePassword_LinkClicked(object sender, EventArgs e)
        {
            using (RestorePassword rp = new RestorePassword())
            {
                rp.TopMost = true;
                rp.ShowDialog();
            }
        }

        private void AllowResource_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Outside Windows shutdown the form is hidden rather than disposed, which keeps the
            // instance and fires VisibleChanged.
            if (e.CloseReason != CloseReason.WindowsShutDown)
            {
                Hide();

                e.Cancel = true;
            }
        }

        private void AllowResource_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (Visible)
                {
                    // Showing the form unsignals the event and clears the previous error state and
                    // password.
                    _closedEvent.Reset();

                    ep.Clear();

                    lWrongPassword.Text = string.Empty;
                    tPassword.Text = string.Empty;

                    tPassword.Focus();
                }
                else
                    _closedEvent.Set();
            }
            catch { }
        }
    }
}
