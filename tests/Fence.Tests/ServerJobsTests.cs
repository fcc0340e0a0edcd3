using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Fence.Controls;
using Fence.Engine;
using Fence.Engine.Modules;
using Fence.Pages;
using Xunit;
using static Fence.Tests.TestHelpers;

namespace Fence.Tests
{
    /// <summary>
    /// The client's jobs with its server, each against a GateServer stand-in of its own:
    /// registration, the parental password, the refused licence, error reports, server messages,
    /// notifications and policy synchronisation.
    /// </summary>
    public class ServerJobsTests
    {
        private const string PASSWORD = "secret1";

        static ServerJobsTests()
        {
            UseClient();
            // The two watchers AppData.Init starts for these jobs.
            Watch("WatchForEvents");
            Watch("WatchPopupMessages");
        }

        [Fact]
        public void NewAccountIsConfirmedAndItsNameIsThenTaken()
        {
            using (GateServerProcess server = new GateServerProcess())
            {
                string nick = RegisterNick();
                OnUi(() =>
                {
                    using (ConfirmationForm form = new ConfirmationForm())
                    {
                        form.Email = nick + "@example.ru";
                        Assert.Equal(new[] { "Адрес ещё не подтверждён. Перейдите по ссылке из письма." }, Answer(DialogResult.OK, () => Call(form, "bCheck_Click", null, EventArgs.Empty)));
                        new WebClient().DownloadString(server.WaitFor("подтвердите адрес по ссылке").Split(' ').Last());
                        Call(form, "bCheck_Click", null, EventArgs.Empty);
                        Assert.Equal(DialogResult.OK, form.DialogResult);
                    }
                    using (Register page = new Register())
                    {
                        Fill(page, nick, "other-example.ru");
                        Call(page, "bRegister_Click", null, EventArgs.Empty);
                        Assert.Equal(Text("S100105"), Get<Control>(page, "lWrongEmail").Text);
                        Fill(page, nick, "other@example.ru");
                        Call(page, "bRegister_Click", null, EventArgs.Empty);
                        Assert.Equal(Text("S100114"), Get<Control>(page, "lWrongUserNick").Text);
                    }
                });
                string licence;
                // Signing in to the account: a wrong password is refused as such, the right one as a licence call.
                Assert.Equal(GetLicenseResult.WrongAccount, GateClient.GetSetupKey(nick + "@example.ru", "wrong1", "pc", AppData.FilterType, AppData.FilterVersion, out licence));
                Assert.Equal(GetLicenseResult.Error, GateClient.GetSetupKey(nick + "@example.ru", PASSWORD, "pc", AppData.FilterType, AppData.FilterVersion, out licence));
            }
        }

        [Fact]
        public void ParentalPasswordThatIsNotCachedIsCheckedByTheServer()
        {
            using (GateServerProcess server = new GateServerProcess())
            {
                string email = Account(server);
                LocalDB.PasswordCache = null;
                OnUi(() =>
                {
                    using (OpenFromTray popup = new OpenFromTray())
                    {
                        Call(popup, "bRun_Click", null, EventArgs.Empty);
                        Assert.Equal(Text("S100400"), Get<Control>(popup, "lWrongPassword").Text);
                        Get<Control>(popup, "tPassword").Text = "wrong1";
                        Call(popup, "bRun_Click", null, EventArgs.Empty);
                        Assert.Equal(Text("S100407"), Get<Control>(popup, "lWrongPassword").Text);
                    }
                    using (StopFilterFromTray popup = new StopFilterFromTray())
                    {
                        Get<Control>(popup, "tPassword").Text = PASSWORD;
                        Call(popup, "bStopFilter_Click", null, EventArgs.Empty);
                        Assert.Equal(string.Empty, Get<Control>(popup, "lWrongPassword").Text);
                    }
                });
                Assert.NotNull(server.WaitFor("Вход " + email + ": отказ"));
                Assert.Equal(PASSWORD, LocalDB.PasswordCache);

                LocalDB.PasswordCache = null;
                server.Stop();
                OnUi(() =>
                {
                    using (OpenFromTray popup = new OpenFromTray())
                    {
                        Get<Control>(popup, "tPassword").Text = PASSWORD;
                        Assert.Equal(new[] { Text("S700106") }, Answer(DialogResult.OK, () => Call(popup, "bRun_Click", null, EventArgs.Empty)));
                    }
                });
                Assert.Null(LocalDB.PasswordCache);
            }
        }

