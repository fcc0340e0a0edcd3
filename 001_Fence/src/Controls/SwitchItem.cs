/*
 * Shows one SwitchItemInfo as a row with a title, a description, an on/off switch and a setup
 * link, and pushes switch changes back into the item. The item constructor copies the item's
 * state, title and description into the child controls, picks the link's visibility, and only then
 * subscribes to the switch. Each switch change is first forwarded to CheckedChanged listeners. A
 * user change then goes to the item together with its kids, or is reverted when the selected
 * policy is read-only. A change made after the setup dialog closes only resyncs the item through
 * Check. The width and position properties let a container line up the descriptions and links of
 * several rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Fence.Pages;

namespace Fence.Controls
{
    public partial class SwitchItem : UserControl
    {
        #region Constants

        /// <summary>
        /// X position the setup link takes when the row has no description.
        /// </summary>
        protected const int LABEL_DESC_X = 400;
        protected const int LINK_SETUP_LEFT_MARGIN = 20;
        #endregion Constants

        #region fields

        /// <summary>
        /// Passed to the setup dialog, and selects which visibility rule the IsEditMode setter
        /// applies to the link.
        /// </summary>
        protected bool _isEditMode;
        /// <summary>
        /// True only while linkSetup_LinkClicked copies the item's state back into the switch, so
        /// that change is not treated as a user action.
        /// </summary>
        private bool _isUpdate;
        /// <summary>
        /// Assigned only by the item constructor; the IsEditMode setter and the switch handler read
        /// it, so they need a row built that way.
        /// </summary>
        protected SwitchItemInfo _item;
        #endregion fields

        #region Events

        public event EventHandler<EventArgs> SetupLinkClicked;

        public event CheckedChangedEventHandler CheckedChanged;

        #endregion Events

        #region Properties

        public virtual bool IsEditMode
        {
            set
            {
                _isEditMode = value;
                // In edit mode the link shows only for items whose parent is DownloadFilesRoot.
                // Otherwise it shows only for items that have kids and are not of the Mail type.
                linkSetup.Visible = value
                                        ? _item.Parent.Equals(AppData.DownloadFilesRoot)
                                        : _item.Kids != null && _item.Kids.Count > 0 && _item.ItemType != SwitchItemType.Mail;
            }
            get { return _isEditMode; }
        }

        public virtual SwitchState State
        {
            set { fs.State = value; }
            get { return fs.State; }
        }

        public virtual bool SetupLinkVisible
        {
            set { linkSetup.Visible = value; }
            get { return linkSetup.Visible; }
        }

        public virtual string SetupLinkText
        {
            set { linkSetup.Text = value; }
            get { return linkSetup.Text; }
        }

        public virtual string ElementName
        {
            set { lTitle.Text = value; }
            get { return lTitle.Text; }
        }

        public virtual string ElementDescription
        {
            set
            {
                // With no description the label is hidden and the link moves to the fixed x of
                // 400.
                if (string.IsNullOrEmpty(value))
                {
                    lDesc.Visible = false;
                    lDesc.Text = string.Empty;
                    linkSetup.Left = LABEL_DESC_X;
                    return;
                }

                // Newlines become spaces so the wrapping below decides every line break itself.
                lDesc.Text = value.Replace("\n", " ");
                Graphics g = lDesc.CreateGraphics();
                SizeF sz = g.MeasureString(lDesc.Text, lDesc.StateCommon.ShortText.Font);
                var spWidth = g.MeasureString(" ", lDesc.Font).Width;
                var stringWidth = sz.Width;
                // Greedy word wrap, used only when the one-line width exceeds MaximumSize.Width
                // (370). Each word plus one space width joins the current line if the total still
                // fits; otherwise a newline starts a fresh line. Example: a 200 wide word and a 4
                // wide space give 204; a next 180 wide word gives 388, which is over 370, so it
                // starts a new line at 184.
                if (stringWidth > lDesc.MaximumSize.Width)
                {
                    var strLineSz = 0f;
                    var textToWrite = "";
                    string[] sourceStrings = lDesc.Text.Split(new[] { ' ' });
                    for (int i = 0; i < sourceStrings.Length; i++)
                    {
                        if ((strLineSz + g.MeasureString(sourceStrings[i], lDesc.StateCommon.ShortText.Font).Width + spWidth) <= lDesc.MaximumSize.Width)
                        {
                            strLineSz = strLineSz + g.MeasureString(sourceStrings[i], lDesc.StateCommon.ShortText.Font).Width + spWidth;
                            textToWrite += sourceStrings[i] + " ";
                        }
                        else
                        {
                            strLineSz = g.MeasureString(sourceStrings[i], lDesc.StateCommon.ShortText.Font).Width + spWidth;
                            textToWrite += "\n" + sourceStrings[i] + " ";
                        }
                    }
                    lDesc.Text = textToWrite;

                }
                // Centres the label vertically in the row, using the label's height after the new
                // text is set.
                lDesc.Top = (Height - lDesc.Height) / 2;
                linkSetup.Left = lDesc.Width + lDesc.Left + LINK_SETUP_LEFT_MARGIN;
            }
            get { return lDesc.Text; }
        }

        /// <summary>
        /// Right edge of the rightmost visible part: the link when it is shown, else the title when
        /// there is no description, else the description.
        /// </summary>
        public int CurrentWidth
        {
            get
            {
                if (linkSetup.Visible)
                    return linkSetup.Left + linkSetup.Width;
                if (string.IsNullOrEmpty(lDesc.Text))
                    return lTitle.Left + lTitle.Width;

                return lDesc.Width + lDesc.Left;
            }
        }

        public int TypeLeft
        {
            get { return lTitle.Left; }
        }

        public int TypeWidth
        {
            get { return lTitle.Width; }
        }

        public int DescrWidth
        {
            get { return lDesc.Width; }
        }

        public int LinkLeft
        {
            get { return linkSetup.Left; }
            set { linkSetup.Left = value; }
        }

        public int DescrLeft
        {
            get { return lDesc.Left; }
            set { lDesc.Left = value; }
        }

        #endregion Properties

        #region Constructor

        public SwitchItem()
        {
            InitializeComponent();
            linkSetup.Visible = false;
        }

        public SwitchItem(SwitchItemInfo Item) : this()
        {
            _item = Item;
            // The state is set before fs.CheckedChanged is subscribed, so this first assignment
            // does not run the handler.
            State = _item.State;

            ElementName = _item.Title;
            ElementDescription = _item.Description;
            // The link shows when either rule used by the IsEditMode setter holds.
            SetupLinkVisible = _item.Parent.Equals(AppData.DownloadFilesRoot) ||
                               (_item.Kids != null && _item.Kids.Count > 0 && _item.ItemType != SwitchItemType.Mail);
            fs.CheckedChanged += fs_CheckedChanged;
        }

        #endregion Constructor

        #region Event handlers

        void fs_CheckedChanged(object sender, EventArgs e)
        {
            // Listeners are told first, even when the change is then reverted.
            if (CheckedChanged != null)
                CheckedChanged(this, EventArgs.Empty);

            if (!_isUpdate)
            {
                // Unset, or equal to the item, means nothing to apply. On a read-only policy,
                // resetting fs.State runs this handler again, but then the state equals
                // _item.State, so nothing more happens.
                if (fs.State!=SwitchState.Unset && fs.State != _item.State)
                {
                    if (AppData.SelectedPolicy.ReadOnly)
                    {
                        App.MainForm.ProfileReadOnlyNotification();
                        fs.State = _item.State;
                    }
                    else
                        _item.CheckWithKids(fs.State == SwitchState.On);
                }
            }
            else
            {
                if(fs.State != SwitchState.Unset)
                    _item.Check(fs.State == SwitchState.On);
                _isUpdate = false;
            }
        }

        private void linkSetup_LinkClicked(object sender, EventArgs e)
        {
            // The dialog works on the same item and is disposed once it closes; the switch is
            // synced to the item afterwards.
            using(var switchSet = new SwitchSet(_item, _isEditMode))
            {
                switchSet.ShowDialog();
            }
            if(SetupLinkClicked != null)
                SetupLinkClicked(this, EventArgs.Empty);
            // Tells fs_CheckedChanged that this change only syncs the switch with the item after
            // the dialog. It then applies Check instead of CheckWithKids, skips the read-only
            // notice, and clears the flag. An unset switch that stays unset raises nothing, so the
            // flag is cleared here too.
            _isUpdate = true;
            fs.State = _item.State;
            _isUpdate = false;
            
        }
        #endregion Event handlers
    }
}
