/*
 * Lets a user either create a new account or sign in to an existing one, then activates the local
 * filter. bRegister_Click picks Registration or Authentication from the radio buttons. Each flow
 * first validates its fields, showing every problem both in a red label and as an ErrorProvider
 * icon. It then calls GateClient and, on success, runs the same activation sequence: fetch a setup
 * key, set the filter license, reinitialise AppData and store the password, save the chosen
 * default policy, save LocalDB, synchronise policies, start the filter, then close and show the
 * main form. The isRegistrationCompleted flag is the state that ties the flows to the closing
 * handlers. Closing the form without it set asks for confirmation and then exits the whole
 * application.
 */
using System;
using System.Windows.Forms;
using Fence.Controls;
using System.Text.RegularExpressions;
using Fence.Engine.Modules;
using Fence.Engine;
using Fence.Properties;
using System.Drawing;

namespace Fence.Pages
{
    public partial class Register : FenceForm
    {
        /// <summary>
        /// Set only after a successful activation in either flow. FormClosing skips its prompt and
        /// FormClosed skips App.Exit when it is true, so it must be set before Close() is called.
        /// </summary>
        private bool isRegistrationCompleted = false;
        public Register()
        {
            InitializeComponent();

            // If the form is at least as tall or as wide as the primary screen's working area,
            // scrolling is turned on and the height is cut to 500 pixels.
            Rectangle workArea = Screen.PrimaryScreen.WorkingArea;
            if ((workArea.Height <= this.Height) || (Screen.PrimaryScreen.WorkingArea.Width <= this.Width))
            {                
                this.AutoScroll = true;
                this.Height = 500;
            }

            // Both combo boxes list AppData.Policies and start on the current default policy. The
            // choice is written back to AppData.DefaultPolicy only after activation succeeds.
            this.cbDefaultProfile.DataSource = AppData.Policies;
            this.cbDefaultProfile.DisplayMember = "OriginalName";
            this.cbDefaultProfile.SelectedItem = AppData.DefaultPolicy;

            this.cbOldProfile.DataSource = AppData.Policies;
            this.cbOldProfile.DisplayMember = "OriginalName";
            this.cbOldProfile.SelectedItem = AppData.DefaultPolicy;
            
            this.tPassword.UseSystemPasswordChar = true;
            this.tPasswordConfirm.UseSystemPasswordChar = true;
            this.tPwd.UseSystemPasswordChar = true; 
            // The machine name is the default instance name, cut to 32 characters: a 40-character
            // name keeps its first 32. The sign-in panel starts with the same value.
            this.tInstance.Text = Environment.MachineName.Length > 32 ? Environment.MachineName.Substring(0, 32) : Environment.MachineName;
            this.tOldInstance.Text = this.tInstance.Text;

            // Subscribing to UIOpened waits until the window handle exists, because
            // AppData_UIOpened calls Invoke, which needs a handle.
            this.HandleCreated += new EventHandler(Register_HandleCreated);
        }