        [Fact]
        public void ForgottenPasswordIsMailedAndThenChanged()
        {
            using (GateServerProcess server = new GateServerProcess())
            {
                string email = Account(server);
                LocalDB.PasswordCache = PASSWORD;
                OnUi(() =>
                {
                    using (RestorePassword page = new RestorePassword())
                    {
                        Assert.Equal(new[] { Text("S100402", email) }, Answer(DialogResult.OK, () => Call(page, "bApply_Click", null, EventArgs.Empty)));
                    }
                    Assert.Null(LocalDB.PasswordCache);
                    using (ChangePassword page = new ChangePassword())
                    {
                        Get<Control>(page, "tOldPassword").Text = "wrong1";
                        Get<Control>(page, "tNewPassword").Text = Get<Control>(page, "tNewPasswordConfirm").Text = "secret2";
                        Call(page, "bApply_Click", null, EventArgs.Empty);
                        Assert.Equal(Text("S100001"), Get<Control>(page, "lWrongOldPassword").Text);
                        Get<Control>(page, "tOldPassword").Text = PASSWORD;
                        Assert.Equal(new[] { Text("S100600") }, Answer(DialogResult.OK, () => Call(page, "bApply_Click", null, EventArgs.Empty)));
                    }
                });
                Assert.NotNull(server.WaitFor("Письмо для " + email + ": ваш пароль " + PASSWORD));
                Assert.Equal("secret2", LocalDB.PasswordCache);
                Assert.Equal(AuthorizationResult.Done, GateClient.Authorize(email, "secret2"));
            }
        }

        /// <summary>
        /// The licence list, linking and the card are refused; the activation form says there is
        /// no licence. (The licence service proxy can't read its address in a test's AppDomain
        /// under Mono, so the expiry check is not run here.)
        /// </summary>
        [Fact]
        public void EveryLicenceCallIsRefused()
        {
            using (GateServerProcess server = new GateServerProcess())
            {
                string guid = AppData.FilterGuid;
                OnUi(() =>
                {
                    using (ActivationForm form = new ActivationForm())
                    {
                        Call(form, "ActivationForm_Load", form, EventArgs.Empty);
                        Assert.Equal("Лицензия не активирована. Список лицензий учётной записи получить не удалось.", Get<Control>(form, "lStatus").Text);
                        Assert.False(Get<Control>(form, "bLink").Enabled);
                        ActivationCard card = Get<ActivationCard>(form, "card");
                        Get<Control>(card, "tbN1").Text = "1234";
                        Get<Control>(card, "tbN2").Text = "5678";
                        Get<Control>(card, "tbPwd").Text = "ABC123";
                        Assert.Equal(new[] { Text("S600101") }, Answer(DialogResult.OK, () => Call(card, "bActivate_Click", null, EventArgs.Empty)));
                    }
                });
                Assert.NotNull(server.WaitFor("Лицензия: ActivateCard - отказ"));
                Assert.Equal(SetLicenseResult.NoLicense, GateClient.SetLicense(guid, 1));
            }
        }

