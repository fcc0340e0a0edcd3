using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Fence.Controls;
using Fence.Engine.Modules;
using Fence.Properties;
using License = Fence.Engine.Entities.License;

namespace Fence.Pages
{
    /// <summary>
    /// Licence activation: the licences of the account that can be linked to this computer, and
    /// a prepaid card.
    /// </summary>
    public class ActivationForm : FenceForm
    {
        private Label lStatus;
        private ListBox lbLicenses;
        private FenceButton bLink;
        private ActivationCard card;

        public ActivationForm()
        {
            this.Text = Resources.S950400;
            this.ClientSize = new Size(460, 500);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            this.lStatus = new Label();
            this.lStatus.Location = new Point(15, 10);
            this.lStatus.Size = new Size(430, 40);
            this.lStatus.Font = new Font("Tahoma", 9f);
            this.lStatus.Text = AppData.LicenseValid
                ? string.Format(AppData.TrialVersion ? Resources.S950401 : Resources.S950402, AppData.RestWorkDays)
                : Resources.S950403;

            this.lbLicenses = new ListBox();
            this.lbLicenses.Location = new Point(15, 55);
            this.lbLicenses.Size = new Size(430, 90);
            this.lbLicenses.Format += delegate(object sender, ListControlConvertEventArgs e)
            {
                License license = (License)e.ListItem;
                e.Value = string.Format(Resources.S950404, license.Id, license.WorkDays, license.SlotsLeft, license.SlotsCount);
            };

            this.bLink = new FenceButton(Resources.S950405);
            this.bLink.Location = new Point(285, 150);
            this.bLink.Size = new Size(160, 30);
            this.bLink.Click += new EventHandler(this.bLink_Click);

            this.card = new ActivationCard();
            this.card.Location = new Point(15, 190);

            this.Controls.Add(this.lStatus);
            this.Controls.Add(this.lbLicenses);
            this.Controls.Add(this.bLink);
            this.Controls.Add(this.card);
            this.Load += new EventHandler(this.ActivationForm_Load);
        }

        private void ActivationForm_Load(object sender, EventArgs e)
        {
            List<License> licenses;
            if (GateClient.GetLicenses(AppData.FilterGuid, out licenses) == RequestResult.Done)
            {
                this.lbLicenses.DataSource = licenses;
            }
            else
            {
                this.lStatus.Text += Resources.S950406;
            }
            this.bLink.Enabled = this.lbLicenses.Items.Count > 0;
        }

        private void bLink_Click(object sender, EventArgs e)
        {
            License license = this.lbLicenses.SelectedItem as License;
            if (license == null)
            {
                return;
            }
            switch (GateClient.SetLicense(AppData.FilterGuid, license.Id))
            {
                case SetLicenseResult.Done:
                    AppData.CheckLicense();
                    MessageForm.Show(Resources.S600150, Resources.S600100, MessageFormIcon.Information);
                    this.Close();
                    break;
                case SetLicenseResult.NoLicense:
                    MessageForm.Show(Resources.S950407, Resources.S600100, MessageFormIcon.Error);
                    break;
                case SetLicenseResult.WrongGuid:
                    MessageForm.Show(Resources.S600104, Resources.S600100, MessageFormIcon.Error);
                    break;
                case SetLicenseResult.LicenseExpired:
                    MessageForm.Show(Resources.S950408, Resources.S600100, MessageFormIcon.Error);
                    break;
                case SetLicenseResult.NoSlots:
                    MessageForm.Show(Resources.S950409, Resources.S600100, MessageFormIcon.Error);
                    break;
                case SetLicenseResult.NetworkError:
                    MessageForm.Show(Resources.S600109, Resources.S600100, MessageFormIcon.Error);
                    break;
                default:
                    MessageForm.Show(Resources.S600110, Resources.S600100, MessageFormIcon.Error);
                    break;
            }
        }
    }
}