        /// <summary>
        /// Sign-in flow for an existing account. Every field is checked before returning, so all
        /// bad fields are flagged at once rather than one per click.
        /// </summary>
        private void Authentication()
        {
            bool flag = false;

            // Clearing the provider removes icons left by an earlier attempt. The padding is then
            // set again for the fields this flow marks.
            this.ep.Clear();
            this.ep.SetIconPadding(this.tOldEmail, 3);
            this.ep.SetIconPadding(this.tPwd, 3);

            this.lWrongOldEmail.Text = string.Empty;
            this.lWrongPwd.Text = string.Empty;

            if (string.IsNullOrEmpty(this.tOldEmail.Text.Trim()))
            { 
                this.lWrongOldEmail.Text = Resources.S100104;
                this.ep.SetError(this.tOldEmail, Resources.S100104);
                flag = true;
            }
            else
            {
                Regex r = new Regex("^([\\w-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([\\w-]+\\.)+))([a-zA-Z]{1,4}|[0-9]{1,3})(\\]?)$");
                if (!r.IsMatch(this.tOldEmail.Text.Trim()))
                {
                    this.lWrongOldEmail.Text = Resources.S100105;
                    this.ep.SetError(this.tOldEmail, Resources.S100105);
                    flag = true;
                }
            }

            // The password is not trimmed, so spaces count as content; only emptiness is checked
            // here.
            if (string.IsNullOrEmpty(this.tPwd.Text))
            {
                this.lWrongPwd.Text = Resources.S100106;
                this.ep.SetError(this.tPwd, Resources.S100106);
                flag = true;
            }

            if (string.IsNullOrEmpty(this.tOldInstance.Text.Trim()))
            {
                this.lWrongOldInstance.Text = Resources.S100115;
                this.ep.SetError(this.tOldInstance, Resources.S100115);
                flag = true;
            }

            // Any failed check stops the flow here, before anything goes over the network.
            if (flag)
                return;

            // GetSetupKey runs synchronously on the UI thread, so the wait cursor is the only
            // feedback while it blocks.
            Cursor = Cursors.WaitCursor;
            string licStr;
            GetLicenseResult result = GateClient.GetSetupKey(this.tOldEmail.Text.Trim(), this.tPwd.Text, this.tOldInstance.Text.Trim(), AppData.FilterType, AppData.FilterVersion, out licStr);
            Cursor = Cursors.Default;

            // The filter is created and initialised whatever the result is. It is disconnected
            // after the switch.
            FilterClass filter = new FilterClass();
            filter.Init();

            switch (result)
            {
                case GetLicenseResult.Done:

                    try
                    {
                        // The license is bound to the trimmed email. On FilterException an error
                        // report is sent and a message shown, and the form stays open for another
                        // try.
                        filter.SetLicense(licStr, this.tOldEmail.Text.Trim());
                    }
                    catch (FilterException ex)
                    {
                        GateClient.SendErrorReport(AppData.FilterGuid, ex.Message,
                            App.GetErrorReportMessage(ex), "Отправка отчета без уведомления", AppData.FilterType, AppData.FilterVersion);
                        MessageForm.Show(Resources.S700106, Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK, Resources.S100311);
                        return;
                    }

                    try
                    {
                        // ReInit runs before SetPassword. A LocalDBUnauthorizedAccessException
                        // here, or in the save and sync steps below, silently ends the attempt
                        // with the form still open.
                        AppData.ReInit();
                        AppData.SetPassword(this.tPwd.Text);
                    }
                    catch (LocalDBUnauthorizedAccessException)
                    {
                        return;
                    }

                    // This is a reference comparison, so the default policy is replaced only when
                    // a different object is selected.
                    if (this.cbOldProfile.SelectedItem != AppData.DefaultPolicy)
                    {
                        AppData.DefaultPolicy = (Fence.Engine.Entities.Policy)this.cbOldProfile.SelectedItem;
                    }

                    try
                    {
                        LocalDB.Save();
                    }
                    catch (LocalDBUnauthorizedAccessException)
                    {
                        return;
                    }

                    // Synchronisation and web-request errors are swallowed, so activation still
                    // finishes when the policy server can't be reached. Only a local database
                    // access error aborts.
                    try
                    {
                        PolicySynchronizer.Synchronize();
                    }
                    catch (LocalDBUnauthorizedAccessException)
                    {
                        return;
                    }
                    catch (PolicySynchronizerException)
                    {
                    }
                    catch (PolicySynchronizerWebRequestException)
                    {
                    }

                    // Any exception from starting the filter is ignored, and the flow still counts
                    // as completed.
                    try
                    {
                        filter.RunFilter();
                    }
                    catch { }

                    // This must come before Close(), or FormClosing would prompt and FormClosed
                    // would exit the application.
                    this.isRegistrationCompleted = true;

                    Close();

                    // An existing main form is reused; one is created only if none exists yet.
                    if (App.MainForm == null)
                        App.MainForm = new Main();
                    App.MainForm.Show();

                    // This runs while the filter is still connected, before the Disconect call
                    // after the switch.
                    AppData.CheckServerCommands(filter);

                    break;
                // For network, general and wrong-account results only a message is shown, and the
                // form stays open with its input kept.
                case GetLicenseResult.NetworkError:
                    MessageForm.Show(Resources.S700106, Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK, Resources.S100311);
                    break;
                case GetLicenseResult.Error:
                    MessageForm.Show(Resources.S100403, Resources.S200000, MessageFormIcon.Error);
                    break;
                case GetLicenseResult.WrongAccount:
                    MessageForm.Show(Resources.S200105, Resources.S200000, MessageFormIcon.Error);
                    break;
            }

            filter.Disconect();
        }

