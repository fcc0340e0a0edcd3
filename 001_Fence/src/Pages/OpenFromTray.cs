/*
 * Acts as a password-gated popup: it shows what the selected policy blocks and allows, and on a
 * correct password hides itself and shows App.MainForm. BindFilterSettings runs on Load and again
 * on each show. It rebuilds that summary inside pLabels as rows of labels and then resizes the
 * form to fit them. ShowCategoryInfo adds one row per category root and shares the layout cursor
 * lastLabel, the flag isSomethingBlocked and contentFont with BindFilterSettings. A close for any
 * reason other than Windows shutdown is turned into a hide, so one instance is reused across
 * shows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

using Fence.Engine.Entities;
using Fence.Engine.Modules;

namespace Fence.Pages
{
    public partial class OpenFromTray : Fence.Controls.PopupForm
    {
        //
        // PRIVATE VARS
        //
        #region private
        
        const int LABEL_ITEM_Y_OFFSET    = 4;
        /// <summary>
        /// A negative offset: each description label starts 4 px left of its title label's right
        /// edge.
        /// </summary>
        const int LABEL_DESC_X_OFFSET    = -4;
        /// <summary>
        /// Gap in pixels between the right end of the measured version text and the form's right
        /// edge.
        /// </summary>
        const int VERSION_LABEL_X_OFFSET = 46;

        /// <summary>
        /// Fixed height for description labels that have AutoSize turned off; their text is aligned
        /// to the top.
        /// </summary>
        const int LABEL_HEIGHT = 28;

        /// <summary>
        /// Layout cursor: each new label is placed below lastLabel.Bottom or to the right of
        /// lastLabel.Right, and then becomes lastLabel. It is null only after the blocked title is
        /// removed.
        /// </summary>
        KryptonLabel lastLabel;
        /// <summary>
        /// Reset by each BindFilterSettings and set when any blocked row is added; it decides
        /// whether the blocked title stays.
        /// </summary>
        bool isSomethingBlocked = false;
        /// <summary>
        /// Recreated by each BindFilterSettings before any ShowCategoryInfo call, which reads it
        /// for every row it adds.
        /// </summary>
        Font contentFont = null;

        #endregion

        //
        // CONCTRUCTOR
        //
        #region public

        public OpenFromTray()
        {
            InitializeComponent();

            lVersion.Text  = Properties.Resources.S901920;
            lVersion.Text += AppData.DisplayFilterVersion.ToString();

            // Right-aligns the version label by measuring its text: Left = Width - text width -
            // 46, so a 400 px form with 120 px of text gives Left 234.
            var g = lVersion.CreateGraphics();
            var s = g.MeasureString(lVersion.Text, lVersion.StateCommon.ShortText.Font);
            lVersion.Left = Width - (int)s.Width - VERSION_LABEL_X_OFFSET;
            lVersion.PerformLayout();
        }

        #endregion

        //
        // EVENTS
        //
        #region events

        private void OpenFromTray_Load(object sender, EventArgs e)
        {
            BindFilterSettings();
        }

        private void OpenFromTray_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Close() from bRun and bClose also lands here, so the form is hidden rather than
            // disposed. VisibleChanged then drives the refresh on the next show.
            if (e.CloseReason != CloseReason.WindowsShutDown)
            {
                Hide();

                e.Cancel = true;
            }
        }

        private void OpenFromTray_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Every show clears the error icon, the message and the typed password, then
                // rebuilds the summary from the current AppData state.
                ep.Clear();
                lWrongPassword.Text = string.Empty;
                tPassword.Text = string.Empty;
                tPassword.Focus();

                BindFilterSettings();
            }
        }

        private void bRun_Click(object sender, EventArgs e)
        {
            // Set to true whenever the form must stay open.
            bool fl = false;

            //
            // PASSWORD EMPTY?
            //
            ep.Clear();
            ep.SetIconPadding(tPassword, 3);
            lWrongPassword.Text = string.Empty;
            if (string.IsNullOrEmpty(tPassword.Text))
            {
                lWrongPassword.Text = Properties.Resources.S100400;
                ep.SetError(tPassword, Properties.Resources.S100400);

                fl = true;
            }
            else
            {
                bool isCorrect;
                // If CheckPassword returns false, the form stays open with no message of its own.
                // Only a true return with isCorrect false shows the wrong-password text.
                if (AppData.CheckPassword(tPassword.Text, out isCorrect))
                {
                    if (!isCorrect)
                    {
                        lWrongPassword.Text = Properties.Resources.S100407;
                        ep.SetError(tPassword, Properties.Resources.S100407);

                        fl = true;
                    }
                }
                else
                {
                    fl = true;
                }
            }

            if (fl)
            {
                return;
            }

            //
            // RUN
            //
            Close();

            // Close only hides the form, so these steps still run, clearing the password before
            // the main form is shown.
            tPassword.Text = string.Empty;
            App.MainForm.Show();
            App.MainForm.Focus();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            // bClose is also the form's CancelButton, so Esc takes this path as well.
            Close();
        }

        private void linkRestorePassword_LinkClicked(object sender, EventArgs e)
        {
            // The restore dialog is modal and is disposed when it returns.
            using (var f = new RestorePassword())
            {
                f.ShowDialog();
            }
        }

        #endregion

        //
        // PRIVATE METHODS
        //
        #region private

        private void ShowCategoryInfo(SwitchItemInfo root, bool allow)
        {
            // Adds one row for a category root. With allow false it lists kids whose State is On;
            // with allow true it lists kids whose State is Off. The root is skipped when
            // HaveCheckedKids or HaveUncheckedKids reports none. The row is a title label placed
            // under lastLabel, followed by a gray description label on the same line.
            if ((!allow && root.HaveCheckedKids) || 
                (allow && root.HaveUncheckedKids))
            {
                var l = new KryptonLabel();
                l.Location = new Point(0, lastLabel.Bottom + LABEL_ITEM_Y_OFFSET);
                l.Text = root.Title.Replace('\n', ' ');
                // The colon is added only when the root has kids to list after it.
                if (root.Kids.Count > 0)
                {
                    l.Text += ": ";
                }
                l.StateCommon.ShortText.Color1 = Color.Black;
                l.StateCommon.ShortText.Font = contentFont;
                lastLabel = l;
                pLabels.Controls.Add(l);

                l = new KryptonLabel();
                l.Text = string.Empty;
                l.StateCommon.ShortText.Color1 = Color.FromArgb(140, 140, 140);
                l.StateCommon.ShortText.Font = contentFont;
                l.Location = new Point(lastLabel.Right + LABEL_DESC_X_OFFSET, lastLabel.Top);
                l.AutoSize = false;
                // The description fills the rest of the panel width to the right of the title
                // label.
                l.Width = pLabels.Width - lastLabel.Right;
                l.Height = LABEL_HEIGHT;
                l.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
                foreach (var h in root.Kids)
                {
                    // Example: kids A On, B Off, C On with allow false gives "A, C"; with allow
                    // true it gives "B".
                    if ((!allow && h.State == SwitchState.On) || 
                        (allow && h.State == SwitchState.Off))
                    {
                        if (string.IsNullOrEmpty(l.Text))
                        {
                            l.Text = h.Title;
                        }
                        else
                        {
                            l.Text += ", " + h.Title;
                        }
                    }
                }
                lastLabel = l;
                pLabels.Controls.Add(l);

                // Only blocked-mode rows mark something as blocked; allowed rows never clear the
                // flag.
                if (!allow)
                {
                    isSomethingBlocked = true;
                }
            }
        }

        /// <summary>
        /// Clears pLabels and rebuilds it as a blocked section and then an allowed section, each a
        /// title followed by category rows. It then sizes pLabels, pControl and the form to the
        /// content. It must run on the UI thread because it creates controls.
        /// </summary>
        protected void BindFilterSettings()
        {
            //
            // PROFILE NAME
            //
            if (AppData.CurrentPolicy != null)
            {
                lProfile.Text = AppData.CurrentPolicy.OriginalName;
            }

            //
            // FILL LABELS PANEL
            //
            pLabels.Controls.Clear();
            Font font1 = new Font("Tahoma", 16, FontStyle.Regular, GraphicsUnit.Pixel);
            contentFont = new Font("Tahoma", 15, FontStyle.Regular, GraphicsUnit.Pixel);

            // The flag must be reset before the blocked section so that rows from an earlier bind
            // do not keep the blocked title.
            isSomethingBlocked = false;

            //
            // BLOCKED TITLE
            //
            var blockTitle = new KryptonLabel();
            blockTitle.Text = Properties.Resources.S100701;
            blockTitle.Location = new Point(0, 0);
            blockTitle.StateCommon.ShortText.Color1 = Color.FromArgb(238, 50, 35);
            blockTitle.StateCommon.ShortText.Font = font1;
            lastLabel = blockTitle;
            pLabels.Controls.Add(blockTitle);

            // With no selected policy, only the blocked title is shown and the method returns
            // before any resizing.
            if (AppData.SelectedPolicy == null)
            {
                return;
            }

            ShowCategoryInfo(AppData.RosReestrRoot, false);
            ShowCategoryInfo(AppData.FederalRoot, false);
            ShowCategoryInfo(AppData.IllegalRoot, false);
            ShowCategoryInfo(AppData.MessagingRoot, false);
            ShowCategoryInfo(AppData.NonEducationalRoot, false);

            // Each download kid that is not Off gets its own autosized label, chained to the right
            // of the previous one. On kids use gray 140 and all others use lighter gray 220.
            if (AppData.DownloadFilesRoot.HaveCheckedKids)
            {
                var l = new KryptonLabel();
                l.Location = new Point(0, lastLabel.Bottom + LABEL_ITEM_Y_OFFSET);
                l.Text = AppData.DownloadFilesRoot.Title + ": ";
                l.StateCommon.ShortText.Color1 = Color.Black;
                l.StateCommon.ShortText.Font = contentFont;
                lastLabel = l;
                pLabels.Controls.Add(l);

                foreach (var dfi in AppData.DownloadFilesRoot.Kids)
                {
                    if (dfi.State != SwitchState.Off)
                    {
                        // A comma is appended to the preceding label before each shown kid other
                        // than Kids[0].
                        if (AppData.DownloadFilesRoot.Kids[0] != dfi)
                        {
                            l.Text += ", ";
                        }
                        l = new KryptonLabel();
                        l.StateCommon.ShortText.Font = contentFont;
                        l.Location = new Point(lastLabel.Right, lastLabel.Top);
                        l.Text = dfi.Title;
                        if (dfi.State == SwitchState.On)
                        {
                            l.StateCommon.ShortText.Color1 = Color.FromArgb(140, 140, 140);
                        }
                        else
                        {
                            l.StateCommon.ShortText.Color1 = Color.FromArgb(220, 220, 220);
                        }
                        pLabels.Controls.Add(l);
                        lastLabel = l;
                    }
                }

                isSomethingBlocked = true;
            }

            // The blocked title was the first control added after Clear, so index 0 removes it.
            // Resetting lastLabel then puts the allowed title at the top.
            if (!isSomethingBlocked)
            {
                pLabels.Controls.RemoveAt(0);
                lastLabel = null;
            }

            //
            // ALLOWED TITLE
            //
            var allowTitle = new KryptonLabel();
            allowTitle.Text = Properties.Resources.S100700;
            // A 10 px gap separates the allowed section from the blocked one.
            allowTitle.Location = new Point(0, lastLabel == null ? 0 : (lastLabel.Bottom + 10));
            allowTitle.StateCommon.ShortText.Color1 = Color.FromArgb(146, 181, 48);
            allowTitle.StateCommon.ShortText.Font = font1;
            lastLabel = allowTitle;
            pLabels.Controls.Add(allowTitle);

            //
            // ALLOWED TITLE INFO
            //
            var title_info1 = new KryptonLabel();
            title_info1.Text = Properties.Resources.S100704;
            title_info1.Location = new Point(0, lastLabel.Bottom + LABEL_ITEM_Y_OFFSET);
            title_info1.StateCommon.ShortText.Color1 = Color.Black;
            title_info1.StateCommon.ShortText.Font = contentFont;
            lastLabel = title_info1;
            pLabels.Controls.Add(title_info1);

            ShowCategoryInfo(AppData.RosReestrRoot, true);
            ShowCategoryInfo(AppData.FederalRoot, true);
            ShowCategoryInfo(AppData.IllegalRoot, true);
            ShowCategoryInfo(AppData.MessagingRoot, true);
            ShowCategoryInfo(AppData.NonEducationalRoot, true);

            if (AppData.DownloadFilesRoot.HaveUncheckedKids)
            {
                var l = new KryptonLabel();
                l.Location = new Point(0, lastLabel.Bottom + LABEL_ITEM_Y_OFFSET);
                l.Text = AppData.DownloadFilesRoot.Title + ": ";
                l.StateCommon.ShortText.Color1 = Color.Black;
                l.StateCommon.ShortText.Font = contentFont;
                lastLabel = l;
                pLabels.Controls.Add(l);

                l = new KryptonLabel();
                l.Text = string.Empty;
                l.StateCommon.ShortText.Color1 = Color.FromArgb(140, 140, 140);
                l.StateCommon.ShortText.Font = contentFont;
                l.Location = new Point(lastLabel.Right + LABEL_DESC_X_OFFSET, lastLabel.Top);
                l.AutoSize = false;
                l.Width = pLabels.Width - lastLabel.Right;
                l.Height = LABEL_HEIGHT;
                l.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
                // Kids that are not On each get an autosized label chained after lastLabel. Off
                // kids use gray 140 and all others use gray 220.
                foreach (var dfi in AppData.DownloadFilesRoot.Kids)
                {
                    if (dfi.State != SwitchState.On)
                    {
                        if (AppData.DownloadFilesRoot.Kids[0] != dfi)
                        {
                            l.Text += ", ";
                        }
                        l = new KryptonLabel();
                        l.StateCommon.ShortText.Font = contentFont;
                        l.Location = new Point(lastLabel.Right, lastLabel.Top);
                        l.Text = dfi.Title;
                        if (dfi.State == SwitchState.Off)
                        {
                            l.StateCommon.ShortText.Color1 = Color.FromArgb(140, 140, 140);
                        }
                        else
                        {
                            l.StateCommon.ShortText.Color1 = Color.FromArgb(220, 220, 220);
                        }
                        pLabels.Controls.Add(l);
                        lastLabel = l;
                    }
                }

                // When no kid passed the filter, l is still the description label built above, so
                // it is added on the title's row. Otherwise l is already the last kid label.
                lastLabel = l;
                pLabels.Controls.Add(l);
            }

            // Example: lastLabel.Bottom 180 with pLabels.Top 100 gives pLabels.Bottom 280 and
            // pControl.Top 295. A pControl height of 120 then gives a form Height of 420.
            pLabels.Height = lastLabel.Bottom;

            pControl.Top = pLabels.Bottom + 15;
            Height       = pControl.Bottom + 5;
        }

        #endregion
    }
}