        [Fact]
        public void ErrorReportReachesTheServerWithTheParentsWords()
        {
            using (GateServerProcess server = new GateServerProcess())
            {
                string id = Nick();
                OnUi(() =>
                {
                    using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
                    {
                        timer.Interval = 50;
                        timer.Tick += (s, e) =>
                        {
                            foreach (ErrorReport form in Application.OpenForms.OfType<ErrorReport>().Where(f => f.Visible).ToList())
                            {
                                timer.Stop();
                                Get<Control>(form, "tDescription").Text = "Открыл настройки " + id;
                                Call(form, "bApply_Click", null, EventArgs.Empty);
                            }
                        };
                        timer.Start();
                        ErrorReport.Show(new InvalidOperationException("Сбой " + id));
                    }
                });
                Assert.Contains("Сбой " + id, server.WaitFor("Отчёт об ошибке от " + AppData.FilterGuid));
                Assert.NotNull(server.WaitFor("Комментарий: Открыл настройки " + id));
            }
        }

        /// <summary>
        /// What the server holds for this client comes as ServerMessageLoaded, which the main
        /// window shows in its PopupMessageForm, the last message first.
        /// </summary>
        [Fact]
        public void ServerMessagesForThisClientAreRaised()
        {
            using (GateServerProcess server = new GateServerProcess())
            {
                string cid = AppData.FilterGuid;
                foreach (string header in new[] { "Первое", "Второе" })
                {
                    new WebClient().DownloadString(string.Format("http://127.0.0.1:{0}/admin/message?cid={1}&header={2}&text={3}", server.Port, cid, Uri.EscapeDataString(header), Uri.EscapeDataString(header + " сообщение")));
                }
                List<string> raised = new List<string>();
                EventHandler<ServerMessageEventArgs> handler = (s, e) =>
                {
                    lock (raised)
                    {
                        raised.Add(e.Header + ": " + e.Message);
                        Monitor.PulseAll(raised);
                    }
                };
                AppData.ServerMessageLoaded += handler;
                try
                {
                    AppData.CheckServerCommands(AppData.GetFilter());
                    lock (raised)
                    {
                        while (raised.Count < 2 && Monitor.Wait(raised, 10000))
                        {
                        }
                    }
                }
                finally
                {
                    AppData.ServerMessageLoaded -= handler;
                }
                Assert.Equal(new[] { "Второе: Второе сообщение", "Первое: Первое сообщение" }, raised);
            }
        }

        /// <summary>
        /// The main window waits for the popup to close before it shows the next message; each
        /// close lets one message through.
        /// </summary>
        [Fact]
        public void ClosingTheMessagePopupReleasesOneWaitingMessage()
        {
            OnUi(() =>
            {
                using (PopupMessageForm popup = new PopupMessageForm())
                using (EventWaitHandle closed = EventWaitHandle.OpenExisting(PopupMessageForm.EVENT_POPUP_MESSAGE_CLOSED))
                {
                    popup.Show();
                    popup.Close();
                    Assert.True(closed.WaitOne(0));
                    Assert.False(closed.WaitOne(0));
                }
            });
        }

