using System;
using System.Security.AccessControl;
using System.Threading;
using System.Windows.Forms;
using Fence.Controls;

namespace Fence.Pages
{
    /// <summary>
    /// Form that removes password on the base of initial parameters.
    /// </summary>
    public partial class RemovePassword: FenceForm
    {
        /// <summary>
        /// Event name for catching the OK button being pressed.
        /// </summary>
        public const string EVENT_OK = @"Global\E93AC9B6-7E8A-434b-A560-71B0BAE81A63";

        /// <summary>
        /// Event name for catching the CANCEL button being pressed.
        /// </summary>
        public const string EVENT_CANCEL = @"Global\817A6FC0-0235-4471-A873-509EB650DD38";

        /// <summary>
        /// Constructor.
        /// </summary>
        public RemovePassword()
        {
            InitializeComponent(); 

            // Centres on the primary screen's working area size, e.g. 1920 wide and a 400 wide
            // form gives Left 760; the working area's origin is not added.
            Left = (Screen.PrimaryScreen.WorkingArea.Width - Width) / 2;
            Top = (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2;
        }

        /// <summary>
        /// Specific operations in form close routine.
        /// </summary>
        protected override void ButtonCloseClick()
        {
            // The form's own close button takes the same path as Cancel, so the waiting process is
            // signalled refusal.
            bClose_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// OK button has been pressed.
        /// </summary>
        /// <param name="sender">Source.</param>
        /// <param name="e">Parameters.</param>
        private void bOK_Click(object sender, EventArgs e)
        {
            bool hasErrors = false;

            ep.Clear();
            ep.SetIconPadding(tPassword, 3);

            lWrongPassword.Text = string.Empty;
            if (string.IsNullOrEmpty(tPassword.Text))
            {
                lWrongPassword.Text = Properties.Resources.S100400;
                ep.SetError(tPassword, Properties.Resources.S100400);
                hasErrors = true;
            }
            else
            {
                bool isCorrect;
                // Approval needs both a true return and isCorrect set to true.
                if (!Engine.Modules.AppData.CheckPasswordWithoutErrorMessage(tPassword.Text, out isCorrect) || !isCorrect)
                {
                    lWrongPassword.Text = Properties.Resources.S100407;
                    ep.SetError(tPassword, Properties.Resources.S100407);
                    hasErrors = true;
                }
            }

            // On an empty or wrong entry the form stays open and no event is signalled.
            if (hasErrors) return;

            try
            {
                // OpenExisting throws if no process has created the event, and Set needs the
                // Modify right.
                using (var ev = EventWaitHandle.OpenExisting(EVENT_OK, EventWaitHandleRights.Modify | EventWaitHandleRights.Synchronize))
                {
                    ev.Set();
                }
            }
            catch (Exception ex)
            {
                // Even when the OK event cannot be signalled, the form still closes.
                MessageForm.Show(ex.Message, Properties.Resources.S200000, MessageFormIcon.Error);
            }

            // Close raises FormClosing, which also sets the cancel event, so the OK event is
            // always set first.
            Close();
        }

        /// <summary>
        /// CANCEL button has been pressed.
        /// </summary>
        /// <param name="sender">Source.</param>
        /// <param name="e">Parameters.</param>
        private void bClose_Click(object sender, EventArgs e)
        {
            try
            {
                using (var ev = EventWaitHandle.OpenExisting(EVENT_CANCEL, EventWaitHandleRights.Modify | EventWaitHandleRights.Synchronize))
                {
                    ev.Set();
                }
            }
            catch (Exception) { }

            Close();
        }

        /// <summary>
        /// General close has been executed. 
        /// </summary>
        /// <param name="sender">Source.</param>
        /// <param name="e">Parameters.</param>
        private void RemovePassword_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                using (var ev = EventWaitHandle.OpenExisting(EVENT_CANCEL, EventWaitHandleRights.Modify | EventWaitHandleRights.Synchronize))
                {
                    ev.Set();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Restore password link clicked.
        /// </summary>
        /// <param name="sender">Source.</param>
        /// <param name="e">Parameters.</param>
        private void linkRestorePassword_LinkClicked(object sender, EventArgs e)
        {
            using (RestorePassword form = new RestorePassword())
            {
                // TopMost is dropped so the recovery dialog is not kept beneath this form.
                TopMost = false;
                form.ShowDialog();
                TopMost = true;
            }
        }
    }
}
