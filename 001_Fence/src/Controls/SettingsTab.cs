/*
 * Shows the filter settings of the selected policy in the tab's controls and writes the user's
 * edits back into the static AppData store. SettingsTab_Load and AppData_PolicyCacheCleared copy
 * AppData values into the controls. The control event handlers copy them back and usually raise
 * AppData.SelectedPolicyChanged so that unsaved changes can be detected. The shared _isUpdate flag
 * is set around each programmatic fill, so the handlers ignore changes made by the code itself.
 * The cache-cleared handlers are attached once the window handle exists and run their work on the
 * UI thread through Invoke. Policy synchronization runs on a BackgroundWorker while a modal
 * loading form is shown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Fence.Engine;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Fence.Pages;
using System.ComponentModel;

namespace Fence.Controls
{
    /// <summary> Логика взаимодействия с пользователем вкладки параметров сетевого фильтра. </summary>
    public partial class SettingsTab : UserControl
    {
        #region Области видимости...

        /// <summary>
        /// True while the code itself fills the controls. Every handler that writes to AppData
        /// checks it first, so programmatic changes are neither stored back nor counted as unsaved
        /// policy edits.
        /// </summary>
        private bool _isUpdate;

        /// <summary> Форма-заставка активного фильтра сетевого доступа DraroVia. </summary>
        private LoadingForm _loadingForm;

        #endregion

        /// <summary> Инициализировать экземпляр класса Fence.Controls.SettingsTab. </summary>
        public SettingsTab()
        {
            // Must run first: it creates every control used below and wires the designer event
            // handlers, including cbLanguage_SelectedIndexChanged.
            InitializeComponent();

            // Subscribing in HandleCreated means the cache handlers, which call Invoke, are
            // attached only once a handle exists for Invoke to marshal onto.
            HandleCreated += SettingsTab_HandleCreated;
            
            // The order is fixed. Index 0 is treated as English here and in
            // cbLanguage_SelectedIndexChanged, and index 1 as the other language.
            cbLanguage.Items.AddRange(new object[] { Properties.Resources.S900610, Properties.Resources.S900611});

            // The guard stops this initial selection from running cbLanguage_SelectedIndexChanged,
            // which would write a language setting and offer a restart.
            _isUpdate = true;
            // Example: with UI culture en-US the two-letter name is "en", so index 0 is selected;
            // any other culture selects index 1.
            cbLanguage.SelectedIndex = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "en" ? 0 : 1;
            _isUpdate = false;
        }

        /// <summary>
        /// A full policy cache clear refreshes every control on the tab, while a user-policies
        /// clear refreshes only the policy list and the default-policy labels.
        /// </summary>
        private void SettingsTab_HandleCreated(object sender, EventArgs e)
        {
            AppData.UserPoliciesCacheCleared += AppData_UserPoliciesCacheCleared;
            AppData.PolicyCacheCleared += AppData_PolicyCacheCleared;
        }

        /// <summary>
        /// Fills every control from AppData under _isUpdate, so none of the assignments below is
        /// written back or marks the policy as changed.
        /// </summary>
        private void SettingsTab_Load(object sender, EventArgs e)
        {
            _isUpdate = true;

            // привязка данных...
            policySelector.BindPolicies();

            // страница блокировки...
            if (String.IsNullOrEmpty(AppData.BlockPageUrl))
            {
                // A null or empty BlockPageUrl means the default block page, so the URL box is
                // disabled and the text box stays editable. Checking a radio button can run
                // rbCustomBlockPage_CheckedChanged, which does not look at _isUpdate and sets
                // these Enabled states itself.
                rbDefaultBlockPage.Checked = true;
                tbBlockPageUrl.Enabled = false;
            }
            else
            {
                rbCustomBlockPage.Checked = true;
                tText.Enabled = false;
            }

            // Both values are loaded whichever page type is active, so the inactive box still
            // shows its stored content.
            tText.Text = AppData.BlockPageText;
            tbBlockPageUrl.Text = AppData.BlockPageUrl;

            // опрос посетителей...
            fsVoting.State = AppData.IsVotingPanelVisible ? SwitchState.On : SwitchState.Off;

            // обработка ссылок в формате ЛИВС...
            fsProcessingURL.State = AppData.WrapLinks ? SwitchState.On : SwitchState.Off;

            // безопасный поиск...
            fsSafeSearch.State = AppData.SafeSearch ? SwitchState.On : SwitchState.Off;

            // прокси-сервер...
            fsProxySettings.State = AppData.HttpProxyAddress == String.Empty && AppData.HttpsProxyAddress == String.Empty ? SwitchState.Off : SwitchState.On;

            // блокировать рекламу...
            fsDenyAdvertising.State = AppData.DenyAdvertising ? SwitchState.On : SwitchState.Off;
            // The banner option is visible only while advertising blocking is on, but its checked
            // state is loaded either way.
            cbDenyBanner.Checked = AppData.DenyBanner;
            cbDenyBanner.Visible = fsDenyAdvertising.State == SwitchState.On;

            // режим тревоги...
            fsAlarm.State = SwitchState.On;

            // скриншоты...
            fsScreenshots.State = SwitchState.On;

            // отключение фильтра...
            cbStandbyMode.Items.Add("Включен");
            cbStandbyMode.Items.Add("Сон");
            cbStandbyMode.Items.Add("Завершение работы");
            // SelectedIndex is the numeric value of AppData.OffMode, so the three items above must
            // stay in the order of the OffModeType values. The time picker is enabled only for
            // modes other than Online.
            cbStandbyMode.SelectedIndex = (Int32)AppData.OffMode;
            dtpOffTime.Enabled = AppData.OffMode != AppData.OffModeType.Online;
            dtpOffTime.Value = AppData.OffTime;

            // защита паролем...
            fsPassword.State = AppData.GetEventSenderByEventName("Local\\B8D7DE41-5A1B-4750-8F7A-2A16263D18F6").IsSenderActive ? SwitchState.On : SwitchState.Off;

            // параметры профиля...
            fsProfileSettings.State = AppData.GetEventSenderByEventName("Local\\A7DE1649-D2B6-4E93-B4CC-2AFF62449143").IsSenderActive ? SwitchState.On : SwitchState.Off;

            // смена профиля...
            fsChangeProfile.State = AppData.GetEventSenderByEventName("Local\\6D084018-41AC-4516-A866-6B74BDB94942").IsSenderActive ? SwitchState.On : SwitchState.Off;

            // отключение фильтра...
            fsFilterOff.State = AppData.GetEventSenderByEventName("Local\\F50B5783-7A27-411E-BFE6-9D1294B549EE").IsSenderActive ? SwitchState.On : SwitchState.Off;

            // смена настроек системы...
            fsGroupPolicyChanged.State = AppData.GetEventSenderByEventName("Local\\CEA4D059-982A-4E82-9624-6D3B2227A3AC").IsSenderActive ? SwitchState.On : SwitchState.Off;

            // выбранный/профиль по умолчанию...
            lEditPolicy.Enabled = !AppData.SelectedPolicy.ReadOnly;
            // Read-only policies can be neither edited nor deleted. The default policy is refused
            // separately inside lDeletePolicy_LinkClicked.
            lDeletePolicy.Enabled = !AppData.SelectedPolicy.ReadOnly;
            // Making a policy the default is offered only while the selected policy differs from
            // the current default.
            lMakeDefault.Enabled = AppData.SelectedPolicy != AppData.DefaultPolicy;
            lDefaultProfile.Text = AppData.DefaultPolicy.OriginalName;

            // Cleared last, so user edits from this point on reach AppData.
            _isUpdate = false;
        }

        /// <summary>
        /// Repeats the Load refresh after AppData's policy cache is cleared. Invoke runs the
        /// delegate on the thread that owns the control and blocks the caller until the controls
        /// are updated.
        /// </summary>
        private void AppData_PolicyCacheCleared(Object sender, EventArgs e)
        {
            MethodInvoker mi = delegate
            {
                _isUpdate = true;

                // страница блокировки...
                if (String.IsNullOrEmpty(AppData.BlockPageUrl))
                {
                    rbDefaultBlockPage.Checked = true;
                    tbBlockPageUrl.Enabled = false;
                }
                else
                {
                    rbCustomBlockPage.Checked = true;
                    tText.Enabled = false;
                }

                tText.Text = AppData.BlockPageText;
                tbBlockPageUrl.Text = AppData.BlockPageUrl;

                // опрос посетителей...
                fsVoting.State = AppData.IsVotingPanelVisible ? SwitchState.On : SwitchState.Off;

                // обработка ссылок в формате ЛИВС...
                fsProcessingURL.State = AppData.WrapLinks ? SwitchState.On : SwitchState.Off;

                // безопасный поиск...
                fsSafeSearch.State = AppData.SafeSearch ? SwitchState.On : SwitchState.Off;

                // прокси-сервер...
                fsProxySettings.State = AppData.HttpProxyAddress == String.Empty && AppData.HttpsProxyAddress == String.Empty ? SwitchState.Off : SwitchState.On;

                // блокировать рекламу...
                fsDenyAdvertising.State = AppData.DenyAdvertising ? SwitchState.On : SwitchState.Off;
                cbDenyBanner.Checked = AppData.DenyBanner;
                cbDenyBanner.Visible = fsDenyAdvertising.State == SwitchState.On;

                // режим тревоги...
                fsAlarm.State = SwitchState.On;

                // скриншоты...
                fsScreenshots.State = SwitchState.On;

                // отключение фильтра...
                cbStandbyMode.SelectedIndex = (Int32)AppData.OffMode;
                // The standby items already exist from Load, so only the selection and the picker
                // state are refreshed here. lDefaultProfile is left to the Layout and
                // user-policies handlers.
                dtpOffTime.Enabled = AppData.OffMode != AppData.OffModeType.Online;
                dtpOffTime.Value = AppData.OffTime;

                // защита паролем...
                fsPassword.State = AppData.GetEventSenderByEventName("Local\\B8D7DE41-5A1B-4750-8F7A-2A16263D18F6").IsSenderActive ? SwitchState.On : SwitchState.Off;

                // параметры профиля...
                fsProfileSettings.State = AppData.GetEventSenderByEventName("Local\\A7DE1649-D2B6-4E93-B4CC-2AFF62449143").IsSenderActive ? SwitchState.On : SwitchState.Off;

                // смена профиля...
                fsChangeProfile.State = AppData.GetEventSenderByEventName("Local\\6D084018-41AC-4516-A866-6B74BDB94942").IsSenderActive ? SwitchState.On : SwitchState.Off;

                // отключение фильтра...
                fsFilterOff.State = AppData.GetEventSenderByEventName("Local\\F50B5783-7A27-411E-BFE6-9D1294B549EE").IsSenderActive ? SwitchState.On : SwitchState.Off;

                // смена настроек системы...
                fsGroupPolicyChanged.State = AppData.GetEventSenderByEventName("Local\\CEA4D059-982A-4E82-9624-6D3B2227A3AC").IsSenderActive ? SwitchState.On : SwitchState.Off;

                // биндинг полиси селектора...
                policySelector.BindPolicies();

                // выбранный/профиль по умолчанию...
                lEditPolicy.Enabled = !AppData.SelectedPolicy.ReadOnly;
                lDeletePolicy.Enabled = !AppData.SelectedPolicy.ReadOnly;
                lMakeDefault.Enabled = AppData.SelectedPolicy != AppData.DefaultPolicy;

                _isUpdate = false;
            };

            Invoke(mi);
        }

        /// <summary>
        /// Lighter refresh used when only the user's policy list changes: it rebinds the selector
        /// and updates the default-policy label and the make-default link, also on the UI thread
        /// through Invoke.
        /// </summary>
        private void AppData_UserPoliciesCacheCleared(Object sender, EventArgs e)
        {
            EventHandler eh = delegate
            {
                policySelector.BindPolicies();
                lDefaultProfile.Text = AppData.DefaultPolicy.OriginalName;
                lMakeDefault.Enabled = AppData.SelectedPolicy != AppData.DefaultPolicy;
            };

            Invoke(eh);
        }

        /// <summary>
        /// Stores the text only when it differs from AppData, so typing back the same text does not
        /// mark the policy as changed.
        /// </summary>
        private void tText_TextChanged(Object sender, EventArgs e)
        {
            if (!_isUpdate)
            {
                if (AppData.BlockPageText != tText.Text)
                {
                    AppData.BlockPageText = tText.Text;
                    AppData.SelectedPolicyChanged = true;
                }
            }
        }

        /// <summary>
        /// Wired to HelpRequested, so it runs when help is requested while the tab has focus. A
        /// failure to open the help page is shown to the user with the exception message and is not
        /// rethrown.
        /// </summary>
        private void pbHelp_Click(Object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://update.example/help/pro/2_2_5.htm");
            }
            catch (Exception ex)
            {
                MessageForm.Show(String.Format(Properties.Resources.S700107, ex.Message), Properties.Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK);
            }
        }

        /// <summary>
        /// Pattern shared by the next switch handlers: act only on user changes that differ from
        /// AppData, then raise SelectedPolicyChanged only when AppData's matching OptionChanged
        /// property is true after the write.
        /// </summary>
        private void fsVoting_CheckedChanged(Object sender, EventArgs e)
        {
            if (!_isUpdate && AppData.IsVotingPanelVisible != (fsVoting.State == SwitchState.On))
            {
                AppData.IsVotingPanelVisible = fsVoting.State == SwitchState.On;
                if (AppData.IsVotingPanelVisibleOptionChanged) AppData.SelectedPolicyChanged = true;
            }
        }

        private void fsProcessingURL_CheckedChanged(Object sender, EventArgs e)
        {
            if (!_isUpdate && AppData.WrapLinks != (fsProcessingURL.State == SwitchState.On))
            {
                AppData.WrapLinks = fsProcessingURL.State == SwitchState.On;
                if (AppData.IsWrapLinksOptionChanged) AppData.SelectedPolicyChanged = true;
            }
        }

        /// <summary>
        /// When the option counts as changed, the banner checkbox follows the switch. That
        /// assignment runs cbDenyBanner_CheckedChanged with _isUpdate false, so DenyBanner is
        /// written too. Example: switching on checks and shows the banner option; switching off
        /// unchecks and hides it. Visibility follows the switch even when the option is not counted
        /// as changed.
        /// </summary>
        private void fsDenyAdvertising_CheckedChanged(Object sender, EventArgs e)
        {
            if (!_isUpdate && AppData.DenyAdvertising != (fsDenyAdvertising.State == SwitchState.On))
            {
                AppData.DenyAdvertising = fsDenyAdvertising.State == SwitchState.On;
                
                if (AppData.IsDenyAdvertisingOptionChanged)
                {
                    AppData.SelectedPolicyChanged = true;
                    cbDenyBanner.Checked = fsDenyAdvertising.State == SwitchState.On;
                }

                cbDenyBanner.Visible = fsDenyAdvertising.State == SwitchState.On;
            }
        }

        private void fsSafeSearch_CheckedChanged(Object sender, EventArgs e)
        {
            if (!_isUpdate && AppData.SafeSearch != (fsSafeSearch.State == SwitchState.On))
            {
                AppData.SafeSearch = fsSafeSearch.State == SwitchState.On;
                if (AppData.IsSafeSearchOptionChanged) AppData.SelectedPolicyChanged = true;
            }
        }

        /// <summary>
        /// Turning the switch on opens the proxy dialog, and turning it off clears both proxies
        /// with port 0. Unlike the other switches, this handler never sets SelectedPolicyChanged.
        /// </summary>
        private void fsProxySettings_CheckedChanged(Object sender, EventArgs e)
        {
            if (!_isUpdate)
            {
                if (fsProxySettings.State == SwitchState.On)
                {
                    using (var form = new ProxySettings())
                    {
                        form.ShowDialog();
                    }

                    if (AppData.HttpProxyAddress == String.Empty && AppData.HttpsProxyAddress == String.Empty)
                    {
                        // If no proxy address was entered in the dialog, the switch goes back to
                        // Off. The guard stops that reset from re-entering this handler and
                        // running the Off branch.
                        _isUpdate = true;
                        fsProxySettings.State = SwitchState.Off;
                        _isUpdate = false;
                        return;
                    }
                }
                else
                {
                    AppData.SetHttpProxy(String.Empty, 0);
                    AppData.SetHttpsProxy(String.Empty, 0);
                }
            }
        }

        /// <summary>
        /// Writes the checkbox state on every user change. SelectedPolicyChanged is raised only
        /// when AppData.IsDenyBannerOptionChanged is true.
        /// </summary>
        private void cbDenyBanner_CheckedChanged(Object sender, EventArgs e)
        {
            if (!_isUpdate)
            {
                AppData.DenyBanner = cbDenyBanner.Checked;
                if (AppData.IsDenyBannerOptionChanged) AppData.SelectedPolicyChanged = true;
            }
        }

        /// <summary>
        /// Runs whenever this button's state changes, including when the default-page button is
        /// checked.
        /// </summary>
        private void rbCustomBlockPage_CheckedChanged(Object sender, EventArgs e)
        {
            if (rbCustomBlockPage.Checked)
            {
                tText.Enabled = false;
                tbBlockPageUrl.Enabled = true;
            }
            else
            {
                tText.Enabled = true;
                tbBlockPageUrl.Enabled = false;
                // Emptying the URL box outside an update runs tbBlockPageUrl_TextChanged, which
                // stores an empty BlockPageUrl and marks the policy changed, so the default page
                // takes effect.
                tbBlockPageUrl.Text = String.Empty;
            }
        }

        private void tbBlockPageUrl_TextChanged(Object sender, EventArgs e)
        {
            if (!_isUpdate)
            {
                Regex regEx = new Regex(@"^(http://)?(?<url>(www\.)?((([0-9a-z\-]+\.)+([a-z]{2,6}))|([0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}))/?.*)$", RegexOptions.IgnoreCase);
                Match match = regEx.Match(tbBlockPageUrl.Text);

                if (match.Success)
                {
                    epUrl.Clear();
                    AppData.BlockPageUrl = "http://" + match.Groups["url"].Value.ToLower();
                }
                else
                {
                    // Any text that does not match stores an empty URL. The error icon is shown
                    // only for non-empty text, so an empty box silently falls back to the default
                    // page.
                    if (String.IsNullOrEmpty(tbBlockPageUrl.Text))
                    {
                        epUrl.Clear();
                    }
                    else
                    {
                        epUrl.SetError(tbBlockPageUrl, Properties.Resources.S200800);
                    }

                    AppData.BlockPageUrl = String.Empty;
                }

                // Set on every user edit, even when the stored URL ends up the same as before.
                AppData.SelectedPolicyChanged = true;
            }
        }

        /// <summary>
        /// The default policy is refused even when it is not read-only. Any other selected policy
        /// is removed only after the user confirms, and the policy cache is then cleared.
        /// </summary>
        private void lDeletePolicy_LinkClicked(Object sender, EventArgs e)
        {
            if (AppData.SelectedPolicy == AppData.DefaultPolicy)
            {
                MessageForm.Show(Properties.Resources.S600011, Properties.Resources.S200001, MessageFormIcon.Information, MessageFormButtons.OK);
            }
            else if (MessageForm.Show(Properties.Resources.S600010, Properties.Resources.S200006, MessageFormIcon.Warning, MessageFormButtons.YesNo) == DialogResult.Yes)
            {
                AppData.RemovePolicy(AppData.SelectedPolicy);
                AppData.ClearPolicyCache();
            }
        }

        /// <summary>
        /// The handler is attached before ShowDialog, so each change the editor reports while open
        /// is stored in AppData and shown in the selector at once. The using block disposes the
        /// editor after the dialog closes.
        /// </summary>
        private void lEditPolicy_LinkClicked(Object sender, EventArgs e)
        {
            using (PolicyEditor form = new PolicyEditor())
            {
                form.BindPolicy(AppData.SelectedPolicy);

                form.PolicyChanged += delegate(object o, EventArgs args)
                {
                    AppData.UpdatePolicy(form.Policy);
                    // биндинг полиси селектора...
                    policySelector.BindPolicies();
                };

                form.ShowDialog();
            }
        }

        /// <summary>
        /// After confirmation, the selected policy becomes the default. The link is disabled
        /// because the selected and default policies are now the same, and the selector is
        /// repainted.
        /// </summary>
        private void lMakeDefault_LinkClicked(Object sender, EventArgs e)
        {
            if (MessageForm.Show(Properties.Resources.S600012, Properties.Resources.S200006, MessageFormIcon.Question, MessageFormButtons.YesNo) == DialogResult.Yes)
            {
                AppData.DefaultPolicy = AppData.SelectedPolicy;
                lDefaultProfile.Text = AppData.DefaultPolicy.OriginalName;
                lMakeDefault.Enabled = false;
                policySelector.Refresh();
            }
        }

        /// <summary>
        /// Unsaved policy changes are offered for saving first. If either save throws
        /// LocalDBUnauthorizedAccessException, synchronization is abandoned. Answering No, or
        /// having nothing unsaved, still goes on to synchronize.
        /// </summary>
        private void lSynchronizePolicies_LinkClicked(Object sender, EventArgs e)
        {
            if (AppData.SelectedPolicyChanged || AppData.UserPoliciesChanged)
            {
                if (MessageForm.Show(Properties.Resources.S600400, Properties.Resources.S200006, MessageFormIcon.Question, MessageFormButtons.YesNo) == DialogResult.Yes)
                {
                    if (AppData.SelectedPolicyChanged)
                    {
                        try
                        {
                            AppData.SaveSelectedPolicyChanges();
                        }
                        catch (LocalDBUnauthorizedAccessException)
                        {
                            return;
                        }
                    }

                    if (AppData.UserPoliciesChanged)
                    {
                        try
                        {
                            AppData.SaveUserPolicies();
                        }
                        catch (LocalDBUnauthorizedAccessException)
                        {
                            return;
                        }
                    }
                }
            }

            // Completion is posted to this UI thread, which handles it only once ShowDialog starts
            // pumping messages. So _loadingForm is already assigned when
            // bwSynchronizer_RunWorkerCompleted runs, and that handler ends the modal wait.
            BackgroundWorker bwSynchronizer = new BackgroundWorker();
            bwSynchronizer.DoWork += bwSynchronizer_DoWork;
            bwSynchronizer.RunWorkerCompleted += bwSynchronizer_RunWorkerCompleted;
            bwSynchronizer.RunWorkerAsync();

            _loadingForm = new LoadingForm();
            _loadingForm.Status = Fence.Properties.Resources.S300100;
            _loadingForm.ShowDialog();
        }

        /// <summary>
        /// Closing the form returns control from ShowDialog in lSynchronizePolicies_LinkClicked. An
        /// exception from the synchronizer arrives in e.Error and is reported only with a general
        /// message.
        /// </summary>
        private void bwSynchronizer_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            _loadingForm.Close();

            if (e.Error != null)
            {
                MessageForm.Show(Properties.Resources.S600401, Properties.Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK);
            }
        }

        /// <summary>
        /// Runs on a worker thread, so it must not touch any control on this tab.
        /// </summary>
        private void bwSynchronizer_DoWork(Object sender, DoWorkEventArgs e)
        {
            PolicySynchronizer.Synchronize();
        }

        /// <summary>
        /// Wired to the proxy settings link. After the dialog closes, the switch is rebuilt from
        /// AppData under _isUpdate, so fsProxySettings_CheckedChanged neither reopens the dialog
        /// nor clears the proxies.
        /// </summary>
        private void bProxySettings_Click(Object sender, EventArgs e)
        {
            using (var form = new ProxySettings())
            {
                form.ShowDialog();
            }

            _isUpdate = true;
            fsProxySettings.State = AppData.HttpProxyAddress == String.Empty && AppData.HttpsProxyAddress == String.Empty ? SwitchState.Off : SwitchState.On;
            _isUpdate = false;
        }

        /// <summary>
        /// Opens the password dialog modally; nothing on this tab reads its result.
        /// </summary>
        private void lChangePassword_LinkClicked(Object sender, EventArgs e)
        {
            using (var form = new ChangePassword())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on every layout pass and keeps the default-policy label and the make-default link
        /// in step with AppData, even without a cache event.
        /// </summary>
        private void SettingsTab_Layout(Object sender, LayoutEventArgs e)
        {
            lMakeDefault.Enabled = AppData.SelectedPolicy != AppData.DefaultPolicy;
            lDefaultProfile.Text = AppData.DefaultPolicy.OriginalName;
        }

        /// <summary>
        /// The language is written to the filter before the restart prompt, so it is stored even
        /// when the user declines to restart. Index 0 stores 2 and index 1 stores 1. On restart,
        /// unsaved policy changes may be saved first; if saving throws, the restart is skipped.
        /// </summary>
        private void cbLanguage_SelectedIndexChanged(Object sender, EventArgs e)
        {
            if (_isUpdate) return;

            var f = new FilterClass();
            f.Init();
            f.Language = cbLanguage.SelectedIndex == 0 ? 2 : 1;
            f.Disconect();

            if (MessageForm.Show(Properties.Resources.S800015, Properties.Resources.S200001, MessageFormIcon.Information, MessageFormButtons.YesNo) == DialogResult.Yes)
            {
                if (AppData.SelectedPolicyChanged && MessageForm.Show(Properties.Resources.S500100, Properties.Resources.S200006, MessageFormIcon.Question, MessageFormButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        AppData.SaveSelectedPolicyChanges();
                    }
                    catch
                    { 
                        return; 
                    }
                }
                App.Restart();
            }
        }

        /// <summary>
        /// Unlike most switches, every user toggle marks the policy changed, with no comparison
        /// against the stored value.
        /// </summary>
        private void fsAlarm_CheckedChanged(Object sender, EventArgs e)
        {
            if (!_isUpdate)
            {
                AppData.Alarm = fsAlarm.State == SwitchState.On;
                AppData.SelectedPolicyChanged = true;
            }
        }

        private void fsScreenshots_CheckedChanged(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only user edits that differ from AppData are stored. The policy is marked changed only
        /// when AppData.IsOffTimeChanged is true.
        /// </summary>
        private void dtpOffTime_ValueChanged(Object sender, EventArgs e)
        {
            if (!_isUpdate && AppData.OffTime != dtpOffTime.Value)
            {
                AppData.OffTime = dtpOffTime.Value;
                if (AppData.IsOffTimeChanged) AppData.SelectedPolicyChanged = true;
            }
        }

        /// <summary>
        /// The index is cast straight to OffModeType, which relies on the item order built in Load.
        /// Resetting the picker to MinDate runs dtpOffTime_ValueChanged with the guard off, so
        /// OffTime is also overwritten whenever the mode changes.
        /// </summary>
        private void cbStandbyMode_SelectedIndexChanged(Object sender, EventArgs e)
        {
            if (!_isUpdate && AppData.OffMode != (AppData.OffModeType)cbStandbyMode.SelectedIndex)
            {
                AppData.OffMode = (AppData.OffModeType)cbStandbyMode.SelectedIndex;
                dtpOffTime.Enabled = AppData.OffMode != AppData.OffModeType.Online;
                dtpOffTime.Value = dtpOffTime.MinDate;
                if (AppData.IsOffModeChanged) AppData.SelectedPolicyChanged = true;
            }
        }

        /// <summary>
        /// This handler and the next four set the active flag of an AppData event sender looked up
        /// by name. The names must match those read in Load and AppData_PolicyCacheCleared, and
        /// every user toggle marks the policy changed.
        /// </summary>
        private void fsPassword_CheckedChanged(Object sender, EventArgs e)
        {
            if (!_isUpdate)
            {
                AppData.GetEventSenderByEventName("Local\\B8D7DE41-5A1B-4750-8F7A-2A16263D18F6").IsSenderActive = fsPassword.State == SwitchState.On;
                AppData.SelectedPolicyChanged = true;
            }
        }

        private void fsFilterOff_CheckedChanged(Object sender, EventArgs e)
        {
            if (!_isUpdate)
            {
                AppData.GetEventSenderByEventName("Local\\F50B5783-7A27-411E-BFE6-9D1294B549EE").IsSenderActive = fsFilterOff.State == SwitchState.On;
                AppData.SelectedPolicyChanged = true;
            }
        }

        private void fsProfileSettings_CheckedChanged(Object sender, EventArgs e)
        {
            if (!_isUpdate)
            {
                AppData.GetEventSenderByEventName("Local\\A7DE1649-D2B6-4E93-B4CC-2AFF62449143").IsSenderActive = fsProfileSettings.State == SwitchState.On;
                AppData.SelectedPolicyChanged = true;
            }
        }

        private void fsChangeProfile_CheckedChanged(Object sender, EventArgs e)
        {
            if (!_isUpdate)
            {
                AppData.GetEventSenderByEventName("Local\\6D084018-41AC-4516-A866-6B74BDB94942").IsSenderActive = fsChangeProfile.State == SwitchState.On;
                AppData.SelectedPolicyChanged = true;
            }
        }

        private void fsGroupPolicyChanged_CheckedChanged(Object sender, EventArgs e)
        {
            if (!_isUpdate)
            {
                AppData.GetEventSenderByEventName("Local\\CEA4D059-982A-4E82-9624-6D3B2227A3AC").IsSenderActive = fsGroupPolicyChanged.State == SwitchState.On;
                AppData.SelectedPolicyChanged = true;
            }
        }
    }
}
