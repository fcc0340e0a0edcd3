using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Pair = System.Web.UI.Pair;
using System.Windows.Forms;
using Fence.Controls;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Fence.Pages;
using Xunit;
using static Fence.Tests.TestHelpers;

namespace Fence.Tests
{
    /// <summary>
    /// The Filter tab and the policy controls through their own handlers, on a UI thread of their
    /// own: each job's changes are saved with the tab's Apply button and read back after the
    /// client's caches are dropped, as a restart drops them. Every job works on a policy of its
    /// own, copied from the default one, so the default policy stays as the other tests expect it.
    /// </summary>
    public class FilterTabJobsTests
    {
        static FilterTabJobsTests()
        {
            UseClient();
        }

        [Fact]
        public void CategoriesSafeSearchAndUncategorizedSitesComeBackAfterARestart()
        {
            OnUi(() =>
            {
                Guid policy = NewPolicy("Категории");
                using (FilterTab tab = NewTab<FilterTab>())
                using (SettingsTab settings = NewTab<SettingsTab>())
                {
                    Switch(Row(tab, AppData.IllegalRoot), true);
                    Assert.True(AppData.SelectedPolicyChanged);
                    // The kids of the non-educational and other roots are switched in the dialog
                    // the row's setup link opens.
                    InDialog<SwitchSet>(() => Call(Row(tab, AppData.NonEducationalRoot), "linkSetup_LinkClicked", null, EventArgs.Empty), set =>
                    {
                        Switch(Rows(set)[0], false);
                        Switch(Rows(set)[2], true);
                    });
                    Assert.Equal(SwitchState.Unset, Row(tab, AppData.NonEducationalRoot).State);
                    InDialog<SwitchSet>(() => Call(Row(tab, AppData.OtherRoot), "linkSetup_LinkClicked", null, EventArgs.Empty), set =>
                    {
                        Rows(set).ForEach(row => Switch(row, false));
                        Switch(Rows(set)[0], true);
                    });
                    Switch(Get<FenceSwitch>(tab, "fsUncategorized"), true);
                    Switch(Get<FenceSwitch>(settings, "fsSafeSearch"), true);
                    Apply(tab);
                    Assert.False(AppData.SelectedPolicyChanged);
                }

                Restart(policy);
                using (FilterTab tab = NewTab<FilterTab>())
                {
                    Assert.Equal(SwitchState.On, Row(tab, AppData.IllegalRoot).State);
                    Assert.True(AppData.IllegalRoot.Kids.All(kid => kid.IsChecked));
                    Assert.Equal(new[] { SwitchState.Off, SwitchState.On }, new[] { 0, 2 }.Select(i => AppData.NonEducationalRoot.Kids[i].State).ToArray());
                    Assert.Equal(SwitchState.Unset, Row(tab, AppData.NonEducationalRoot).State);
                    Assert.Equal(new[] { true }, AppData.OtherRoot.Kids.Where(kid => kid.IsChecked).Select(kid => kid == AppData.OtherRoot.Kids[0]));
                    Assert.Equal(SwitchState.On, Get<FenceSwitch>(tab, "fsUncategorized").State);
                    Assert.True(AppData.SafeSearch);
                }
            });
        }

