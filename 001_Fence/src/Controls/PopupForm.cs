/*
 * A borderless popup window that has no taskbar button and is placed by code next to the Windows
 * taskbar. It fades in the same way FenceForm does: it is reset to 0.01 opacity when shown, and a
 * 25 ms timer sets it fully opaque and then stops. SetPositionNearTray reads the taskbar rectangle
 * afresh each time, then places the popup one pixel away from it on the side facing the screen.
 */
namespace Fence.Controls
{
    using ComponentFactory.Krypton.Toolkit;
    using Fence.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class PopupForm : KryptonForm
    {
        private const int TRAY_POPUP_MARGIN = 1;
        protected bool m_bFormLoaded;
        private Taskbar m_taskbar = new Taskbar();
        private Timer tStart;
        private IContainer components;

        public PopupForm()
        {
            this.InitializeComponent();
        }

        private void PopupForm_VisibleChanged(object sender, EventArgs e)
        {
            if (base.Visible)
            {
                base.Opacity = 0.01;
                this.tStart.Start();
            }
        }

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

        /// <summary>
        /// The taskbar edge is found by testing which sides of its rectangle lie inside the primary
        /// screen. For example, a bottom taskbar of (0,1040)-(1920,1080) on a 1920x1080 screen
        /// fails the first three tests, so the popup goes at Left = 1919 - Width and Top = 1039 -
        /// Height. A left taskbar with Right = 60 takes the first branch, giving Left = 61 and Top
        /// = 1079 - Height.
        /// </summary>
        public virtual void SetPositionNearTray()
        {
            this.m_taskbar.Init();
            Rectangle bounds = this.m_taskbar.Bounds;
            // Right inside the screen width means the taskbar is docked on the left, so the popup
            // goes to its right, aligned with its bottom.
            if (bounds.Right < Screen.PrimaryScreen.Bounds.Width)
            {
                base.Left = bounds.Right + TRAY_POPUP_MARGIN;
                base.Top = (bounds.Bottom - base.Height) - TRAY_POPUP_MARGIN;
            }
            else if (bounds.Bottom < Screen.PrimaryScreen.Bounds.Height)
            {
                // Taskbar on top: the popup sits below it, against its right end.
                base.Left = (bounds.Right - base.Width) - TRAY_POPUP_MARGIN;
                base.Top = bounds.Bottom + TRAY_POPUP_MARGIN;
            }
            else if (bounds.Left > 0)
            {
                // Taskbar on the right: the popup sits to its left, aligned with its bottom.
                base.Left = (bounds.Left - base.Width) - TRAY_POPUP_MARGIN;
                base.Top = (bounds.Bottom - base.Height) - TRAY_POPUP_MARGIN;
            }
            else
            {
                base.Left = (bounds.Right - base.Width) - TRAY_POPUP_MARGIN;
                base.Top = (bounds.Top - base.Height) - TRAY_POPUP_MARGIN;
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tStart = new Timer(this.components);
            base.SuspendLayout();
            this.tStart.Interval = 25;
            this.tStart.Tick += new EventHandler(this.tStart_Tick);
            base.AllowFormChrome = false;
            base.AutoScaleDimensions = new SizeF(120f, 120f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x124, 0x10a);
            base.ControlBox = false;
            this.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "PopupForm";
            base.Opacity = 0.01;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.VisibleChanged += new EventHandler(this.PopupForm_VisibleChanged);
            base.ResumeLayout(false);
        }
    }
}
