/*
 * A borderless dialog that creates or renames a switch item. Passing an item to the constructor
 * puts it in rename mode and fills the name box. On OK, the trimmed, non-empty name goes through a
 * FilterClass, which is initialised first and disconnected afterwards. It either updates the
 * existing group or creates a new one under AppData.DownloadFilesRoot. After closing, callers
 * check IsItemChanged and read Item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Fence.Controls;
using Fence.Engine.Entities;
using Fence.Engine.Modules;

namespace Fence.Pages
{
    public partial class SwitchEditor : FenceForm
    {
        private SwitchItemInfo _item = null;
        private bool _isItemChanged = false;

        public SwitchItemInfo Item
        {
            get { return _item; }
        }

        public bool IsItemChanged { get { return _isItemChanged; } }

        public SwitchEditor()
        {
            InitializeComponent();
        }

        public SwitchEditor(SwitchItemInfo item)
            : this()
        {
            // A null item leaves the form in create mode.
            _item = item;
            if (_item != null)
            {
                tName.Text = _item.Title;
                bOk.Values.Image = Fence.Properties.Resources.I_SAVE_16;
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // Trimming here rejects whitespace-only names, and the stored title is trimmed the
            // same way.
            if (string.IsNullOrEmpty(tName.Text.Trim()))
            {
                MessageForm.Show(Fence.Properties.Resources.S901600, Fence.Properties.Resources.S901500, MessageFormIcon.Warning);
                return;
            }
            FilterClass filter = new FilterClass();
            filter.Init();
            if (_item != null)
            {
                this._item.Title = tName.Text.Trim();
                filter.UpdateFileGroup(this._item);
            }
            else
            {
                _item = filter.CreateFileGroup(AppData.DownloadFilesRoot, tName.Text.Trim());
                // The initial state is saved only after the item is checked, so the saved state
                // includes that check.
                _item.Check(true);
                _item.SaveInitialState();
            }
            // This is set only on this success path; a cancel or a failed validation leaves it
            // false.
            _isItemChanged = true;
            filter.Disconect();
            this.Close();
        }
    }
}