        [Fact]
        public void FileGroupIsCreatedAndRenamedAndItsExtensionsSwitched()
        {
            OnUi(() =>
            {
                Guid policy = NewPolicy("Файлы");
                using (FilterTab tab = NewTab<FilterTab>())
                {
                    List<string> refused = new List<string>();
                    InDialog<SwitchSet>(() => Call(Row(tab, AppData.DownloadFilesRoot), "linkSetup_LinkClicked", null, EventArgs.Empty), groups =>
                    {
                        // An empty name, or one of spaces, is refused and the editor stays open.
                        InDialog<SwitchEditor>(() => Call(groups, "lAddGroup_LinkClicked", null, EventArgs.Empty), editor =>
                        {
                            refused.AddRange(Name(editor, "  "));
                            Name(editor, "Документы");
                        });
                        SwitchItem row = Rows(groups).Single(r => r.ElementName == "Документы");
                        Assert.Equal(SwitchState.On, row.State);
                        InDialog<SwitchEditor>(() => Call(groups, "lRename_LinkClicked", Link(groups, row, "Переименовать"), EventArgs.Empty), editor => Name(editor, "Книги"));
                        row = Rows(groups).Single(r => r.ElementName == "Книги");

                        InDialog<SwitchSet>(() => Call(row, "linkSetup_LinkClicked", null, EventArgs.Empty), extensions =>
                        {
                            refused.AddRange(AddExtension(extensions, " "));
                            AddExtension(extensions, ".pdf");
                            AddExtension(extensions, ".djvu");
                            Switch(Rows(extensions).Single(r => r.ElementName == ".djvu"), false);
                        });
                        Assert.Equal(SwitchState.Unset, row.State);
                        Switch(Rows(groups)[0], true);
                    });
                    Assert.Equal(new[] { Text("S901600"), "Введите расширение файла." }, refused);
                    Apply(tab);
                }

                Restart(policy);
                SwitchItemInfo books = AppData.DownloadFilesRoot.Kids.Single(group => group.Title == "Книги");
                Assert.Equal(new[] { ".pdf On", ".djvu Off" }, books.Kids.Select(ext => ext.Title + " " + ext.State));
                Assert.Equal(SwitchState.On, AppData.DownloadFilesRoot.Kids[0].State);
                Assert.DoesNotContain(AppData.DownloadFilesRoot.Kids, group => group.Title == "Документы");
            });
        }

        [Fact]
        public void MailItemsComeBackAfterARestart()
        {
            OnUi(() =>
            {
                Guid policy = NewPolicy("Почта");
                using (FilterTab tab = NewTab<FilterTab>())
                {
                    InDialog<SwitchSet>(() => Call(Row(tab, AppData.MessagingRoot), "linkSetup_LinkClicked", null, EventArgs.Empty), set =>
                    {
                        Rows(set).Where(row => ((SwitchItemInfo)row.Tag).ItemType == SwitchItemType.Mail).ToList().ForEach(row => Switch(row, false));
                        Switch(Rows(set).Single(row => row.ElementName == Text("S700111")), true);
                        Switch(Rows(set).Single(row => row.ElementName == "ICQ"), true);
                    });
                    Apply(tab);
                }

                Restart(policy);
                Assert.Equal(new[] { Text("S700111") + " On", "ICQ On" },
                    AppData.MessagingRoot.Kids.Where(kid => kid.ItemType == SwitchItemType.Mail && kid.IsChecked).Select(kid => kid.Title + " " + kid.State));
                Assert.True(AppData.MessagingRoot.Kids.Single(kid => kid.Title == Text("S700111")).Kids.All(kid => kid.IsChecked));
            });
        }

        /// <summary>
        /// Both grids edit one table: the simple one every day at once, the full one a single day.
        /// </summary>
        [Fact]
        public void TimeTableIsChosenSavedAndReadBack()
        {
            OnUi(() =>
            {
                Guid policy = NewPolicy("Расписание");
                using (FilterTab tab = NewTab<FilterTab>())
                {
                    string simpleTip = null;
                    InDialog<ChooseTimeTable>(() => Call(tab, "lChangeTimeTable_LinkClicked", null, EventArgs.Empty), form =>
                    {
                        Call(form, "bClear_Click", null, EventArgs.Empty);
                        SimpleTimeTable simple = Get<SimpleTimeTable>(form, "ttSimple");
                        ClickSimple(simple, 1);
                        ClickSimple(simple, 6);
                        // Hour 6's lower-left corner is hour 6's, not its neighbour's.
                        Point corner = Get<Dictionary<int, Point[]>>(simple, "m_Cells")[6][0];
                        Assert.Equal(6, Call(simple, "RecongnizeArea", new Point(corner.X + 2, corner.Y - 2)));
                        simpleTip = Tip(Get<TimeTableTip>(form, "ttt"));
                        Get<RadioButton>(form, "rbDetail").Checked = true;
                        ClickFull(Get<FullTimeTable>(form, "ttDetail"), DayOfWeek.Sunday, 20);
                    });
                    Assert.Equal("Сеть закрыта: с 1:00 до 2:00, с 6:00 до 7:00", simpleTip);
                    Assert.Equal("Расписание задано по дням недели", Tip(Get<TimeTableTip>(tab, "ttt")));
                    Assert.True(AppData.SelectedPolicyChanged);
                    // The tip opens the sample that explains the grid.
                    InDialog<TimeTableSample>(() => Call(Get<TimeTableTip>(tab, "ttt"), "OnClick", EventArgs.Empty), sample => { });
                    Apply(tab);
                }

                Restart(policy);
                Assert.False(AppData.FilterTimeTable.IsSimple);
                Assert.Equal(new[] { "1 Sunday", "6 Sunday", "20 Sunday", "1 Monday", "6 Monday" },
                    AppData.FilterTimeTable.GetPeriods().Where(p => p.Day == DayOfWeek.Sunday || p.Day == DayOfWeek.Monday)
                        .Select(p => p.StartSecond / 3600 + " " + p.Day).OrderBy(s => s.EndsWith("Monday")).ThenBy(s => int.Parse(s.Split(' ')[0])));
                Assert.True(AppData.FilterTimeTable.GetPeriods().All(p => p.EndSecond - p.StartSecond == 3600));
            });
        }

