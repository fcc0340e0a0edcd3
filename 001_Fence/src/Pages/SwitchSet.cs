using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;
using Fence.Controls;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Fence.Properties;

namespace Fence.Pages
{
    /// <summary>
    /// Lists the sub-items of one switch item, each with its own switch. A switch writes into its
    /// item at once, like the rows of the filter tab, and the policy is saved or dropped later by
    /// the control panel, so the dialog has no Cancel. In edit mode (the file types under
    /// AppData.DownloadFilesRoot) the file groups, or the extensions of one group, can also be
    /// added, renamed and deleted; these edits go to the filter at once.
    /// </summary>
    public class SwitchSet : FenceForm
    {
        /// <summary>
        /// Gap between the title, description and link columns of the rows.
        /// </summary>
        private const int COLUMN_MARGIN = 20;
        private const int EDIT_LINK_MARGIN = 15;
        private const int FORM_MARGIN = 20;
        private const int MIN_LIST_WIDTH = 400;
        /// <summary>
        /// A longer list scrolls.
        /// </summary>
        private const int MAX_LIST_HEIGHT = 420;

        private SwitchItemInfo _item;
        private bool _isEditMode;
        /// <summary>
        /// The extension whose name is in the input boxes for renaming; null while adding.
        /// </summary>
        private SwitchItemInfo _editedExtension;
        private List<SwitchItem> _rows = new List<SwitchItem>();

        private KryptonLabel lTitle;
        private KryptonLabel lDesc;
        private Panel pItems;
        private KryptonLinkLabel lAddGroup;
        private KryptonLabel lExtension;
        private KryptonTextBox tExtension;
        private KryptonLabel lExtDescription;
        private KryptonTextBox tExtDescription;
        private FenceButton bSaveExtension;
        private FenceButton bClose;

        public SwitchSet(SwitchItemInfo item, bool isEditMode)
        {
            _item = item;
            _isEditMode = isEditMode;
            InitializeComponent();
            FillItems();
        }

        /// <summary>
        /// The file groups are listed when the item is the download-files root; the extensions of
        /// one group otherwise.
        /// </summary>
        private bool IsGroupList
        {
            get { return _item == AppData.DownloadFilesRoot; }
        }

        /// <summary>
        /// The extension boxes belong to the edit mode of one group's list.
        /// </summary>
        private bool IsExtensionEditor
        {
            get { return _isEditMode && !IsGroupList; }
        }

        #region Rows

        /// <summary>
        /// A row for one item. The filter tab builds its rows here too, so that both mark the
        /// policy changed by the same rule.
        /// </summary>
        internal static SwitchItem CreateRow(SwitchItemInfo info, bool isEditMode)
        {
            SwitchItem row = new SwitchItem(info);
            row.Tag = info;
            row.IsEditMode = isEditMode;
            row.CheckedChanged += Row_CheckedChanged;
            return row;
        }

        /// <summary>
        /// The row raises this before it writes the new state into its item, so a state that
        /// differs from the item's is the user's change. A read-only policy is left alone: the row
        /// shows the notice and switches back itself, and its sync after a setup dialog gives the
        /// item's own state.
        /// </summary>
        private static void Row_CheckedChanged(object sender, EventArgs e)
        {
            SwitchItem row = (SwitchItem)sender;
            SwitchItemInfo info = (SwitchItemInfo)row.Tag;
            if (row.State != SwitchState.Unset && row.State != info.State && !AppData.SelectedPolicy.ReadOnly)
            {
                AppData.SelectedPolicyChanged = true;
            }
        }

        /// <summary>
        /// Keeps each description in the row's own column unless the title reaches into it, and
        /// puts every setup link in one column after the widest description or title. Returns the
        /// width the rows need.
        /// </summary>
        internal static int AlignRows(List<SwitchItem> rows)
        {
            int linkLeft = 0;
            foreach (SwitchItem row in rows)
            {
                int titleRight = row.TypeLeft + row.TypeWidth + COLUMN_MARGIN;
                if (string.IsNullOrEmpty(row.ElementDescription))
                {
                    linkLeft = Math.Max(linkLeft, titleRight);
                }
                else
                {
                    row.DescrLeft = Math.Max(row.DescrLeft, titleRight);
                    linkLeft = Math.Max(linkLeft, row.DescrLeft + row.DescrWidth + COLUMN_MARGIN);
                }
            }

            int width = 0;
            foreach (SwitchItem row in rows)
            {
                row.LinkLeft = linkLeft;
                width = Math.Max(width, row.CurrentWidth);
            }
            return width;
        }