        /// <summary>
        /// Flow for creating a new account. It validates all fields, registers with the server,
        /// waits for confirmation in a modal dialog, and then runs the same activation sequence as
        /// Authentication.
        /// </summary>
        private void Registration()
        {
            bool flag = false;

            this.ep.Clear();
            this.ep.SetIconPadding(this.tUserNick, 3);
            this.ep.SetIconPadding(this.tUserName, 3);
            this.ep.SetIconPadding(this.tUserLastName, 3);
            this.ep.SetIconPadding(this.tUserEmail, 3);
            this.ep.SetIconPadding(this.tPassword, 3);
            this.ep.SetIconPadding(this.tPasswordConfirm, 3);

            this.lWrongUserNick.Text = string.Empty;
            this.lWrongUserName.Text = string.Empty;
            this.lWrongUserLastName.Text = string.Empty;
            this.lWrongEmail.Text = string.Empty;
            this.lWrongPassword.Text = string.Empty;
            this.lWrongPasswordConfirm.Text = string.Empty;

            // The pattern allows 2–32 characters drawn wholly from Cyrillic or wholly from Latin
            // letters, plus digits, "-", "_" and "@". "user_01" passes, while a 33-character nick
            // or one mixing both alphabets gets S100113.
            if (string.IsNullOrEmpty(this.tUserNick.Text.Trim()) || this.tUserNick.Text.Trim().Length < 2)
            {
                this.lWrongUserNick.Text = Resources.S100112;
                this.ep.SetError(this.tUserNick, Resources.S100112);
                flag = true;
            }
            else
            {
                Regex r = new Regex("^(?:[а-яА-ЯёЁ0-9\\-_@]{2,32}|[a-zA-Z0-9\\-_@]{2,32})$");
                if (!r.IsMatch(this.tUserNick.Text.Trim()))
                {
                    this.lWrongUserNick.Text = Resources.S100113;
                    this.ep.SetError(this.tUserNick, Resources.S100113);
                    flag = true;
                }
            }

            if (string.IsNullOrEmpty(this.tUserName.Text.Trim()) || this.tUserName.Text.Trim().Length < 2)
            {
                this.lWrongUserName.Text = Resources.S100100;
                this.ep.SetError(this.tUserName, Resources.S100100);
                flag = true;
            }
            else
            {
                // The first name uses the same single-alphabet, 2–32 character rule as the nick.
                Regex r = new Regex("^(?:[а-яА-ЯёЁ0-9\\-_@]{2,32}|[a-zA-Z0-9\\-_@]{2,32})$");
                if (!r.IsMatch(this.tUserName.Text.Trim()))
                {
                    this.lWrongUserName.Text = Resources.S100101;
                    this.ep.SetError(this.tUserName, Resources.S100101);
                    flag = true;
                }
            }

            if (string.IsNullOrEmpty(this.tUserLastName.Text.Trim()) || this.tUserLastName.Text.Trim().Length < 2)
            {
                this.lWrongUserLastName.Text = Resources.S100102;
                this.ep.SetError(this.tUserLastName, Resources.S100102);
                flag = true;
            }
            else
            {
                // Only letters of one alphabet are allowed, with no digits or symbols, so
                // "Smith-Jones" or "O'Neil" fail with S100103.
                Regex r = new Regex("^(?:[а-яА-ЯёЁ]{2,32}|[a-zA-Z]{2,32})$");
                if (!r.IsMatch(this.tUserLastName.Text.Trim()))
                {
                    this.lWrongUserLastName.Text = Resources.S100103;
                    this.ep.SetError(this.tUserLastName, Resources.S100103);
                    flag = true;
                }
            }

            if (string.IsNullOrEmpty(this.tUserEmail.Text.Trim()))
            {
                this.lWrongEmail.Text = Resources.S100104;
                this.ep.SetError(this.tUserEmail, Resources.S100104);
                flag = true;
            }
            else
            {
                Regex r = new Regex("^([\\w-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([\\w-]+\\.)+))([a-zA-Z]{1,4}|[0-9]{1,3})(\\]?)$");
                if (!r.IsMatch(this.tUserEmail.Text.Trim()))
                {
                    this.lWrongEmail.Text = Resources.S100105;
                    this.ep.SetError(this.tUserEmail, Resources.S100105);
                    flag = true;
                }
            }

            // This is an if/else chain, so only the first password problem is reported. For
            // "abc12", S100107 is shown and the confirmation is not looked at.
            if (string.IsNullOrEmpty(this.tPassword.Text))
            {
                this.lWrongPassword.Text = Resources.S100106;
                this.ep.SetError(this.tPassword, Resources.S100106);
                flag = true;
            }
            else if (this.tPassword.Text.Length < 6)
            {
                this.lWrongPassword.Text = Resources.S100107;
                this.ep.SetError(this.tPassword, Resources.S100107);
                flag = true;
            }
            else if (string.IsNullOrEmpty(this.tPasswordConfirm.Text))
            {
                this.lWrongPasswordConfirm.Text = Resources.S100108;
                this.ep.SetError(this.tPasswordConfirm, Resources.S100108);
                flag = true;
            }
            else if ((!string.IsNullOrEmpty(this.tPassword.Text)) && this.tPassword.Text != this.tPasswordConfirm.Text)
            {
                // On a mismatch both boxes get an icon, but the text appears only in the
                // confirmation label.
                this.lWrongPasswordConfirm.Text = Resources.S100109;
                this.ep.SetError(this.tPassword, Resources.S100109);
                this.ep.SetError(this.tPasswordConfirm, Resources.S100109);
                flag = true;
            }

            if (string.IsNullOrEmpty(this.tInstance.Text.Trim()))
            {
                this.lWrongInstance.Text = Resources.S100115;
                this.ep.SetError(this.tInstance, Resources.S100115);
                flag = true;
            }

            if (flag)
                return;

            Cursor = Cursors.WaitCursor;
            // The instance name is not sent at registration. It is used only in the later
            // GetSetupKey call.
            RegistrationResult rr = GateClient.RegisterUser(this.tUserNick.Text.Trim(), this.tUserName.Text.Trim(), this.tUserLastName.Text.Trim(), this.tUserEmail.Text.Trim(), this.tPassword.Text);
            Cursor = Cursors.Default;
            switch (rr)
            {
                case RegistrationResult.Done:
                    // The form hides while the confirmation dialog is shown. It is shown again in
                    // the else branch or by the check after the switch.
                    this.Hide();
                    // Only an OK result from the confirmation dialog continues to fetch a key,
                    // using the email and password just registered.
                    using (ConfirmationForm confirmationForm = new ConfirmationForm())
                    {
                        confirmationForm.Email = tUserEmail.Text.Trim();
                        if (confirmationForm.ShowDialog() == DialogResult.OK)
                        {
                            Cursor = Cursors.WaitCursor;
                            string licStr;
                            GetLicenseResult result = GateClient.GetSetupKey(this.tUserEmail.Text.Trim(), this.tPassword.Text, tInstance.Text.Trim(), AppData.FilterType, AppData.FilterVersion, out licStr);
                            Cursor = Cursors.Default;

                            FilterClass filter = new FilterClass();
                            filter.Init();

                            try
                            {
                                filter.SetLicense(licStr, this.tUserEmail.Text.Trim());
                            }
                            catch (FilterException ex)
                            {
                                GateClient.SendErrorReport(AppData.FilterGuid, ex.Message,
                                    App.GetErrorReportMessage(ex), "Отправка отчета без уведомления", AppData.FilterType, AppData.FilterVersion);
                                MessageForm.Show(Resources.S700106, Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK, Resources.S100311);
                                // The break leaves the switch; the using block still disposes the
                                // dialog. The check after the switch then shows the hidden form
                                // again, because isRegistrationCompleted is still false.
                                break;
                            }

                            try
                            {
                                AppData.ReInit();
                                AppData.SetPassword(this.tPassword.Text);
                            }
                            catch (LocalDBUnauthorizedAccessException)
                            {
                                break;
                            }

                            if (this.cbDefaultProfile.SelectedItem != AppData.DefaultPolicy)
                            {
                                AppData.DefaultPolicy = (Fence.Engine.Entities.Policy)this.cbDefaultProfile.SelectedItem;
                            }

                            try
                            {
                                LocalDB.Save();
                            }
                            catch (LocalDBUnauthorizedAccessException)
                            {
                                break;
                            }

                            try
                            {
                                PolicySynchronizer.Synchronize();
                            }
                            catch (LocalDBUnauthorizedAccessException)
                            {
                                break;
                            }
                            catch (PolicySynchronizerException) { }
                            catch (PolicySynchronizerWebRequestException) { }

                            // Here the filter is started through AppData rather than the local
                            // FilterClass, and nothing catches its exceptions at this point.
                            AppData.RunFilter();                               

                            this.isRegistrationCompleted = true;

                            Close();

                            if (App.MainForm == null)
                                App.MainForm = new Main();
                            App.MainForm.Show();
                            
                            AppData.CheckServerCommands(filter);

                            // In this flow the filter is disconnected only on the successful path
                            // inside this block.
                            filter.Disconect();
                        }
                        else
                        {
                            this.Show();
                            this.Activate();
                        }
                    }

                    break;
                case RegistrationResult.NetworkError:
                    MessageForm.Show(Resources.S700106, Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK, Resources.S100311);
                    break;
                case RegistrationResult.Error:
                    MessageForm.Show(Resources.S200100, Resources.S200000, MessageFormIcon.Error);
                    break;
                case RegistrationResult.UserExists:
                    MessageForm.Show(Resources.S200103, Resources.S200000, MessageFormIcon.Error);
                    break;
                // A taken nickname is reported on the nickname field itself rather than in a
                // message box.
                case RegistrationResult.NickNameExists:
                    this.lWrongUserNick.Text = Resources.S100114;
                    this.ep.SetError(this.tUserNick, Resources.S100114);
                    break;
            }

            // This shows the form again after any path that hid it without finishing, such as a
            // SetLicense failure or a local database error.
            if (!this.isRegistrationCompleted && !this.Visible)
            {
                this.Show();
                this.Activate();
            }
        }