        /// <summary>
        /// "Use this profile" with no group of the user's own: as the default for everyone, written
        /// at once; or for this user alone, a group that the Apply button saves.
        /// </summary>
        [Fact]
        public void SelectedPolicyIsUsedAsDefaultOrForTheCurrentUserOnly()
        {
            OnUi(() =>
            {
                Policy previousDefault = AppData.DefaultPolicy;
                try
                {
                    Guid forAll = NewPolicy("Для всех");
                    using (FilterTab tab = NewTab<FilterTab>())
                    {
                        Assert.True(Get<Control>(tab, "lUsePolicy").Visible);
                        InDialog<SaveSelectedPolicy>(() => Call(tab, "lUsePolicy_LinkClicked", null, EventArgs.Empty), form =>
                        {
                            Assert.True(Get<RadioButton>(form, "rbMakeDefault").Checked);
                            Get<Button>(form, "bYes").PerformClick();
                        });
                        Assert.False(Get<Control>(tab, "lUsePolicy").Visible);
                    }
                    Restart(null);
                    Assert.Equal(forAll, AppData.DefaultPolicy.Id);
                    Assert.Equal(forAll, AppData.SelectedPolicy.Id);

                    Guid mine = NewPolicy("Только мой");
                    using (FilterTab tab = NewTab<FilterTab>())
                    {
                        InDialog<SaveSelectedPolicy>(() => Call(tab, "lUsePolicy_LinkClicked", null, EventArgs.Empty), form =>
                        {
                            Get<RadioButton>(form, "rbForCurrentUserOnly").Checked = true;
                            Get<Button>(form, "bYes").PerformClick();
                        });
                        Assert.True(AppData.UserPoliciesChanged);
                        Apply(tab);
                    }
                    Restart(null);
                    Assert.Equal(forAll, AppData.DefaultPolicy.Id);
                    Assert.Equal(mine, AppData.SelectedPolicy.Id);
                }
                finally
                {
                    DropOwnGroups();
                    AppData.DefaultPolicy = AppData.Policies.Single(p => p.Id == previousDefault.Id);
                    Restart(null);
                }
            });
        }

        /// <summary>
        /// A user who has a group is offered only "for me"; a group shared with others keeps them
        /// and loses only this user (found by SID whatever its case), who gets a group of their own.
        /// </summary>
        [Fact]
        public void SavingForTheCurrentUserReplacesTheirOwnGroupsPolicyOrLeavesASharedGroup()
        {
            OnUi(() =>
            {
                try
                {
                    Guid first = NewPolicy("Своя группа");
                    GroupInfo own = OwnGroup(AppData.SelectedPolicy);
                    Guid second = NewPolicy("Вторая");
                    UseForMe();
                    Assert.Same(own, AppData.Groups.Single(g => g.Users.Any(IsMe)));
                    Assert.Equal(second, own.CurrentPolicy.Id);
                    Assert.Equal(DbObjectEditStatus.Changed, own.Status);

                    AppData.ClearUserPoliciesCache();
                    GroupInfo shared = OwnGroup(AppData.Policies.Single(p => p.Id == first));
                    shared.Users[0].SID = shared.Users[0].SID.ToLowerInvariant();
                    UserInfo other = new UserInfo("other");
                    other.SID = "S-1-5-21-1-2-3-1001";
                    shared.Users.Add(other);
                    AppData.SelectedPolicy = AppData.Policies.Single(p => p.Id == second);
                    UseForMe();
                    Assert.Equal(new[] { other }, shared.Users);
                    Assert.Equal(DbObjectEditStatus.Changed, shared.Status);
                    Assert.Equal(first, shared.CurrentPolicy.Id);
                    GroupInfo mine = AppData.Groups.Single(g => g.Users.Any(IsMe));
                    Assert.Equal(second, mine.CurrentPolicy.Id);
                }
                finally
                {
                    Restart(null);
                }
            });
        }

