using System;
using System.Drawing;
using System.Windows.Forms;

using Fence.Controls;
using Fence.Engine.Modules;
using Fence.Properties;

namespace Fence.Pages
{
    /// <summary>
    /// Waits after a new account until its e-mail address is confirmed. OK once the server
    /// reports the account valid.
    /// </summary>
    public class ConfirmationForm : FenceForm
    {
        private Label lText;
        private FenceButton bCheck;
        private FenceButton bCancel;

        public ConfirmationForm()
        {
            this.Text = Resources.S950500;
            this.ClientSize = new Size(420, 150);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            this.lText = new Label();
            this.lText.Location = new Point(15, 15);
            this.lText.Size = new Size(390, 80);
            this.lText.Font = new Font("Tahoma", 9f);

            this.bCheck = new FenceButton(Resources.S950501);
            this.bCheck.Location = new Point(190, 105);
            this.bCheck.Size = new Size(110, 30);
            this.bCheck.Click += new EventHandler(this.bCheck_Click);

            this.bCancel = new FenceButton(Resources.S950502, DialogResult.Cancel);
            this.bCancel.Location = new Point(305, 105);
            this.bCancel.Size = new Size(100, 30);

            this.Controls.Add(this.lText);
            this.Controls.Add(this.bCheck);
            this.Controls.Add(this.bCancel);
            this.AcceptButton = this.bCheck;
            this.CancelButton = this.bCancel;
        }

        /// <summary>
        /// The address of the new account.
        /// </summary>
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                this._email = value;
                this.lText.Text = string.Format(Resources.S950503, value);
            }
        }

        private string _email;

        private void bCheck_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            CheckAccountValidationResult result = GateClient.CheckAccountValidation(this.Email);
            this.Cursor = Cursors.Default;
            switch (result)
            {
                case CheckAccountValidationResult.Done:
                    this.DialogResult = DialogResult.OK;
                    break;
                case CheckAccountValidationResult.NotConfirmed:
                    MessageForm.Show(Resources.S950504, Resources.S200001, MessageFormIcon.Warning);
                    break;
                case CheckAccountValidationResult.NotExists:
                    MessageForm.Show(Resources.S950505, Resources.S200000, MessageFormIcon.Error);
                    break;
                case CheckAccountValidationResult.NetworkError:
                    MessageForm.Show(Resources.S700106, Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK, Resources.S100311);
                    break;
                default:
                    MessageForm.Show(Resources.S100403, Resources.S200000, MessageFormIcon.Error);
                    break;
            }
        }
    }
}
