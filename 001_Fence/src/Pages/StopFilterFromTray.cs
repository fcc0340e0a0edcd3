/*
 * Asks for the password before the user picks how filtering stops, then passes the chosen
 * StopFilterVariant to AppData.StopFilter. Closing only hides the form, so one instance is reused,
 * and each time it becomes visible its error marks, message and password box are cleared.
 */
using System;
using System.Windows.Forms;

using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Fence.Properties;

namespace Fence.Pages
{
	public partial class StopFilterFromTray : Controls.PopupForm
	{
		protected StopFilterVariant _selectedOption;
		public virtual StopFilterVariant SelectedOption => _selectedOption;

		public StopFilterFromTray()
		{
			InitializeComponent();
			_selectedOption = StopFilterVariant.None;
		}

		private void bStopFilter_Click(object sender, EventArgs e)
		{
			bool bError = false;
			ep.Clear();
			ep.SetIconPadding(tPassword, 3);
			lWrongPassword.Text = string.Empty;

			if (string.IsNullOrEmpty(tPassword.Text))
			{
				lWrongPassword.Text = Resources.S100400;
				ep.SetError(tPassword, Resources.S100400);
				bError = true;
			}
			else
			{
				// A false return keeps the form open without setting a message here; a true return
				// with bCorrect false shows the wrong-password text.
				if (AppData.CheckPassword(tPassword.Text, out bool bCorrect))
				{
					if (!bCorrect)
					{
						lWrongPassword.Text = Resources.S100407;
						ep.SetError(tPassword, Resources.S100407);
						bError = true;
					}
				}
				else
					bError = true;
			}

			if (bError)
				return;

			if (rbReload.Checked)
				_selectedOption = StopFilterVariant.Shutdown;
			else if (rb30min.Checked)
				_selectedOption = StopFilterVariant.M30;
			else if (rb1h.Checked)
				_selectedOption = StopFilterVariant.H1;
			else if (rbStop.Checked)
				_selectedOption = StopFilterVariant.Stop;

			// Close only hides the form through the FormClosing handler, so the lines below still
			// run; the selection returns to None once StopFilter has it.
			Close();
			tPassword.Text = string.Empty;
			AppData.StopFilter(_selectedOption);
			_selectedOption = StopFilterVariant.None;
		}

		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void linkRestorePassword_LinkClicked(object sender, EventArgs e)
		{
			using (RestorePassword dlg = new RestorePassword())
				dlg.ShowDialog();
		}

		private void StopFilterFromTray_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Every close reason except Windows shutdown is cancelled and turned into a hide, so
			// shutdown is not held up.
			if (e.CloseReason != CloseReason.WindowsShutDown)
			{
				Hide();
				e.Cancel = true;
			}
		}

		private void StopFilterFromTray_VisibleChanged(object sender, EventArgs e)
		{
			if (Visible)
			{
				ep.Clear();
				lWrongPassword.Text = string.Empty;
				tPassword.Text = string.Empty;
				tPassword.Focus();
			}
		}
	}
}