        /// <summary>
        /// Answering Yes saves the edits of the policy left behind, No drops them; either way the
        /// other policy is shown, on the tab where it was picked and on the other tab too.
        /// </summary>
        [Fact]
        public void SwitchingPolicyWithUnsavedChangesAsksToSaveThem()
        {
            OnUi(() =>
            {
                Guid other = NewPolicy("Другой");
                Guid edited = NewPolicy("Изменённый");
                using (FilterTab tab = NewTab<FilterTab>())
                using (SettingsTab settings = NewTab<SettingsTab>())
                {
                    Switch(Row(tab, AppData.SwearRoot), true);
                    Assert.Equal(new[] { string.Format(Text("S600001"), "Изменённый") }, Answer(DialogResult.Yes, () => Pick(settings, other)));
                    Assert.Equal(other, AppData.SelectedPolicy.Id);
                    Assert.Equal("Другой", Get<ComboBox>(Get<PolicySelector>(tab, "policySelector"), "cbPolicies").Text);
                    Assert.Equal(SwitchState.Off, Row(tab, AppData.SwearRoot).State);

                    Assert.Empty(Answer(DialogResult.Yes, () => Pick(tab, edited)));
                    Assert.Equal(SwitchState.On, Row(tab, AppData.SwearRoot).State);
                    Switch(Row(tab, AppData.SwearRoot), false);
                    Assert.Single(Answer(DialogResult.No, () => Pick(tab, other)));
                    Assert.Equal("Другой", Get<ComboBox>(Get<PolicySelector>(settings, "policySelector"), "cbPolicies").Text);
                }

                Restart(edited);
                Assert.True(AppData.SwearRoot.IsChecked);
            });
        }

        /// <summary>
        /// Create on the selector, rename, make default and delete on the Settings tab; an empty
        /// name is refused, and the default policy can't be deleted.
        /// </summary>
        [Fact]
        public void PolicyIsCreatedRenamedMadeDefaultAndDeleted()
        {
            OnUi(() =>
            {
                Main previousMain = App.MainForm;
                App.MainForm = previousMain ?? new Main();
                Policy previousDefault = AppData.DefaultPolicy;
                try
                {
                    List<string> refused = new List<string>();
                    Guid id;
                    using (SettingsTab settings = NewTab<SettingsTab>())
                    {
                        PolicySelector selector = Get<PolicySelector>(settings, "policySelector");
                        InDialog<PolicyEditor>(() => Call(selector, "lCreatePolicy_LinkClicked", null, EventArgs.Empty), editor =>
                        {
                            refused.AddRange(Name(editor, string.Empty));
                            Name(editor, "Новый");
                        });
                        id = AppData.SelectedPolicy.Id;
                        Assert.Equal("Новый", Get<ComboBox>(selector, "cbPolicies").Text);

                        InDialog<PolicyEditor>(() => Call(settings, "lEditPolicy_LinkClicked", null, EventArgs.Empty), editor =>
                        {
                            Assert.Equal("Новый", Get<Control>(editor, "tbName").Text);
                            refused.AddRange(Name(editor, string.Empty));
                            Name(editor, "Вечерний");
                        });
                        Assert.Equal("Вечерний", Get<ComboBox>(selector, "cbPolicies").Text);
                        Answer(DialogResult.Yes, () => Call(settings, "lMakeDefault_LinkClicked", null, EventArgs.Empty));
                    }
                    Assert.Equal(new[] { Text("S600006"), Text("S600006") }, refused);

                    Restart(id);
                    Assert.Equal("Вечерний", AppData.SelectedPolicy.OriginalName);
                    Assert.Equal(id, AppData.DefaultPolicy.Id);
                    using (SettingsTab settings = NewTab<SettingsTab>())
                    {
                        Assert.Equal(new[] { Text("S600011") }, Answer(DialogResult.Yes, () => Call(settings, "lDeletePolicy_LinkClicked", null, EventArgs.Empty)));
                        AppData.DefaultPolicy = AppData.Policies.Single(p => p.Id == previousDefault.Id);
                        Assert.Equal(new[] { Text("S600010") }, Answer(DialogResult.Yes, () => Call(settings, "lDeletePolicy_LinkClicked", null, EventArgs.Empty)));
                        Assert.NotEqual(id, AppData.SelectedPolicy.Id);
                    }

                    Restart(null);
                    Assert.DoesNotContain(AppData.Policies, p => p.Id == id);
                }
                finally
                {
                    AppData.DefaultPolicy = AppData.Policies.Single(p => p.Id == previousDefault.Id);
                    if (previousMain == null)
                    {
                        App.MainForm.Dispose();
                        App.MainForm = null;
                    }
                }
            });
        }