        /// <summary>
        /// The engine's events reach the server only for the notifications switched on; a wrong
        /// password is reported at the third try.
        /// </summary>
        [Fact]
        public void NotificationsAreSentWhenSwitchedOn()
        {
            using (GateServerProcess server = new GateServerProcess())
            {
                string email = Account(server);
                LocalDB.PasswordCache = PASSWORD;
                IEventSender stop = AppData.GetEventSenderByEventName(AppData.EVENT_STOP_FILTER);
                IEventSender settings = AppData.GetEventSenderByEventName(AppData.EVENT_POLICY_SETTINGS_CHANGED);
                IEventSender password = AppData.GetEventSenderByEventName(AppData.EVENT_WRONG_PASSWORD_PASSED);
                try
                {
                    stop.IsSenderActive = false;
                    settings.IsSenderActive = password.IsSenderActive = true;
                    AppData.CreateAndSetEvent(AppData.EVENT_STOP_FILTER);
                    AppData.CreateAndSetEvent(AppData.EVENT_POLICY_SETTINGS_CHANGED);
                    Assert.NotNull(server.WaitFor("Уведомление a7de1649-d2b6-4e93-b4cc-2aff62449143 для " + email));
                    Assert.Null(server.WaitFor("Уведомление f50b5783", 0));

                    stop.IsSenderActive = true;
                    AppData.CreateAndSetEvent(AppData.EVENT_STOP_FILTER);
                    Assert.NotNull(server.WaitFor("Уведомление f50b5783-7a27-411e-bfe6-9d1294b549ee для " + email));

                    bool right;
                    for (int i = 0; i < 3; i++)
                    {
                        Assert.Null(server.WaitFor("Уведомление b8d7de41", 0));
                        AppData.CheckPassword("wrong1", out right);
                        Thread.Sleep(500);
                    }
                    Assert.NotNull(server.WaitFor("Уведомление b8d7de41-5a1b-4750-8f7a-2a16263d18f6 для " + email));
                }
                finally
                {
                    stop.IsSenderActive = settings.IsSenderActive = password.IsSenderActive = false;
                }
            }
        }

        /// <summary>
        /// Every local policy goes to the server; its answer is applied and the synchronised
        /// state kept; a server that is down leaves a web request error.
        /// </summary>
        [Fact]
        public void PoliciesAreSynchronizedWithTheServer()
        {
            using (GateServerProcess server = new GateServerProcess())
            {
                LocalDB.PasswordCache = PASSWORD;
                // The request carries each new policy's settings in its address, which System.Uri
                // caps at 65519 characters; the policies other tests left count as sent already.
                LocalDB.SetSynchronizedPolicies(AppData.Policies.Where(p => p.Id != AppData.DefaultPolicy.Id)
                    .ToDictionary(p => p.Id, p => new Fence.Engine.Entities.SynchPolicy(p).GetHash()));
                PolicySynchronizer.Synchronize();
                Assert.NotNull(server.WaitFor(string.Format("Синхронизация {0} (пароль есть): получено профилей {1}", AppData.FilterGuid, AppData.Policies.Count)));
                Assert.Equal(AppData.DefaultPolicy.Id, LocalDB.SynchronizedDefaultPolicy);
                Assert.Equal(AppData.Policies.Select(p => p.Id).OrderBy(id => id), LocalDB.GetSynchronizedPolicies().Keys.OrderBy(id => id));
                Assert.Equal(PASSWORD, LocalDB.PasswordCache);

                server.Stop();
                Assert.Throws<PolicySynchronizerWebRequestException>(() => PolicySynchronizer.Synchronize());
            }
        }

        private static string Nick()
        {
            return "u" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>
        /// A new account, not yet confirmed; returns its nick.
        /// </summary>
        private static string RegisterNick()
        {
            string nick = Nick();
            Assert.Equal(RegistrationResult.Done, GateClient.RegisterUser(nick, "Ivan", "Petrov", nick + "@example.ru", PASSWORD));
            return nick;
        }

        /// <summary>
        /// A new confirmed account, whose e-mail the client then holds as the engine does after
        /// registration.
        /// </summary>
        private static string Account(GateServerProcess server)
        {
            string nick = RegisterNick();
            new WebClient().DownloadString(string.Format("http://127.0.0.1:{0}/confirm?email={1}@example.ru", server.Port, nick));
            AppData.Email = nick + "@example.ru";
            return AppData.Email;
        }

        private static void Fill(Register page, string nick, string email)
        {
            Get<Control>(page, "tUserNick").Text = nick;
            Get<Control>(page, "tUserName").Text = "Olga";
            Get<Control>(page, "tUserLastName").Text = "Petrova";
            Get<Control>(page, "tUserEmail").Text = email;
            Get<Control>(page, "tPassword").Text = Get<Control>(page, "tPasswordConfirm").Text = PASSWORD;
        }
    }
}
