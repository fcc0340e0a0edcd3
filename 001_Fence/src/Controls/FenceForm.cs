/*
 * A base window with a fixed single border that opens nearly transparent and becomes fully opaque
 * shortly after each time it is shown. Becoming visible resets opacity to 0.01 and starts a 25 ms
 * timer that switches opacity to full and then stops itself. Closing through the close-button
 * handler goes through the overridable ButtonCloseClick.
 */
namespace Fence.Controls
{
    using Fence.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FenceForm : Form
    {
        public System.Windows.Forms.Timer tStart;
        private IContainer components;

        public FenceForm()
        {
            this.InitializeComponent();
            base.Icon = Resources.ICON_APP;
        }

        private void FenceForm_VisibleChanged(object sender, EventArgs e)
        {
            if (base.Visible)
            {
                base.Opacity = 0.01;
                this.tStart.Start();
            }
        }

        /// <summary>
        /// The first tick after showing finds opacity at 0.01 and sets it to 1.0, and the next tick
        /// stops the timer. Any exception thrown while changing opacity is swallowed.
        /// </summary>
        protected virtual void tStart_Tick(object sender, EventArgs e)
        {
            try
            {
                if (base.Opacity <= 0.01)
                {
                    base.Opacity = 1.0;
                }
                else
                {
                    this.tStart.Stop();
                }
            }
            catch
            {
            }
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            this.ButtonCloseClick();
        }

        /// <summary>
        /// Derived forms can override this to run their own logic before or instead of closing.
        /// </summary>
        protected virtual void ButtonCloseClick()
        {
            base.Close();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tStart = new System.Windows.Forms.Timer(this.components);
            base.SuspendLayout();
            this.tStart.Interval = 0x19;
            this.tStart.Tick += new EventHandler(this.tStart_Tick);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(300, 300);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Name = "FenceForm";
            this.Opacity = 0.01;
            this.VisibleChanged += new EventHandler(this.FenceForm_VisibleChanged);
            base.ResumeLayout(false);
        }
    }
}
