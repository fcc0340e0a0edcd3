/*
 * Shows a borderless, chromeless Krypton window with a status label over a marquee progress bar,
 * framed by four gray border edges; callers update the label text through Status.
 */
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;

namespace Fence.Controls
{
	public class LoadingForm : KryptonForm
	{
		
		private System.ComponentModel.IContainer components;
		private KryptonLabel lStatus;
		private ProgressBar pbSaving;
		private KryptonBorderEdge beRight;
		private KryptonBorderEdge beLeft;
		private KryptonBorderEdge beBottom;
		private KryptonBorderEdge beTop;

		public LoadingForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Reads and writes the label text directly, so WinForms requires setting it from the
		/// thread that owns the form.
		/// </summary>
		public string Status
		{
			get { return lStatus.Text; }
			set { lStatus.Text = value; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadingForm));
			this.lStatus = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.pbSaving = new System.Windows.Forms.ProgressBar();
			this.beRight = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.beLeft = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.beBottom = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.beTop = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.SuspendLayout();
			//
			// lStatus
			//
			resources.ApplyResources(this.lStatus, "lStatus");
			this.lStatus.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.lStatus.Name = "lStatus";
			this.lStatus.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.lStatus.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.lStatus.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lStatus.Text = "Loading...";
			this.lStatus.Values.ExtraText = Properties.Resources.S100203;
			this.lStatus.Values.Image = ((System.Drawing.Image)(resources.GetObject("lStatus.Values.Image")));
			this.lStatus.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lStatus.Values.ImageTransparentColor")));
			this.lStatus.Values.Text = resources.GetString("lStatus.Values.Text");
			//
			// pbSaving
			//
			resources.ApplyResources(this.pbSaving, "pbSaving");
			this.pbSaving.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(181)))), ((int)(((byte)(48)))));
			this.pbSaving.Name = "pbSaving";
			this.pbSaving.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.pbSaving.UseWaitCursor = true;
			//
			// beRight
			//
			resources.ApplyResources(this.beRight, "beRight");
			this.beRight.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
			this.beRight.Name = "beRight";
			this.beRight.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.beRight.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.beRight.StateCommon.Color1 = System.Drawing.Color.Gray;
			//
			// beLeft
			//
			resources.ApplyResources(this.beLeft, "beLeft");
			this.beLeft.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
			this.beLeft.Name = "beLeft";
			this.beLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.beLeft.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.beLeft.StateCommon.Color1 = System.Drawing.Color.Gray;
			//
			// beBottom
			//
			resources.ApplyResources(this.beBottom, "beBottom");
			this.beBottom.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
			this.beBottom.Name = "beBottom";
			this.beBottom.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.beBottom.StateCommon.Color1 = System.Drawing.Color.Gray;
			//
			// beTop
			//
			resources.ApplyResources(this.beTop, "beTop");
			this.beTop.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
			this.beTop.Name = "beTop";
			this.beTop.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.beTop.StateCommon.Color1 = System.Drawing.Color.Gray;
			//
			// LoadingForm
			//
			resources.ApplyResources(this, "$this");
			this.AllowFormChrome = false;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ControlBox = false;
			this.Controls.Add(this.beTop);
			this.Controls.Add(this.beBottom);
			this.Controls.Add(this.beLeft);
			this.Controls.Add(this.beRight);
			this.Controls.Add(this.lStatus);
			this.Controls.Add(this.pbSaving);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LoadingForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
