/*
 * A borderless dialog for naming a policy: BindPolicy chooses between create mode (null policy)
 * and rename mode, and sets the label, name box and OK caption to match. On OK, a non-empty name
 * either builds a new Policy and raises PolicyCreated, or renames the bound policy and raises
 * PolicyChanged. Listeners then read the result through the Policy property. Cancel only closes
 * the form. Each time the form becomes visible, it is placed at a fixed offset from the main
 * window.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Fence.Controls;
using Fence.Engine.Entities;
using Fence.Engine.Modules;

namespace Fence.Pages
{
    public partial class PolicyEditor : FenceForm
    {
        public event EventHandler PolicyChanged;
        public event EventHandler PolicyCreated;

        private Policy _policy = null;

        public Policy Policy
        {
            get { return _policy; }
        }

        public PolicyEditor()
        {
            InitializeComponent();
        }

        public void BindPolicy(Policy policy)
        {
            _policy = policy;
            // A null policy means create mode, so the name box starts empty and create-mode
            // strings are shown.
            if (_policy == null)
            {
                l1.Text = Fence.Properties.Resources.S600002;
                tbName.Text = string.Empty;
                bOk.Text = Fence.Properties.Resources.S600003;
            }
            else
            {
                l1.Text = Fence.Properties.Resources.S600004;
                // In rename mode the box is seeded with OriginalName, not Name.
                tbName.Text = _policy.OriginalName;
                bOk.Text = Fence.Properties.Resources.S600005;
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // Only null or empty text is rejected here; unlike SwitchEditor, the text is not
            // trimmed, so a name made of spaces passes.
            if (string.IsNullOrEmpty(tbName.Text))
            {
                MessageForm.Show(Fence.Properties.Resources.S600006, Fence.Properties.Resources.S200003, MessageFormIcon.Warning, MessageFormButtons.OK);
                return;
            }

            if (_policy == null)
            {
                // The new policy gets a fresh Guid and is stored in _policy before the event
                // fires, so handlers can read it through Policy.
                _policy = new Policy(Guid.NewGuid(), tbName.Text, false);
                if (PolicyCreated != null) PolicyCreated(this, EventArgs.Empty);
            }
            else
            {
                _policy.Name = tbName.Text;
                if (PolicyChanged != null) PolicyChanged(this, EventArgs.Empty);
            }
            this.Close();
        }

        private void PolicyName_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // The form is offset by 130 px right and 165 px down from the main form, so it
                // lands at the same relative spot on every show.
                this.Location = new Point(App.MainForm.Location.X + 130, App.MainForm.Location.Y + 165);
            }
        }
    }
}