        /// <summary>
        /// A row whose dialog closed with its kids still mixed has nothing to sync; a click on the
        /// row afterwards still switches every kid, as a click before the dialog does.
        /// </summary>
        [Fact]
        public void RowSwitchesAllKidsAfterItsDialogClosedUnchanged()
        {
            OnUi(() =>
            {
                NewPolicy("Смешанный");
                using (FilterTab tab = NewTab<FilterTab>())
                {
                    InDialog<SwitchSet>(() => Call(Row(tab, AppData.OtherRoot), "linkSetup_LinkClicked", null, EventArgs.Empty), set =>
                    {
                        Switch(Rows(set)[0], true);
                        Switch(Rows(set)[1], false);
                    });
                    InDialog<SwitchSet>(() => Call(Row(tab, AppData.OtherRoot), "linkSetup_LinkClicked", null, EventArgs.Empty), set => { });
                    Assert.Equal(SwitchState.Unset, AppData.OtherRoot.State);

                    Switch(Row(tab, AppData.OtherRoot), true);
                    Assert.Equal(SwitchState.On, AppData.OtherRoot.State);
                    Assert.True(AppData.OtherRoot.Kids.All(kid => kid.IsChecked));
                }
                Restart(null);
            });
        }

        #region Helpers

        /// <summary>
        /// A policy copied from the default one, then selected, as the selector's create link
        /// leaves it.
        /// </summary>
        private static Guid NewPolicy(string name)
        {
            AppData.SelectedPolicy = AppData.DefaultPolicy;
            Policy policy = new Policy(Guid.NewGuid(), name, false);
            AppData.AddPolicy(policy);
            AppData.ClearPolicyCache();
            return policy.Id;
        }

        /// <summary>
        /// Drops what the client holds in memory, as a restart does, and opens the given policy
        /// the way the user picks it; null leaves the one the client opens on.
        /// </summary>
        private static void Restart(Guid? policy)
        {
            Detach(control => control.IsDisposed);
            AppData.ClearUserPoliciesCache();
            if (policy.HasValue)
            {
                AppData.SelectedPolicy = AppData.Policies.Single(p => p.Id == policy.Value);
            }
            AppData.ClearPolicyCache();
        }