        #region Handlers

        private void Register_HandleCreated(object sender, EventArgs e)
        {
            // Each time AppData raises UIOpened, this form tries to bring itself to the front.
            AppData.UIOpened += new EventHandler(AppData_UIOpened);
            Fence.App.RegisterApplicationRestart();
        }

        private void Register_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unless activation finished or App.AllowExit is set, the user must confirm. Answering
            // No cancels the close.
            if (!this.isRegistrationCompleted && !App.AllowExit)
            {
                if (MessageForm.Show(Resources.S200104, Resources.S200002, MessageFormIcon.Question, MessageFormButtons.YesNo) == DialogResult.No)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Any close without a completed activation, whether from Cancel, the close button or a
        /// confirmed prompt, ends the whole application.
        /// </summary>
        private void Register_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.isRegistrationCompleted)
                return;
            App.Exit();
        }
 
        private void AppData_UIOpened(object sender, EventArgs e)
        {
            if (!this.IsDisposed)
            {
                // Invoke runs the check on the UI thread. Activation is skipped once the filter
                // reports the application as registered.
                Action act = () => { if (AppData.GetFilter().IsAppRegistered()) return; Activate(); };
                Invoke(act);
            }
        }
        
        private void cbShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            // One checkbox unmasks both the password box and the confirmation box together.
            this.tPassword.UseSystemPasswordChar = !this.cbShowPassword.Checked;
            this.tPasswordConfirm.UseSystemPasswordChar = !this.cbShowPassword.Checked;
        }

        private void cbShowPwd_CheckedChanged(object sender, EventArgs e)
        {
            this.tPwd.UseSystemPasswordChar = !this.cbShowPwd.Checked;
        }

        /// <summary>
        /// The title-bar close button goes through Close(), so it gets the same prompt and exit
        /// handling as Cancel.
        /// </summary>
        protected override void ButtonCloseClick()
        {
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {            
            Close();
        }

        /// <summary>
        /// The same button, which is also the AcceptButton, drives both flows; the radio state
        /// decides which one runs.
        /// </summary>
        private void bRegister_Click(object sender, EventArgs e)
        {
            if (rbNewUser.Checked)
                Registration();
            else
                Authentication();
        }  
        
        /// <summary>
        /// Both radio buttons share this handler. It reads only rbNewUser.Checked, so its two calls
        /// per switch reach the same state. It swaps the visible panel and the button caption.
        /// </summary>
        private void rbUser_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNewUser.Checked)
            {
                pNewUser.Visible = true;
                pOldUser.Visible = false;
                this.bRegister.Text = Resources.S100006;
            }
            else
            {
                pNewUser.Visible = false;
                pOldUser.Visible = true;
                this.bRegister.Text = Resources.S100007;
            }
        }

        /// <summary>
        /// The dialog is modal and is disposed when it closes. Nothing from it is read back into
        /// this form.
        /// </summary>
        private void linkRestorePassword_LinkClicked(object sender, EventArgs e)
        {
            using (var restorePassword = new RestorePassword())
                restorePassword.ShowDialog();
        }

        private void lProxySettings_LinkClicked(object sender, EventArgs e)
        {
            using(var proxySettings = new ProxySettings())
                proxySettings.ShowDialog();
        }
        #endregion
    }
}