        /// <summary>
        /// Rebuilds the list from the item's kids and sizes the dialog to it.
        /// </summary>
        private void FillItems()
        {
            pItems.SuspendLayout();
            // Disposing a control takes it out of the collection, so a copy is walked.
            Control[] old = new Control[pItems.Controls.Count];
            pItems.Controls.CopyTo(old, 0);
            pItems.Controls.Clear();
            foreach (Control control in old)
            {
                control.Dispose();
            }
            _rows.Clear();
            pItems.AutoScrollPosition = new Point(0, 0);

            foreach (SwitchItemInfo kid in _item.Kids)
            {
                SwitchItem row = CreateRow(kid, _isEditMode);
                // The row raises this once the kid's own dialog has closed.
                row.SetupLinkClicked += delegate { TakeBackFocus(); };
                _rows.Add(row);
            }
            int rowWidth = AlignRows(_rows) + COLUMN_MARGIN;

            int top = 0;
            int listWidth = Math.Max(rowWidth, MIN_LIST_WIDTH);
            foreach (SwitchItem row in _rows)
            {
                row.Location = new Point(0, top);
                row.Width = rowWidth;
                pItems.Controls.Add(row);

                SwitchItemInfo kid = (SwitchItemInfo)row.Tag;
                if (_isEditMode && kid.IsEditable)
                {
                    KryptonLinkLabel lRename = CreateLink(IsGroupList ? Resources.S950600 : Resources.S950601, kid);
                    lRename.LinkClicked += lRename_LinkClicked;
                    lRename.Location = new Point(rowWidth, top + (row.Height - lRename.Height) / 2);
                    pItems.Controls.Add(lRename);

                    KryptonLinkLabel lDelete = CreateLink(Resources.S900802, kid);
                    lDelete.LinkClicked += lDelete_LinkClicked;
                    lDelete.Location = new Point(lRename.Right + EDIT_LINK_MARGIN, lRename.Top);
                    pItems.Controls.Add(lDelete);

                    listWidth = Math.Max(listWidth, lDelete.Right + EDIT_LINK_MARGIN);
                }
                top += row.Height;
            }
            pItems.ResumeLayout();

            LayoutDialog(listWidth, top);
        }

        private static KryptonLinkLabel CreateLink(string text, SwitchItemInfo kid)
        {
            KryptonLinkLabel link = new KryptonLinkLabel();
            link.StateCommon.ShortText.Color1 = Color.FromArgb(45, 62, 123);
            link.StateCommon.ShortText.Font = new Font("Tahoma", 9F, FontStyle.Underline);
            link.OverrideNotVisited.ShortText.Color1 = Color.FromArgb(45, 62, 123);
            link.Text = text;
            link.Tag = kid;
            return link;
        }

        /// <summary>
        /// Places the list and the controls under it; the list scrolls above MAX_LIST_HEIGHT.
        /// </summary>
        private void LayoutDialog(int listWidth, int listHeight)
        {
            // Visible reads false until the dialog is shown, so the layout asks the same
            // conditions that set it.
            int top = string.IsNullOrEmpty(lDesc.Text) ? lTitle.Bottom + 10 : lDesc.Bottom + 10;
            int height = Math.Min(listHeight, MAX_LIST_HEIGHT);
            if (listHeight > height)
            {
                listWidth += SystemInformation.VerticalScrollBarWidth;
            }
            pItems.Location = new Point(FORM_MARGIN, top);
            pItems.Size = new Size(listWidth, height);
            top = pItems.Bottom + 10;

            lAddGroup.Location = new Point(FORM_MARGIN, top);
            if (_isEditMode && IsGroupList)
            {
                top = lAddGroup.Bottom + 10;
            }

            lExtension.Location = new Point(FORM_MARGIN, top + 4);
            tExtension.Location = new Point(lExtension.Right + 5, top);
            lExtDescription.Location = new Point(tExtension.Right + 15, top + 4);
            tExtDescription.Location = new Point(lExtDescription.Right + 5, top);
            bSaveExtension.Location = new Point(tExtDescription.Right + 15, top - 2);
            if (IsExtensionEditor)
            {
                listWidth = Math.Max(listWidth, bSaveExtension.Right - FORM_MARGIN);
                top = bSaveExtension.Bottom + 10;
            }

            int width = Math.Max(listWidth, lTitle.Width) + FORM_MARGIN * 2;
            bClose.Location = new Point(width - FORM_MARGIN - bClose.Width, top + 5);
            ClientSize = new Size(width, bClose.Bottom + FORM_MARGIN);
        }

