using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using ComponentFactory.Krypton.Toolkit;

using Fence.Engine;
using Fence.Engine.Modules;
using Fence.Engine.Tools;



namespace Fence.Pages
{
    /// <summary>
    /// Error report
    /// </summary>
    public class ErrorReport : Fence.Controls.FenceForm
    {
        /// <summary>
        /// Non-null while this exception's report has not been sent. It is cleared only after a
        /// successful send from the Apply button.
        /// </summary>
        private Exception _exception;

        private IContainer components;
        private KryptonLabel lError;
        private PictureBox pbError;
        private KryptonLabel l1;
        private KryptonTextBox tDescription;
        private Fence.Controls.FenceButton bApply;

        /// <summary>
        /// A single instance is built when the type is initialised and reused for every report.
        /// </summary>
        private static ErrorReport _instance = new ErrorReport();



        #region Ctor
        private ErrorReport()
        {
            InitializeComponent();
        }
        #endregion



        #region Modules
        /// <summary>
        /// Show error report form to user
        /// </summary>
        /// <param name="ex">Error</param>
        public static void Show(Exception ex)
        {
            // Callers on other threads wait here until the dialog closes, since ShowDialog blocks
            // while the lock is held.
            lock (_instance)
            {
                // Show error form once
                _instance._exception = ex;
                _instance.ShowDialog();
            }
        }
        #endregion



        #region Buttons events
        /// <summary>
        /// Clearing the exception after a successful send stops FormClosed from sending it again.
        /// If sending throws, the exception stays set, and the close sends it with the fixed note.
        /// </summary>
        private void bApply_Click(object sender, EventArgs e)
        {
            // Check the exception
            if (_exception != null)
            {
                try
                {
                    // Get message
                    String message = App.GetErrorReportMessage(_exception);

                    // Send report
                    GateClient.SendErrorReport(
                        AppData.FilterGuid,
                        _exception.Message,
                        message,
                        tDescription.Text,
                        AppData.FilterType,
                        AppData.FilterVersion);

                    // Sent
                    _exception = null;
                }
                catch
                {
                }
            }

            // Close
            Close();
        }
        #endregion



        #region Events
        /// <summary>
        /// Runs on every close, including the title bar button. It sends only if no report went
        /// through, with a fixed note in place of the user's text.
        /// </summary>
        private void ErrorReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Check the exception
            if (_exception != null)
            {
                try
                {
                    // Get message
                    String message = App.GetErrorReportMessage(_exception);

                    // Send report
                    GateClient.SendErrorReport(
                        AppData.FilterGuid,
                        _exception.Message,
                        message,
                        "Отправка отчета без уведомления при закрытии формы ошибки",
                        AppData.FilterType,
                        AppData.FilterVersion);
                }
                catch
                {
                }
            }
        }
        #endregion



        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ErrorReport));
            lError = new KryptonLabel();
            pbError = new PictureBox();
            l1 = new KryptonLabel();
            tDescription = new KryptonTextBox();
            bApply = new Fence.Controls.FenceButton();
            ((ISupportInitialize)pbError).BeginInit();
            SuspendLayout();
            // 
            // tStart
            // 
            tStart.Enabled = true;
            // 
            // lError
            // 
            resources.ApplyResources(lError, "lError");
            lError.Name = "lError";
            lError.StateCommon.ShortText.Color1 = Color.Gray;
            lError.StateCommon.ShortText.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            lError.Values.ExtraText = resources.GetString("lError.Values.ExtraText");
            lError.Values.ImageTransparentColor = (Color)resources.GetObject("lError.Values.ImageTransparentColor");
            lError.Values.Text = resources.GetString("lError.Values.Text");
            // 
            // pbError
            // 
            resources.ApplyResources(pbError, "pbError");
            pbError.Image = Fence.Properties.Resources.I_STOP;
            pbError.Name = "pbError";
            pbError.TabStop = false;
            // 
            // l1
            // 
            resources.ApplyResources(l1, "l1");
            l1.Name = "l1";
            l1.StateCommon.ShortText.Color1 = Color.Black;
            l1.StateCommon.ShortText.Color2 = Color.Black;
            l1.StateCommon.ShortText.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            l1.Values.ExtraText = resources.GetString("l1.Values.ExtraText");
            l1.Values.ImageTransparentColor = (Color)resources.GetObject("l1.Values.ImageTransparentColor");
            l1.Values.Text = resources.GetString("l1.Values.Text");
            // 
            // tDescription
            // 
            resources.ApplyResources(tDescription, "tDescription");
            tDescription.Name = "tDescription";
            tDescription.StateCommon.Border.Color1 = Color.Black;
            tDescription.StateCommon.Border.Color2 = Color.Black;
            tDescription.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            // 
            // bApply
            // 
            resources.ApplyResources(bApply, "bApply");
            bApply.Name = "bApply";
            bApply.OverrideDefault.Back.Color1 = Color.White;
            bApply.OverrideDefault.Back.Color2 = Color.FromArgb(178, 191, 233);
            bApply.OverrideDefault.Back.ColorStyle = PaletteColorStyle.Sigma;
            bApply.OverrideFocus.Back.Color1 = Color.White;
            bApply.OverrideFocus.Back.Color2 = Color.FromArgb(178, 191, 233);
            bApply.OverrideFocus.Back.ColorStyle = PaletteColorStyle.Sigma;
            bApply.PaletteMode = PaletteMode.Office2007Blue;
            bApply.StateCommon.Back.Color1 = Color.White;
            bApply.StateCommon.Back.Color2 = Color.FromArgb(255, 128, 0);
            bApply.StateCommon.Back.ColorStyle = PaletteColorStyle.Sigma;
            bApply.StateCommon.Content.ShortText.Font = new Font("Tahoma", 9F);
            bApply.StateDisabled.Back.Color1 = Color.White;
            bApply.StateDisabled.Back.Color2 = Color.FromArgb(224, 224, 224);
            bApply.StateDisabled.Back.ColorStyle = PaletteColorStyle.Sigma;
            bApply.StateDisabled.Content.ShortText.Color1 = Color.Silver;
            bApply.StateNormal.Back.Color1 = Color.White;
            bApply.StateNormal.Back.Color2 = Color.FromArgb(224, 224, 224);
            bApply.StateNormal.Back.ColorStyle = PaletteColorStyle.Sigma;
            bApply.StatePressed.Back.Color1 = Color.White;
            bApply.StatePressed.Back.Color2 = Color.FromArgb(255, 128, 0);
            bApply.StatePressed.Back.ColorStyle = PaletteColorStyle.Sigma;
            bApply.StateTracking.Back.Color1 = Color.White;
            bApply.StateTracking.Back.Color2 = Color.FromArgb(178, 191, 233);
            bApply.StateTracking.Back.ColorStyle = PaletteColorStyle.Sigma;
            bApply.Values.ExtraText = resources.GetString("bApply.Values.ExtraText");
            bApply.Values.ImageTransparentColor = (Color)resources.GetObject("bApply.Values.ImageTransparentColor");
            bApply.Values.Text = resources.GetString("bApply.Values.Text");
            bApply.Click += new EventHandler(bApply_Click);
            // 
            // ErrorReport
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(bApply);
            Controls.Add(tDescription);
            Controls.Add(l1);
            Controls.Add(pbError);
            Controls.Add(lError);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ErrorReport";
            FormClosed += new FormClosedEventHandler(ErrorReport_FormClosed);
            ((ISupportInitialize)pbError).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