        private static bool IsMe(UserInfo user)
        {
            return string.Equals(user.SID, Fence.Engine.Tools.CurrentUser.Sid, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A group of the current user alone, in memory, as AddGroupForCurrentUser makes it.
        /// </summary>
        private static GroupInfo OwnGroup(Policy policy)
        {
            Policy selected = AppData.SelectedPolicy;
            AppData.SelectedPolicy = policy;
            AppData.AddGroupForCurrentUser();
            AppData.SelectedPolicy = selected;
            AppData.UserPoliciesChanged = false;
            return AppData.Groups.Last();
        }

        private static void UseForMe()
        {
            using (SaveSelectedPolicy form = new SaveSelectedPolicy())
            {
                Assert.False(Get<Control>(form, "rbMakeDefault").Enabled);
                Assert.True(Get<RadioButton>(form, "rbForCurrentUserOnly").Checked);
                Call(form, "bYes_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.Yes, form.DialogResult);
            }
        }

        /// <summary>
        /// Deletes the groups that hold the current user, through the engine.
        /// </summary>
        private static void DropOwnGroups()
        {
            FilteringCLI.ManagerClass manager = AppData.GetFilter().ConnectToManager();
            FilteringCLI.IEnumGroups groups = manager.EnumerateGroups();
            List<int> mine = new List<int>();
            for (FilteringCLI.IGroup group = groups.Next(); group != null; group = groups.Next())
            {
                FilteringCLI.IEnumUsers users = group.EnumerateUsers();
                for (FilteringCLI.IUser user = users.Next(); user != null; user = users.Next())
                {
                    if (user.SID == Fence.Engine.Tools.CurrentUser.Sid)
                    {
                        mine.Add(group.ID);
                    }
                }
            }
            mine.ForEach(id => manager.RemoveGroup(id));
        }

        private static SwitchItem Row(FilterTab tab, SwitchItemInfo root)
        {
            return Get<List<SwitchItem>>(tab, "_rows").Single(row => row.Tag == root);
        }

        private static List<SwitchItem> Rows(SwitchSet set)
        {
            return Get<List<SwitchItem>>(set, "_rows");
        }

        /// <summary>
        /// Presses the switch's On or Off button, as a click does.
        /// </summary>
        private static void Switch(Control owner, bool on)
        {
            FenceSwitch fs = owner as FenceSwitch ?? Get<FenceSwitch>(owner, "fs");
            Get<Button>(fs, on ? "cbOn" : "cbOff").PerformClick();
        }

        private static Control Link(SwitchSet set, SwitchItem row, string text)
        {
            return Get<Panel>(set, "pItems").Controls.Cast<Control>().Single(c => c.Tag == row.Tag && c.Text == text);
        }

        /// <summary>
        /// Types the name and presses OK; returns the messages shown.
        /// </summary>
        private static List<string> Name(Form editor, string name)
        {
            string box = editor is PolicyEditor ? "tbName" : "tName";
            Get<Control>(editor, box).Text = name;
            return Answer(DialogResult.OK, () => Call(editor, "bOk_Click", null, EventArgs.Empty));
        }

        private static List<string> AddExtension(SwitchSet set, string extension)
        {
            Get<Control>(set, "tExtension").Text = extension;
            return Answer(DialogResult.OK, () => Call(set, "bSaveExtension_Click", null, EventArgs.Empty));
        }

        private static void Pick(Control tab, Guid policy)
        {
            ComboBox box = Get<ComboBox>(Get<PolicySelector>(tab, "policySelector"), "cbPolicies");
            box.SelectedIndex = AppData.Policies.ToList().FindIndex(p => p.Id == policy);
            Application.DoEvents();
        }

        private static string Tip(TimeTableTip tip)
        {
            return Get<string>(tip, "_tip");
        }

        private static void ClickSimple(SimpleTimeTable table, int hour)
        {
            Point[] cell = Get<Dictionary<int, Point[]>>(table, "m_Cells")[hour];
            Call(table, "pContent_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, (int)cell.Average(p => p.X), (int)cell.Average(p => p.Y), 0));
        }

        private static void ClickFull(FullTimeTable table, DayOfWeek day, int hour)
        {
            // The grid's hit areas come from the paint of its inner panel; the table's own Refresh
            // paints only the table, so the panel is painted here before the click.
            Get<Control>(table, "pContent").Refresh();
            Point[] cell = Get<Dictionary<Pair, Point[]>>(table, "m_Cells")
                .Single(c => (int)c.Key.First >= 0 && TimeTableInfo.CurrentCultureDayOfWeek((int)c.Key.First) == day && (int)c.Key.Second == hour).Value;
            Call(table, "pContent_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, (int)cell.Average(p => p.X), (int)cell.Average(p => p.Y), 0));
        }

        /// <summary>
        /// Runs open, which shows a dialog of type T; once it is shown, act runs on it and the
        /// dialog is closed if act left it open.
        /// </summary>
        private static void InDialog<T>(Action open, Action<T> act) where T : Form
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            bool seen = false;
            Exception error = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                    if (dialog == null)
                    {
                        return;
                    }
                    timer.Stop();
                    seen = true;
                    try
                    {
                        act(dialog);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    if (!dialog.IsDisposed && dialog.Visible)
                    {
                        dialog.Close();
                    }
                };
                timer.Start();
                open();
            }
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
            Assert.True(seen, typeof(T).Name + " was not shown");
        }

        #endregion Helpers
    }
}
