using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Fence.Controls;
using Fence.Engine;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Fence.Pages;
using FilteringCLI;
using Xunit;
using static Fence.Tests.TestHelpers;

namespace Fence.Tests
{
    /// <summary>
    /// The Users, System and Settings tabs through their own handlers, each shown in a form on a UI
    /// thread of its own and saved with its Apply button, and the /removepassword page.
    /// </summary>
    public class UsersSystemSettingsTests
    {
        /// <summary>
        /// The System tab's switches in the order of their ids 1 to 7.
        /// </summary>
        private static readonly string[] SystemSwitches = { "fsTaskMngr", "fsNetwork", "fsRegEdit", "fsControlPanel", "fsRunFromStart", "fsSearch", "fsConcealMode" };

        private static readonly string[] NotificationSwitches = { "fsPassword", "fsProfileSettings", "fsChangeProfile", "fsFilterOff", "fsGroupPolicyChanged" };

        static UsersSystemSettingsTests()
        {
            UseClient();
        }

        /// <summary>
        /// New groups are numbered on, get the default policy and are stored by Apply; a group never
        /// stored is simply dropped. The account stands for one WMI would list on Windows.
        /// </summary>
        [Fact]
        public void UsersTabGroupsAccountsAndGivesTheGroupAPolicy()
        {
            UserInfo masha = new UserInfo("masha") { SID = "S-1-5-21-7-7-7-1001" };
            Policy selected = AppData.SelectedPolicy;
            Policy school = new Policy(Guid.NewGuid(), "Школа", false);
            AppData.AddPolicy(school);
            AppData.SelectedPolicy = selected;
            object accounts = SetLocalAccounts(masha);
            try
            {
                OnUi(() => Show(new UsersTab(), tab =>
                {
                    Wait(Get<BackgroundWorker>(tab, "bwLoadUsers"));
                    ListView groups = Get<ListView>(tab, "lvGroups");
                    ListView users = Get<ListView>(tab, "lvUsers");
                    int before = groups.Items.Count;
                    Call(tab, "btnNewGroup_Click", null, EventArgs.Empty);
                    Call(tab, "btnNewGroup_Click", null, EventArgs.Empty);
                    Call(tab, "btnNewGroup_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "Новая группа", "Новая группа 2", "Новая группа 3" }, groups.Items.Cast<ListViewItem>().Skip(before).Select(i => i.Text));
                    Call(tab, "btnDelete_Click", null, EventArgs.Empty);
                    groups.Items[before + 1].Selected = true;
                    Call(tab, "lvGroups_AfterLabelEdit", null, new LabelEditEventArgs(before + 1, "Дети"));
                    Assert.Equal(new[] { "masha" }, users.Items.Cast<ListViewItem>().Select(i => i.Text));
                    users.Items[0].Checked = true;
                    Get<ComboBox>(tab, "cbPolicies").SelectedItem = school;
                    Apply(tab);
                    Assert.Equal(AppData.DefaultPolicy.Id, EngineGroup("Новая группа").Policy.Params.m_idPolicy);
                    Assert.Empty(Sids(EngineGroup("Новая группа")));
                    Assert.Equal(school.Id, EngineGroup("Дети").Policy.Params.m_idPolicy);
                    Assert.Equal(new[] { masha.SID }, Sids(EngineGroup("Дети")));
                    Assert.Null(EngineGroup("Новая группа 3"));

                    users.Items[0].Checked = false;
                    Apply(tab);
                    Assert.Empty(Sids(EngineGroup("Дети")));
                    Call(tab, "btnDelete_Click", null, EventArgs.Empty);
                    tab.FillForm();
                    Wait(Get<BackgroundWorker>(tab, "bwLoadUsers"));
                    Assert.DoesNotContain("Дети", groups.Items.Cast<ListViewItem>().Select(i => i.Text));
                    groups.Items[before].Selected = true;
                    Call(tab, "btnDelete_Click", null, EventArgs.Empty);
                    Apply(tab);
                    Assert.Null(EngineGroup("Дети"));
                    Assert.Null(EngineGroup("Новая группа"));
                }));
            }
            finally
            {
                SetLocalAccounts(accounts);
                AppData.RemovePolicy(school);
                AppData.SelectedPolicy = selected;
            }
        }

        /// <summary>
        /// An account is in one group at most: ticking it in another group asks first; No leaves it
        /// where it was, Yes moves it.
        /// </summary>
        [Fact]
        public void TickingAnAccountOfAnotherGroupAsksBeforeMovingIt()
        {
            UserInfo petya = new UserInfo("petya") { SID = "S-1-5-21-7-7-7-1002" };
            object accounts = SetLocalAccounts(petya);
            try
            {
                OnUi(() => Show(new UsersTab(), tab =>
                {
                    Wait(Get<BackgroundWorker>(tab, "bwLoadUsers"));
                    ListView groups = Get<ListView>(tab, "lvGroups");
                    ListView users = Get<ListView>(tab, "lvUsers");
                    Call(tab, "btnNewGroup_Click", null, EventArgs.Empty);
                    Call(tab, "btnNewGroup_Click", null, EventArgs.Empty);
                    ListViewItem first = groups.Items[groups.Items.Count - 2], second = groups.Items[groups.Items.Count - 1];
                    GroupInfo a = (GroupInfo)first.Tag, b = (GroupInfo)second.Tag;
                    first.Selected = true;
                    users.Items[0].Checked = true;
                    second.Selected = true;
                    Assert.Equal(Text("S600007", petya, a.Name), users.Items[0].Text);

                    Assert.Equal(new[] { Text("S600009", "petya", a.Name, b.Name) }, Answer(DialogResult.No, () => users.Items[0].Checked = true));
                    Assert.Equal(new[] { petya }, a.Users);
                    Assert.Empty(b.Users);

                    // Mono keeps the box ticked after No, so the list is drawn again first.
                    first.Selected = true;
                    second.Selected = true;
                    Answer(DialogResult.Yes, () => users.Items[0].Checked = true);
                    Assert.Empty(a.Users);
                    Assert.Equal(new[] { petya }, b.Users);
                    Assert.Equal("petya", users.Items[0].Text);

                    Call(tab, "btnDelete_Click", null, EventArgs.Empty);
                    first.Selected = true;
                    Call(tab, "btnDelete_Click", null, EventArgs.Empty);
                    AppData.UserPoliciesChanged = false;
                }));
            }
            finally
            {
                SetLocalAccounts(accounts);
            }
        }

        /// <summary>
        /// Without WMI and a domain, as here, the tab offers the computer's accounts alone, and the
        /// failed WMI query leaves their list empty.
        /// </summary>
        [Fact]
        public void WithoutWmiOrADomainTheComputerAccountsAreAnEmptyList()
        {
            UsersProvider local = (UsersProvider)Assert.Single(Users.GetProviders());
            Assert.Equal(ProviderType.LocalAccounts, local.ProviderType);
            Assert.Equal(Text("S901907"), local.DisplayName);
            Assert.Empty(local.GetAccounts());
        }

        [Fact]
        public void SystemSwitchesAreSavedToThePolicy()
        {
            Guid policy = AppData.SelectedPolicy.Id;
            SystemPropertyClass engine = new SystemPropertyClass();
            Func<bool[]> saved = () => new[]
            {
                engine.GetBlockTaskManager(policy), engine.GetBlockNetwork(policy), engine.GetBlockRegistryEditor(policy),
                engine.GetBlockControlPanel(policy), engine.GetBlockRunProgram(policy), engine.GetBlockStartSearch(policy),
                AppData.GetFilter().GetConcealMode(policy)
            };
            // Read once at start by App.Main.
            Assert.False(AppData.ConcealMode);
            OnUi(() => Show(new SystemConstraintsTab(), tab =>
            {
                Wait(Get<BackgroundWorker>(tab, "bwFolderTreeGenerator"));
                Assert.Equal(new bool[7], saved());
                foreach (string name in SystemSwitches)
                {
                    Get<FenceSwitch>(tab, name).State = SwitchState.On;
                }
                Apply(tab);
                Assert.Equal(Enumerable.Repeat(true, 7), saved());
                Assert.True(AppData.ConcealMode);
                foreach (string name in SystemSwitches)
                {
                    Get<FenceSwitch>(tab, name).State = SwitchState.Off;
                }
                Apply(tab);
                Assert.Equal(new bool[7], saved());
            }));
        }

        /// <summary>
        /// The client's own programs and a name already listed are not added; Delete takes a
        /// program off.
        /// </summary>
        [Fact]
        public void ProgramsAreBlockedAndUnblocked()
        {
            Guid policy = AppData.SelectedPolicy.Id;
            OnUi(() => Show(new SystemConstraintsTab(), tab =>
            {
                Wait(Get<BackgroundWorker>(tab, "bwFolderTreeGenerator"));
                foreach (string name in new[] { "game.exe", "PCFSERVICE.EXE", "game.exe", "chat.exe" })
                {
                    Get<Control>(tab, "tbProcesses").Text = name;
                    Call(tab, "bAddProccess_Click", null, EventArgs.Empty);
                }
                Apply(tab);
                Assert.Equal(new[] { "game.exe", "chat.exe" }, Processes(policy).Select(p => p.m_name));
                Assert.All(Processes(policy), p => Assert.Equal(ProcessesAccess.BLOCK, p.m_access));

                DataGridView grid = Get<DataGridView>(tab, "controlledProcesses");
                Call(tab, "controlledProcesses_CellContentClick", null, new DataGridViewCellEventArgs(2, 0));
                Assert.Equal(new object[] { "chat.exe" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                Apply(tab);
                Assert.Equal(new[] { "chat.exe" }, Processes(policy).Select(p => p.m_name));
                Call(tab, "controlledProcesses_CellContentClick", null, new DataGridViewCellEventArgs(2, 0));
                Apply(tab);
                Assert.Empty(Processes(policy));
            }));
        }

        /// <summary>
        /// Apply writes a program edit once; Cancel drops a pending one and shows the engine's list
        /// again; neither is written by a later Apply of a switch.
        /// </summary>
        [Fact]
        public void ProgramEditsAreWrittenOnceAndCancelDropsThem()
        {
            Guid policy = AppData.SelectedPolicy.Id;
            SystemPropertyClass engine = new SystemPropertyClass();
            OnUi(() => Show(new SystemConstraintsTab(), tab =>
            {
                Wait(Get<BackgroundWorker>(tab, "bwFolderTreeGenerator"));
                DataGridView grid = Get<DataGridView>(tab, "controlledProcesses");
                FenceSwitch block = Get<FenceSwitch>(tab, SystemSwitches[0]);
                Get<Control>(tab, "tbProcesses").Text = "game.exe";
                Call(tab, "bAddProccess_Click", null, EventArgs.Empty);
                Apply(tab);
                // The engine's list changes elsewhere (a sync); an Apply of a switch keeps it.
                engine.PutProcesses(1, new[] { new LIST_PROCESSES { m_name = "chat.exe", m_access = ProcessesAccess.BLOCK } }, policy);
                block.State = SwitchState.On;
                Apply(tab);
                Assert.Equal(new[] { "chat.exe" }, Processes(policy).Select(p => p.m_name));

                Call(tab, "controlledProcesses_CellContentClick", null, new DataGridViewCellEventArgs(2, 0));
                Assert.Equal(0, grid.RowCount);
                Call(Get<ControlPanel>(tab, "uControl"), "bCancel_Click", null, EventArgs.Empty);
                Assert.Equal(new object[] { "chat.exe" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                block.State = SwitchState.Off;
                Apply(tab);
                Assert.Equal(new[] { "chat.exe" }, Processes(policy).Select(p => p.m_name));

                Call(tab, "controlledProcesses_CellContentClick", null, new DataGridViewCellEventArgs(2, 0));
                Apply(tab);
                Assert.Empty(Processes(policy));
            }));
        }

        /// <summary>
        /// A picked folder joins the tree fully blocked and its menu sets its access in the policy's
        /// list, the list Apply hands to netpolice_s.exe. A folder sits under the nearest listed
        /// folder that holds it.
        /// </summary>
        [Fact]
        public void FoldersJoinTheTreeAndGetAnAccess()
        {
            string folder = Path.Combine(TestStore.Root, "usb");
            Directory.CreateDirectory(folder);
            List<LIST_DEVICES> devices = AppData.SelectedPolicy.Devices;
            List<LIST_DEVICES> before = devices.ToList();
            try
            {
                OnUi(() => Show(new SystemConstraintsTab(), tab =>
                {
                    BackgroundWorker worker = Get<BackgroundWorker>(tab, "bwFolderTreeGenerator");
                    TreeView tree = Get<TreeView>(tab, "controlledFolders");
                    Wait(worker);
                    Get<FolderBrowserDialog>(tab, "chooseFolder").SelectedPath = folder;
                    When<Form>(dialog => dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick(), () => Call(tab, "bFilesAndFolders_Click", null, EventArgs.Empty));
                    Wait(worker);
                    Assert.Contains(new LIST_DEVICES { m_name = folder, m_access = DevicesAccess.ALL_BLOCK }, devices);
                    tree.SelectedNode = tree.Nodes.Find(folder, false).Single();
                    Assert.Equal(0, tree.SelectedNode.ImageIndex);
                    Call(tab, "allow_Click", null, EventArgs.Empty);
                    Assert.Equal(2, tree.SelectedNode.ImageIndex);
                    // The tree is built again on the worker, which sorts the list.
                    Wait(worker);
                    Assert.Equal(DevicesAccess.ALLOW, devices.Single(d => d.m_name == folder).m_access);
                    Assert.True(AppData.IsControlledDevicesListChanged);

                    devices.Add(new LIST_DEVICES { m_name = @"C:\Games\Saves", m_access = DevicesAccess.ONE_BLOCK });
                    devices.Add(new LIST_DEVICES { m_name = @"C:\Games", m_access = DevicesAccess.ALL_BLOCK });
                    devices.Add(new LIST_DEVICES { m_name = @"C:\Games\Saves\Old", m_access = DevicesAccess.ALLOW });
                    Call(tab, "FillSystemConstraints", true);
                    Wait(worker);
                    TreeNode games = tree.Nodes.Find(@"C:\Games", false).Single();
                    TreeNode saves = games.Nodes.Cast<TreeNode>().Single();
                    Assert.Equal(@"C:\Games\Saves", saves.Name);
                    Assert.Equal(new[] { @"C:\Games\Saves\Old" }, saves.Nodes.Cast<TreeNode>().Select(n => n.Name));
                    Assert.Equal(new[] { 0, 1, 2 }, new[] { games.ImageIndex, saves.ImageIndex, saves.Nodes[0].ImageIndex });
                }));
            }
            finally
            {
                devices.Clear();
                devices.AddRange(before);
                AppData.IsControlledDevicesListChanged = false;
                AppData.SelectedPolicyChanged = false;
            }
        }

        [Fact]
        public void ProxyIsSetFromTheSettingsTabAndClearedByItsSwitch()
        {
            OnUi(() => Show(new SettingsTab(), tab =>
            {
                FenceSwitch proxy = Get<FenceSwitch>(tab, "fsProxySettings");
                When<ProxySettings>(form =>
                {
                    Get<Control>(form, "tbHttpAddress").Text = "http://proxy.local";
                    Get<Control>(form, "tbHttpPort").Text = "3128";
                    Call(form, "bApply_Click", null, EventArgs.Empty);
                }, () => proxy.State = SwitchState.On);
                Assert.Equal(SwitchState.On, proxy.State);
                Assert.Equal(new object[] { "proxy.local", 3128, "proxy.local", 3128 }, EngineProxies());

                proxy.State = SwitchState.Off;
                Assert.Equal(new object[] { string.Empty, 0, string.Empty, 0 }, EngineProxies());

                // Host names are matched whatever their case.
                When<ProxySettings>(form =>
                {
                    Get<Control>(form, "tbHttpAddress").Text = "Proxy.Local";
                    Get<Control>(form, "tbHttpPort").Text = "3128";
                    Call(form, "bApply_Click", null, EventArgs.Empty);
                    // A refused address would leave the dialog open.
                    form.Close();
                }, () => proxy.State = SwitchState.On);
                Assert.Equal(new object[] { "Proxy.Local", 3128, "Proxy.Local", 3128 }, EngineProxies());
                proxy.State = SwitchState.Off;
            }));
        }

        /// <summary>
        /// A port must be 1 to 65535; a refused one is marked and the dialog stays open with nothing
        /// saved.
        /// </summary>
        [Theory]
        [InlineData("", null)]
        [InlineData("0", null)]
        [InlineData("65536", null)]
        [InlineData("3128", "")]
        [InlineData("3128", "70000")]
        public void AProxyWithoutAValidPortIsRefused(string httpPort, string httpsPort)
        {
            OnUi(() =>
            {
                using (ProxySettings form = new ProxySettings())
                {
                    form.Show();
                    Get<Control>(form, "tbHttpAddress").Text = "proxy.local";
                    Get<Control>(form, "tbHttpPort").Text = httpPort;
                    if (httpsPort != null)
                    {
                        Get<CheckBox>(form, "cbAnother").Checked = true;
                        Get<Control>(form, "tbHttpsAddress").Text = "sproxy.local";
                        Get<Control>(form, "tbHttpsPort").Text = httpsPort;
                    }
                    Call(form, "bApply_Click", null, EventArgs.Empty);
                    Assert.True(form.Visible);
                    Control refused = Get<Control>(form, httpsPort == null ? "tbHttpPort" : "tbHttpsPort");
                    Assert.Equal(Text("S700202"), Get<ErrorProvider>(form, "ep").GetError(refused));
                }
            });
            Assert.Equal(new object[] { string.Empty, 0, string.Empty, 0 }, EngineProxies());
        }

        /// <summary>
        /// The Synchronize link says so when the server can't be reached, as here.
        /// </summary>
        [Fact]
        public void AFailedSynchronizationIsReported()
        {
            OnUi(() => Show(new SettingsTab(), tab =>
                Assert.Equal(new[] { Text("S600401") }, Answer(DialogResult.OK, () => Call(tab, "lSynchronizePolicies_LinkClicked", null, EventArgs.Empty)))));
        }

        /// <summary>
        /// An address is saved as http:// and lower case; a wrong one is marked and saved empty, and
        /// going back to the standard page drops it.
        /// </summary>
        [Fact]
        public void BlockPageTextAndAddressAreSaved()
        {
            IPolicy policy = new ManagerClass().GetPolicy(AppData.SelectedPolicy.Id);
            OnUi(() => Show(new SettingsTab(), tab =>
            {
                Control text = Get<Control>(tab, "tText"), url = Get<Control>(tab, "tbBlockPageUrl");
                text.Text = "Сайт закрыт";
                Get<RadioButton>(tab, "rbCustomBlockPage").Checked = true;
                url.Text = "not a site";
                Assert.Equal(Text("S200800"), Get<ErrorProvider>(tab, "epUrl").GetError(url));
                Assert.Equal(string.Empty, AppData.BlockPageUrl);
                url.Text = "Example.org/Stop.html";
                Apply(tab);
                Assert.Equal("Сайт закрыт", policy.TextOnBlockPage);
                Assert.Equal("http://example.org/stop.html", policy.UrlRedirect);

                Get<RadioButton>(tab, "rbDefaultBlockPage").Checked = true;
                text.Text = string.Empty;
                Apply(tab);
                Assert.Equal(string.Empty, policy.TextOnBlockPage);
                Assert.Equal(string.Empty, policy.UrlRedirect);
            }));
        }

        /// <summary>
        /// The switches of the notifications page are kept in the local database and given to the
        /// event senders at the next start.
        /// </summary>
        [Fact]
        public void NotificationSwitchesAreKeptInTheLocalDatabase()
        {
            foreach (bool on in new[] { true, false })
            {
                OnUi(() => Show(new SettingsTab(), tab =>
                {
                    foreach (string name in NotificationSwitches)
                    {
                        Get<FenceSwitch>(tab, name).State = on ? SwitchState.On : SwitchState.Off;
                    }
                    Apply(tab);
                }));
                LocalDB.Init();
                Assert.Equal(Enumerable.Repeat(on, 5), new[] { LocalDB.EventOnCheckPassword, LocalDB.EventOnCheckChangeSettingsProfile, LocalDB.EventOnCheckChangeProfile, LocalDB.EventOnFilterDisabled, LocalDB.EventOnGroupPolicyChanged });
                AppData.InitEventSenders();
                Assert.Equal(Enumerable.Repeat(on, 5), new[] { AppData.EVENT_WRONG_PASSWORD_PASSED, AppData.EVENT_POLICY_SETTINGS_CHANGED, AppData.EVENT_DEFAULT_POLICY_CHANGED, AppData.EVENT_STOP_FILTER, AppData.EVENT_GROUP_POLICY_CHANGED }.Select(e => AppData.GetEventSenderByEventName(e).IsSenderActive));
            }
        }

        /// <summary>
        /// The choice goes to the engine (2 English, 1 Russian) before the restart is offered.
        /// </summary>
        [Fact]
        public void LanguageChoiceIsGivenToTheEngine()
        {
            OnUi(() => Show(new SettingsTab(), tab =>
            {
                ComboBox language = Get<ComboBox>(tab, "cbLanguage");
                int start = language.SelectedIndex;
                CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
                try
                {
                    foreach (int index in new[] { 1 - start, start })
                    {
                        Assert.Equal(new[] { Text("S800015") }, Answer(DialogResult.No, () => language.SelectedIndex = index));
                        Assert.Equal(index == 0 ? 2 : 1, new ManagerClass().Locality);
                        // The next start reads the choice, and the texts come in that language.
                        typeof(App).GetMethod("UseInterfaceLanguage", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                        Assert.Equal(index == 0 ? "Apply" : "Применить", Text("S950000"));
                        Assert.Equal(index == 0 ? "Filter" : "Фильтр", new ComponentResourceManager(typeof(Main)).GetString("cbFilter.Values.Text"));
                    }
                }
                finally
                {
                    CultureInfo.DefaultThreadCurrentUICulture = null;
                    Thread.CurrentThread.CurrentUICulture = culture;
                }
            }));
        }

        /// <summary>
        /// The waiting process hears nothing while the box is empty, and only Cancel when the page
        /// is closed.
        /// </summary>
        [Fact]
        public void RemovePasswordAnswersCancelWhenClosed()
        {
            using (EventWaitHandle ok = new EventWaitHandle(false, EventResetMode.ManualReset, RemovePassword.EVENT_OK))
            using (EventWaitHandle cancel = new EventWaitHandle(false, EventResetMode.ManualReset, RemovePassword.EVENT_CANCEL))
            using (RemovePassword form = new RemovePassword())
            {
                Call(form, "bOK_Click", form, EventArgs.Empty);
                Assert.Equal(Text("S100400"), Get<Control>(form, "lWrongPassword").Text);
                Assert.False(ok.WaitOne(0) || cancel.WaitOne(0));
                Call(form, "ButtonCloseClick");
                Assert.True(cancel.WaitOne(0));
                Assert.False(ok.WaitOne(0));
            }
        }

        /// <summary>
        /// Puts the accounts where WMI's answer is kept, which here stays empty; returns what was
        /// there.
        /// </summary>
        private static object SetLocalAccounts(object accounts)
        {
            FieldInfo cache = typeof(Users).GetField("_CACHE_LOCAL_USERS", BindingFlags.Static | BindingFlags.NonPublic);
            object old = cache.GetValue(null);
            UserInfo user = accounts as UserInfo;
            if (user != null)
            {
                AccountCollection list = new AccountCollection();
                list.Add(user);
                accounts = list;
            }
            cache.SetValue(null, accounts);
            return old;
        }

        private static IGroup EngineGroup(string name)
        {
            IEnumGroups groups = new ManagerClass().EnumerateGroups();
            for (IGroup group = groups.Next(); group != null; group = groups.Next())
            {
                if (group.Name == name)
                {
                    return group;
                }
            }
            return null;
        }

        private static List<string> Sids(IGroup group)
        {
            List<string> sids = new List<string>();
            IEnumUsers users = group.EnumerateUsers();
            for (IUser user = users.Next(); user != null; user = users.Next())
            {
                sids.Add(user.SID);
            }
            return sids;
        }

        private static LIST_PROCESSES[] Processes(Guid policy)
        {
            SystemPropertyClass engine = new SystemPropertyClass();
            int count = engine.GetCountProcesses(policy);
            LIST_PROCESSES[] list = new LIST_PROCESSES[count];
            engine.GetProcesses(policy, ref count, list);
            return list;
        }

        private static object[] EngineProxies()
        {
            string http, https;
            int httpPort, httpsPort;
            ManagerClass engine = new ManagerClass();
            engine.GetHttpProxy(out http, out httpPort);
            engine.GetHttpsProxy(out https, out httpsPort);
            return new object[] { http, httpPort, https, httpsPort };
        }

        /// <summary>
        /// Shows the control in a form as the main window does; afterwards takes its handlers off
        /// AppData's events, since the form is gone.
        /// </summary>
        private static void Show<T>(T control, Action<T> body) where T : Control
        {
            using (Form form = new Form())
            {
                form.ClientSize = new Size(1000, 600);
                form.Controls.Add(control);
                form.Show();
                try
                {
                    body(control);
                }
                finally
                {
                    Detach(c => c == control);
                }
            }
        }

        /// <summary>
        /// Pumps messages until the worker has finished and handed its result on.
        /// </summary>
        private static void Wait(BackgroundWorker worker)
        {
            Pump(() => !worker.IsBusy, 20000);
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action and hands the first form of type T that it opens to the answer.
        /// </summary>
        private static void When<T>(Action<T> answer, Action action) where T : Form
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal);
                    if (form != null)
                    {
                        timer.Stop();
                        answer(form);
                    }
                };
                timer.Start();
                action();
            }
        }

        /// <summary>
        /// TestHelpers.OnUi with Mono's WindowsFormsSynchronizationContext pointed at the thread:
        /// it posts through one static control, made on the first thread that built a control, and
        /// the tabs' workers are to report back here.
        /// </summary>
        private static void OnUi(Action body)
        {
            FieldInfo marshal = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
            TestHelpers.OnUi(() =>
            {
                using (Control here = new Control())
                {
                    here.CreateControl();
                    object old = marshal.GetValue(null);
                    marshal.SetValue(null, here);
                    try
                    {
                        body();
                    }
                    finally
                    {
                        marshal.SetValue(null, old);
                    }
                }
            });
        }
    }
}