        #endregion Rows

        #region Editing

        private void lAddGroup_LinkClicked(object sender, EventArgs e)
        {
            if (AppData.SelectedPolicy.ReadOnly)
            {
                App.MainForm.ProfileReadOnlyNotification();
                return;
            }

            // Without an item the editor creates the group under the download-files root, and
            // refuses an empty name itself.
            using (SwitchEditor editor = new SwitchEditor())
            {
                editor.ShowDialog();
                TakeBackFocus();
                if (editor.IsItemChanged)
                {
                    FillItems();
                }
            }
        }

        private void lRename_LinkClicked(object sender, EventArgs e)
        {
            if (AppData.SelectedPolicy.ReadOnly)
            {
                App.MainForm.ProfileReadOnlyNotification();
                return;
            }

            SwitchItemInfo kid = (SwitchItemInfo)((Control)sender).Tag;
            if (IsGroupList)
            {
                using (SwitchEditor editor = new SwitchEditor(kid))
                {
                    editor.ShowDialog();
                    TakeBackFocus();
                    if (editor.IsItemChanged)
                    {
                        FillItems();
                    }
                }
            }
            else
            {
                // The extension is renamed in the boxes under the list.
                _editedExtension = kid;
                tExtension.Text = kid.Title;
                tExtDescription.Text = kid.Description;
                bSaveExtension.Text = Resources.S600005;
                tExtension.Focus();
            }
        }

        private void lDelete_LinkClicked(object sender, EventArgs e)
        {
            if (AppData.SelectedPolicy.ReadOnly)
            {
                App.MainForm.ProfileReadOnlyNotification();
                return;
            }

            SwitchItemInfo kid = (SwitchItemInfo)((Control)sender).Tag;
            DialogResult answer = MessageForm.Show(string.Format(Resources.S950602, kid.Title), Resources.S200006,
                MessageFormIcon.Question, MessageFormButtons.YesNo);
            TakeBackFocus();
            if (answer != DialogResult.Yes)
            {
                return;
            }

            // Both calls also take the item out of its parent's kids.
            FilterClass filter = new FilterClass();
            filter.Init();
            if (IsGroupList)
            {
                filter.DeleteFileGroup(kid);
            }
            else
            {
                filter.DeleteFileExtension(kid);
            }
            filter.Disconect();

            if (kid == _editedExtension)
            {
                ResetExtensionInput();
            }
            FillItems();
        }

        private void bSaveExtension_Click(object sender, EventArgs e)
        {
            if (AppData.SelectedPolicy.ReadOnly)
            {
                App.MainForm.ProfileReadOnlyNotification();
                return;
            }

            // As in SwitchEditor, a name of only spaces is refused too.
            if (string.IsNullOrEmpty(tExtension.Text.Trim()))
            {
                MessageForm.Show(Resources.S950603, _item.Title, MessageFormIcon.Warning);
                TakeBackFocus();
                return;
            }

            FilterClass filter = new FilterClass();
            filter.Init();
            if (_editedExtension != null)
            {
                _editedExtension.Title = tExtension.Text.Trim();
                _editedExtension.Description = tExtDescription.Text.Trim();
                filter.UpdateFileExtension(_editedExtension);
            }
            else
            {
                SwitchItemInfo extension = filter.CreateFileExtension(_item, tExtension.Text.Trim(), tExtDescription.Text.Trim());
                // Blocked from the start, as a new group is in SwitchEditor: no policy lists the
                // new extension as allowed yet.
                extension.Check(true);
                extension.SaveInitialState();
            }
            filter.Disconect();

            ResetExtensionInput();
            FillItems();
        }

        private void ResetExtensionInput()
        {
            _editedExtension = null;
            tExtension.Text = string.Empty;
            tExtDescription.Text = string.Empty;
            bSaveExtension.Text = Resources.S950604;
        }

