/*
 * A user control that lists a policy's black and white hosts in one grid and lets the user add,
 * move, remove, report, clear, export and import them. On load, and after AppData cache-clear
 * events, ShowData disables input and starts bwLoad. Its DoWork subscribes to the list change
 * events and collects this month's most visited hosts. RunWorkerCompleted re-enables input, feeds
 * those hosts to tbHost's autocomplete and rebuilds the grid through BindHostLists.
 * isRefreshRequired carries a skipped reload until the control gets a parent again.
 * isHostListChangedSubscribed tracks whether the list handlers are attached. Edits go through
 * AppData's lists, which are marked Changed, and set SelectedPolicyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Fence.Pages;
using Fence.Properties;

namespace Fence.Controls
{
	public partial class HostsTab : UserControl
	{
		/// <summary>
		/// Set when a reload was skipped because the control was hidden or had no parent;
		/// HostsTab_ParentChanged reloads and clears it once a parent is set again.
		/// </summary>
		private bool isRefreshRequired;
		/// <summary>
		/// True after bwLoad_DoWork has attached handlers to AppData.BlackList and WhiteList; the
		/// cache-cleared handlers reset it so the next load attaches them again.
		/// </summary>
		private bool isHostListChangedSubscribed;

		public HostsTab()
		{
			InitializeComponent();

			gv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			// AppData subscriptions wait for a window handle because their handlers call
			// Control.Invoke, which needs one.
			HandleCreated += HostsTab_HandleCreated;
		}

		void HostsTab_HandleCreated(object sender, EventArgs e)
		{
			AppData.UserPoliciesCacheCleared += AppData_UserPoliciesCacheCleared;
			AppData.BlackAndWhiteListsCleared += AppData_BlackAndWhiteListsCleared;
			AppData.PolicyCacheCleared += AppData_PolicyCacheCleared;
		}

		private void HostsTab_Load(object sender, EventArgs e)
		{
			policySelector.BindPolicies();
			// Index 0 means "black list" to bAddHost_Click, which sends only index 1 to the white
			// list.
			cbAccess.SelectedIndex = 0;

			// RunWorkerAsync throws if the worker is already running, so every ShowData call is
			// guarded by IsBusy.
			if (!bwLoad.IsBusy)
			{
				ShowData();
			}
		}

		private void AppData_UserPoliciesCacheCleared(object sender, EventArgs e)
		{
			// Invoke runs the rebind on the UI thread and waits for it, so the handler works
			// whichever thread raises the event.
			EventHandler action = (o, args) => policySelector.BindPolicies();
			Invoke(action);
		}

		private void AppData_PolicyCacheCleared(object sender, EventArgs e)
		{
			MethodInvoker action = () =>
			{
				isHostListChangedSubscribed = false;
				// A visible tab reloads at once; a hidden one only records the need in
				// isRefreshRequired.
				if (Visible)
				{
					if (!bwLoad.IsBusy)
					{
						ShowData();
					}
				}
				else
				{
					isRefreshRequired = true;
				}

				policySelector.BindPolicies();
			};
			Invoke(action);
		}

		private void AppData_BlackAndWhiteListsCleared(object sender, EventArgs e)
		{
			MethodInvoker action = () =>
			{
				isHostListChangedSubscribed = false;
				if (Visible)
				{
					if (!bwLoad.IsBusy)
					{
						ShowData();
					}
				}
				else
				{
					isRefreshRequired = true;
				}
			};
			Invoke(action);
		}

		/// <summary>
		/// Rebuilds the whole grid on the UI thread. Each row's cells follow the designer columns:
		/// domain, access, to-date, action, control, report. The row Tag holds the HostListItem
		/// that gv_CellContentClick reads back. A blank to-date cell stands for DateTime.MinValue.
		/// </summary>
		private void BindHostLists()
		{
            String[] reportedHosts = LocalDB.ReportedHosts;

			gv.Rows.Clear();
			DataGridViewLinkCell dglc;
			foreach (HostListItem hi in AppData.BlackList.AllHosts)
			{
				// black list
				gv.Rows.Add(hi.Host, Resources.S900801,
					hi.ToDate == DateTime.MinValue ? "" : hi.ToDate.ToShortTimeString(),
					Resources.S900804, Resources.S900802, Resources.S900803);
				gv.Rows[gv.Rows.Count - 1].Tag = hi;
				
				// Black-list rows get a green action link and white-list rows a red one, so the
				// colour tells which way column 3 moves the host.
				dglc = (DataGridViewLinkCell) gv.Rows[gv.RowCount - 1].Cells[3];
				dglc.LinkColor = Color.Green;
				dglc.ActiveLinkColor = Color.Red;
				dglc.VisitedLinkColor = Color.Green;

				dglc = (DataGridViewLinkCell)gv.Rows[gv.RowCount - 1].Cells[5];
                // Array.BinarySearch is only valid on sorted input; case 5 of gv_CellContentClick
                // keeps ReportedHosts sorted with the same default string comparer. A reported
                // host shows a gray report link.
                if (Array.BinarySearch(reportedHosts, hi.Host) >= 0)
                {
                    dglc.LinkColor = Color.Gray;
                }

			}
			
			DataGridViewLinkCell dglc2;
			foreach (HostListItem hi in AppData.WhiteList.AllHosts)
			{
				gv.Rows.Add(hi.Host, Resources.S900800,
					hi.ToDate == DateTime.MinValue ? "" : hi.ToDate.ToShortTimeString(),
					Resources.S900805, Resources.S900802, Resources.S900803);
				gv.Rows[gv.Rows.Count - 1].Tag = hi;

				dglc2 = (DataGridViewLinkCell)gv.Rows[gv.RowCount - 1].Cells[3];
				dglc2.LinkColor = Color.Red;
				dglc2.ActiveLinkColor = Color.Red;
				dglc2.VisitedLinkColor = Color.Red;

				dglc2 = (DataGridViewLinkCell)gv.Rows[gv.RowCount - 1].Cells[5];
                if (Array.BinarySearch(reportedHosts, hi.Host) >= 0)
                {
                    dglc2.LinkColor = Color.Gray;
                }
			}

			// Sorting by domain mixes black and white rows, so row order never tells which list a
			// row came from; the Tag does.
			gv.Sort(gv.Columns[0], ListSortDirection.Ascending);

			// disable clear lists buttons if empty
			if (AppData.WhiteList.AllHosts.Count == 0)
			{
				bClearWhite.Enabled = false;
			}
			else
			{
                bClearWhite.Enabled = true;
			}

			if (AppData.BlackList.AllHosts.Count == 0)
			{
				bClearBlack.Enabled = false;
			}
			else
			{
                bClearBlack.Enabled = true;
			}
		}

		private void BindMostVisitedHosts(AutoCompleteStringCollection mostVisitedHosts)
		{
			tbHost.AutoCompleteCustomSource = mostVisitedHosts;
			tbHost.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			tbHost.AutoCompleteSource = AutoCompleteSource.CustomSource;
		}

		/// <summary>
		/// Callers must check bwLoad.IsBusy first. The grid is hidden behind the loading panel and
		/// input is locked until the completion handler runs.
		/// </summary>
		private void ShowData()
		{
			Cursor = Cursors.WaitCursor;
			gv.Visible = false;
			pLoading.Visible = true;
			bClearBlack.Enabled = bClearWhite.Enabled = tbHost.Enabled = cbAccess.Enabled = bAddHost.Enabled = false;
			bwLoad.RunWorkerAsync();
		}

		/// <summary>
		/// Runs on a worker thread and touches no controls; its only output is e.Result.
		/// </summary>
		private void bwLoad_DoWork(object sender, DoWorkEventArgs e)
		{
			if (!isHostListChangedSubscribed)
			{
				AppData.BlackList.HostListChanged += BlackList_HostListChanged;
				AppData.WhiteList.HostListChanged += WhiteList_HostListChanged;
				isHostListChangedSubscribed = true;
			}

			JournalFilter filter = new JournalFilter
			                       	{
			                       		BeginDate = DateTime.Now.Date.AddDays(-DateTime.Now.Date.Day + 1),
                                        EndDate = DateTime.Now
			                       	};

			DataTable dt = AppData.Journal.GetMostVisited(filter);

			AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				// Only the Host column of GetMostVisited's table is read, kept in the table's row
				// order.
				acsc.Add(dt.Rows[i]["Host"].ToString());
			}

			e.Result = acsc;
		}

		/// <summary>
		/// When the control has no parent the reload is deferred. Otherwise the grid is rebound
		/// only while App.MainForm.IsAllowResourcePopupActive is true. The policy is marked changed
		/// in every case.
		/// </summary>
		private void BlackList_HostListChanged(object sender, EventArgs e)
		{
			if (Parent == null)
			{
				isRefreshRequired = true;
			}
			else if (App.MainForm.IsAllowResourcePopupActive)
			{
				BindHostLists();
			}
			AppData.SelectedPolicyChanged = true;
		}

		private void WhiteList_HostListChanged(object sender, EventArgs e)
		{
			if (Parent == null)
			{
				isRefreshRequired = true;
			}
			else if (App.MainForm.IsAllowResourcePopupActive)
			{
				BindHostLists();
			}
			AppData.SelectedPolicyChanged = true;
		}

		/// <summary>
		/// BackgroundWorker raises this on the thread that started it, so controls can be touched
		/// here.
		/// </summary>
		private void bwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			gv.Visible = true;
			pLoading.Visible = false;
			Cursor = Cursors.Default;
			bClearBlack.Enabled = bClearWhite.Enabled = true;
			// A read-only policy keeps the add controls disabled; the clear buttons are then set
			// by BindHostLists.
			if (!AppData.SelectedPolicy.ReadOnly)
			{
				tbHost.Enabled = cbAccess.Enabled = bAddHost.Enabled = true;
			}

			if (e.Result != null)
			{
				BindMostVisitedHosts((AutoCompleteStringCollection) e.Result);
			}

			BindHostLists();
		}

		private void gv_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Row index -1 is the header row, which holds no HostListItem Tag.
			if (e.RowIndex == -1)
			{
				return;
			}

			switch (e.ColumnIndex)
			{
				case 0:
					HostListItem hli0 = (HostListItem)gv.Rows[e.RowIndex].Tag;
					try
					{
						// Opens the host in the default browser; any failure is ignored.
						Process.Start("http://" + hli0.Host);
					}
					catch
					{
						// empty
					}
					break;
				case 3:
					if (AppData.SelectedPolicy.ReadOnly)
					{
						App.MainForm.ProfileReadOnlyNotification();
					}
					else
					{
						HostListItem hli;
						hli = (HostListItem) gv.Rows[e.RowIndex].Tag;
						// Moves the host to the other list: a black-listed host goes to the white
						// list, and any other host goes to the black list. Both lists are marked
						// Changed because both were edited.
						if (AppData.BlackList.HostExist(hli.Host))
						{
							AppData.BlackList.RemoveHost(hli.Host);
							AppData.WhiteList.AddHost(hli.Host);
						}
						else
						{
							AppData.WhiteList.RemoveHost(hli.Host);
							AppData.BlackList.AddHost(hli.Host);
						}
						AppData.WhiteList.Status = DbObjectEditStatus.Changed;
						AppData.BlackList.Status = DbObjectEditStatus.Changed;
						AppData.SelectedPolicyChanged = true;

						BindHostLists();
					}
					break;
				case 4:
					if (AppData.SelectedPolicy.ReadOnly)
					{
						App.MainForm.ProfileReadOnlyNotification();
						break;
					}
					// Removes the host from whichever list holds it; only that list is marked
					// Changed.
					HostListItem hli2 = (HostListItem) gv.Rows[e.RowIndex].Tag;
					if (AppData.BlackList.HostExist(hli2.Host))
					{
						AppData.BlackList.RemoveHost(hli2.Host);
						AppData.BlackList.Status = DbObjectEditStatus.Changed;
						AppData.SelectedPolicyChanged = true;
					}
					else
					{
						AppData.WhiteList.RemoveHost(hli2.Host);
						AppData.WhiteList.Status = DbObjectEditStatus.Changed;
						AppData.SelectedPolicyChanged = true;
					}

					BindHostLists();
					break;

				case 5:
					HostListItem hli3 = (HostListItem) gv.Rows[e.RowIndex].Tag;
                    // Decides which of the two comment strings is sent with the report.
                    bool blocked = AppData.BlackList.HostExist(hli3.Host);
                    List<String> reportedHosts = new List<string>(LocalDB.ReportedHosts);
                    int found = reportedHosts.BinarySearch(hli3.Host);
                    if (found < 0)
                    {
                        // A miss returns the bitwise complement of the insertion point. With
                        // ["a.com","c.com"] and "b.com", the result is -2, ~(-2) is 1, and the
                        // list becomes ["a.com","b.com","c.com"]. A host already present is not
                        // stored again.
                        reportedHosts.Insert(~found, hli3.Host);
                        LocalDB.ReportedHosts = reportedHosts.ToArray();
                    }
			        try
			        {
                        // The outcome is shown in a message box: S700206 on success, S700207 on
                        // failure.
                        if (SendPostRequestToBlockPage(AppData.Email, hli3.Host, blocked ? "запрещен" : "разрешен"))
                        {
                            MessageBox.Show(Resources.S700206, Resources.S700208,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show(Resources.S700207, Resources.S700208,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
			        }
			        catch
			        {
			            // empty
			        }
                    
	                break;
			}
		}

        /// <summary>
        /// Posts the email, site and comment as a form-urlencoded body. It returns true only when
        /// writing the body, getting the response and reading it to the end all finish without an
        /// exception; any exception gives false.
        /// </summary>
        private bool SendPostRequestToBlockPage(string email, string site, string comment)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest) WebRequest.Create(@"http://hotline.example/wrong-utf8.php");
                
                // Uri.EscapeDataString percent-encodes non-ASCII text as UTF-8 bytes, so the
                // string is pure ASCII and Encoding.ASCII loses nothing; null values become empty
                // fields.
                string postString = "email=" + Uri.EscapeDataString(email ?? "") + "&site=" + Uri.EscapeDataString(site ?? "") + "&comment=" + Uri.EscapeDataString(comment ?? "");
                byte[] postData = Encoding.ASCII.GetBytes(postString);
                
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                // ContentLength has to be set before GetRequestStream is called.
                request.ContentLength = postData.Length;
                Stream postStream = request.GetRequestStream();
                
                postStream.Write(postData, 0, postData.Length);
                postStream.Close();

                HttpWebResponse response = (HttpWebResponse) request.GetResponse();
                StreamReader stremRead = new StreamReader(response.GetResponseStream());
                string buffer = stremRead.ReadToEnd();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }  
		#region Hosts

		private void HostsTab_ParentChanged(object sender, EventArgs e)
		{
			if (Parent != null && isRefreshRequired && !bwLoad.IsBusy)
			{
				ShowData();
				isRefreshRequired = false;
			}
		}

		private void bAddHost_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(tbHost.Text))
			{
				MessageForm.Show(Resources.S200803, Resources.S200002, MessageFormIcon.Warning);
				tbHost.Focus();
				return;
			}

			// The named group "host" keeps the port and path along with the host name. It accepts
			// a leading or trailing "*" wildcard form, a dotted name ending in 2 to 6 letters, or
			// a dotted four-number address; a scheme prefix is dropped.
			Regex re =
				new Regex(
					@"^((http|https|ftp)://)?(?<host>(\*?[a-z0-9_.\-/]+\*)|(\*[a-z0-9_.\-/]+)|((([0-9a-z\-]+\.)+([a-z]{2,6}))|([0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}))(:[a-z0-9]*)?/?([a-z0-9\-\._\?\,\'/\\\+&amp;%\$#\=~])*)$",
					RegexOptions.IgnoreCase);
			Match m = re.Match(tbHost.Text);

			if (!m.Success)
			{
				MessageForm.Show(Resources.S200800, Resources.S200002, MessageFormIcon.Warning);
				tbHost.Focus();
				return;
			}

			string host = m.Groups["host"].Value;

			int hashPos = host.LastIndexOf("#");
			if (hashPos > 0)
			{
				host = host.Substring(0, hashPos);
			}

			// A host already in either list is rejected, with a separate message for each list.
			if (AppData.WhiteList.HostExist(host))
			{
				MessageForm.Show(string.Format(Resources.S200602, host),
				    Resources.S200002, MessageFormIcon.Warning);
				return;
			}

			if (AppData.BlackList.HostExist(host))
			{
				MessageForm.Show(string.Format(Resources.S200604, host),
				    Resources.S200002, MessageFormIcon.Warning);
				return;
			}
			if (cbAccess.SelectedIndex == 1)
			{
				AppData.WhiteList.AddHost(host);
				AppData.WhiteList.Status = DbObjectEditStatus.Changed;
				AppData.SelectedPolicyChanged = true;
			}
			else
			{
				AppData.BlackList.AddHost(host);
				AppData.BlackList.Status = DbObjectEditStatus.Changed;
				AppData.SelectedPolicyChanged = true;
			}

			// The combo box returns to index 0, the black-list choice, after each add.
			tbHost.Text = "";
			cbAccess.SelectedIndex = 0;

			BindHostLists();
		}

		private void tbHost_TextChanged(object sender, EventArgs e)
		{
			// Only shows or clears the error icon next to l2; whether a host is added is decided
			// by bAddHost_Click's own pattern.
			if (string.IsNullOrEmpty(tbHost.Text) ||
				Regex.IsMatch(tbHost.Text,
				@"^((http|https|ftp)://)?((([0-9a-z\-]+\.)+([a-z]{2,6}))|([0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}))(:[a-z0-9]*)?/?([a-z0-9\-\._\?\,\'/\\\+&amp;%\$#\=~])*$",
				RegexOptions.IgnoreCase))
			{
				epHost.Clear();
			}
			else
			{
				epHost.SetError(l2, Resources.S200800);
			}
		}

		private void tbHost_Enter(object sender, EventArgs e)
		{
			// While tbHost or cbAccess has focus, the Enter key clicks bAddHost; leaving either
			// one removes that default button.
			App.MainForm.AcceptButton = bAddHost;
		}

		private void tbHost_Leave(object sender, EventArgs e)
		{
			App.MainForm.AcceptButton = null;
		}

		private void cbAccess_Enter(object sender, EventArgs e)
		{
			App.MainForm.AcceptButton = bAddHost;
		}

		private void cbAccess_Leave(object sender, EventArgs e)
		{
			App.MainForm.AcceptButton = null;
		}

		private void bClearWhite_Click(object sender, EventArgs e)
		{
			if (MessageForm.Show(Resources.S200801, Resources.S200006, MessageFormIcon.Question, MessageFormButtons.YesNo) == DialogResult.Yes)
			{
				// Here the change is committed at once, while other edits in this control only
				// mark the list Changed.
				AppData.WhiteList.AllHosts.Clear();
				AppData.WhiteList.Status = DbObjectEditStatus.Changed;
				AppData.WhiteList.Commit();
				BindHostLists();
			}
		}

		private void bClearBlack_Click(object sender, EventArgs e)
		{
			if (MessageForm.Show(Resources.S200802, Resources.S200006, MessageFormIcon.Question, MessageFormButtons.YesNo) == DialogResult.Yes)
			{
				AppData.BlackList.AllHosts.Clear();
				AppData.BlackList.Status = DbObjectEditStatus.Changed;
				AppData.BlackList.Commit();
				BindHostLists();
			}
		}

		private void HostsTab_VisibleChanged(object sender, EventArgs e)
		{
			if (!Visible)
			{
				if (bwLoad.IsBusy)
				{
					// Requests cancellation; RunWorkerCompleted still runs and rebinds the grid.
					bwLoad.CancelAsync();
				}
			}
		}

		private void bSaveListHost_Click(object sender, EventArgs e)
		{
			var diag = new SaveFileDialog
			{
				AddExtension = true,
				Filter = "List files|*.csv|All Files|*.*",
				SupportMultiDottedExtensions = true
			};

			if (diag.ShowDialog() == DialogResult.OK)
			{
				AppData.ExportListsToFile(diag.FileName);
			}
		}

		private void bLoadListHost_Click(object sender, EventArgs e)
		{
			var diag = new OpenFileDialog
			{
                AddExtension = true,
                Filter = "List files|*.csv|All Files|*.*",
				SupportMultiDottedExtensions = true
			};

            if (diag.ShowDialog() == DialogResult.OK)
			{
				// The grid is rebound from whatever AppData's lists hold after both the import and
				// ClearBlackAndWhiteLists have run.
				AppData.ImportListsFromFile(diag.FileName);
				AppData.ClearBlackAndWhiteLists();
				BindHostLists();
			}
		}

		/// <summary>
		/// Wired to HelpRequested in the designer, so pressing F1 triggers it; a failure to open
		/// the page is reported with the exception message.
		/// </summary>
		private void pbHelp_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start(string.Format("http://update.example/help/pro/2_2_6.htm"));
			}
			catch (Exception ex)
			{
				MessageForm.Show(
					string.Format(Resources.S700107, ex.Message),
					Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK);
			}
		}

		#endregion
	}
}