        /// <summary>
        /// Under Mono no window has the keyboard once a dialog opened from this one closes, so
        /// Escape would not reach CancelButton; on Windows the focus is already back.
        /// </summary>
        private void TakeBackFocus()
        {
            Focus();
        }

        #endregion Editing

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            lTitle = new KryptonLabel();
            lDesc = new KryptonLabel();
            pItems = new Panel();
            lAddGroup = new KryptonLinkLabel();
            lExtension = new KryptonLabel();
            tExtension = new KryptonTextBox();
            lExtDescription = new KryptonLabel();
            tExtDescription = new KryptonTextBox();
            bSaveExtension = new FenceButton(Resources.S950604);
            bClose = new FenceButton(Resources.S900609, DialogResult.OK);
            this.SuspendLayout();
            // lTitle
            lTitle.Location = new Point(FORM_MARGIN, 15);
            lTitle.Name = "lTitle";
            lTitle.StateCommon.ShortText.Color1 = Color.Black;
            lTitle.StateCommon.ShortText.Font = new Font("Tahoma", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
            lTitle.Text = _item.Title.Replace("\n", " ");
            // lDesc
            lDesc.Location = new Point(FORM_MARGIN, 15 + lTitle.Height + 4);
            lDesc.Name = "lDesc";
            lDesc.StateCommon.ShortText.Color1 = Color.Gray;
            lDesc.StateCommon.ShortText.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lDesc.Text = string.IsNullOrEmpty(_item.Description) ? string.Empty : _item.Description.Replace("\n", " ");
            lDesc.Visible = !string.IsNullOrEmpty(lDesc.Text);
            // pItems
            pItems.AutoScroll = true;
            pItems.BackColor = Color.White;
            pItems.Name = "pItems";
            // lAddGroup
            lAddGroup.Name = "lAddGroup";
            lAddGroup.StateCommon.ShortText.Color1 = Color.FromArgb(51, 153, 255);
            lAddGroup.StateCommon.ShortText.Font = new Font("Tahoma", 13F, FontStyle.Underline, GraphicsUnit.Pixel);
            lAddGroup.OverrideNotVisited.ShortText.Color1 = Color.FromArgb(51, 153, 255);
            lAddGroup.Text = Resources.S950605;
            lAddGroup.Visible = _isEditMode && IsGroupList;
            lAddGroup.LinkClicked += lAddGroup_LinkClicked;
            // lExtension
            lExtension.Name = "lExtension";
            lExtension.StateCommon.ShortText.Color1 = Color.Black;
            lExtension.StateCommon.ShortText.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            lExtension.Text = Resources.S950606;
            // tExtension
            tExtension.Name = "tExtension";
            tExtension.Size = new Size(90, 22);
            tExtension.StateCommon.Content.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            // lExtDescription
            lExtDescription.Name = "lExtDescription";
            lExtDescription.StateCommon.ShortText.Color1 = Color.Black;
            lExtDescription.StateCommon.ShortText.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            lExtDescription.Text = Resources.S950607;
            // tExtDescription
            tExtDescription.Name = "tExtDescription";
            tExtDescription.Size = new Size(200, 22);
            tExtDescription.StateCommon.Content.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            // bSaveExtension
            bSaveExtension.Name = "bSaveExtension";
            bSaveExtension.Size = new Size(100, 26);
            bSaveExtension.Click += bSaveExtension_Click;
            lExtension.Visible = IsExtensionEditor;
            tExtension.Visible = IsExtensionEditor;
            lExtDescription.Visible = IsExtensionEditor;
            tExtDescription.Visible = IsExtensionEditor;
            bSaveExtension.Visible = IsExtensionEditor;
            // bClose
            bClose.Name = "bClose";
            bClose.Size = new Size(110, 26);
            bClose.Click += bClose_Click;
            // SwitchSet
            CancelButton = bClose;
            this.Controls.Add(lTitle);
            this.Controls.Add(lDesc);
            this.Controls.Add(pItems);
            this.Controls.Add(lAddGroup);
            this.Controls.Add(lExtension);
            this.Controls.Add(tExtension);
            this.Controls.Add(lExtDescription);
            this.Controls.Add(tExtDescription);
            this.Controls.Add(bSaveExtension);
            this.Controls.Add(bClose);
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "SwitchSet";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            this.Text = lTitle.Text;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
