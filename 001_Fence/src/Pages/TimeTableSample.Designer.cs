using Fence.Controls;

namespace Fence.Pages
{
	/// <summary>
	/// The tt sample.
	/// </summary>
	public class TimeTableSample : FenceForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private ComponentFactory.Krypton.Toolkit.KryptonPanel pContent;
		private Fence.Controls.FenceButton bOK;
		private System.Windows.Forms.PictureBox pbSample;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel l0;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeTableSample"/> class.
		/// </summary>
		public TimeTableSample()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}		
		
		protected override void ButtonCloseClick()
		{
			bOK_Click(this, System.EventArgs.Empty);
		}
		
		#region Private Event Handlers

		/// <summary>
		/// Closes the window.
		/// </summary>
		void bOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#endregion
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		/// <remarks>
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </remarks>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeTableSample));
			this.pContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.pbSample = new System.Windows.Forms.PictureBox();
			this.bOK = new Fence.Controls.FenceButton();
			((System.ComponentModel.ISupportInitialize)(this.pContent)).BeginInit();
			this.pContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSample)).BeginInit();
			this.SuspendLayout();
			// tStart
			this.tStart.Enabled = true;
			// pContent
			resources.ApplyResources(this.pContent, "pContent");
			this.pContent.Controls.Add(this.l1);
			this.pContent.Controls.Add(this.l0);
			this.pContent.Controls.Add(this.pbSample);
			this.pContent.Controls.Add(this.bOK);
			this.pContent.Name = "pContent";
			this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
			this.pContent.StateCommon.Color2 = System.Drawing.Color.White;
			this.pContent.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			// l1
			resources.ApplyResources(this.l1, "l1");
			this.l1.Name = "l1";
			this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
			this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l1.Values.ExtraText = resources.GetString("l1.Values.ExtraText");
			this.l1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l1.Values.ImageTransparentColor")));
			this.l1.Values.Text = resources.GetString("l1.Values.Text");
			// l0
			resources.ApplyResources(this.l0, "l0");
			this.l0.Name = "l0";
			this.l0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.l0.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l0.Values.ExtraText = resources.GetString("l0.Values.ExtraText");
			this.l0.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l0.Values.ImageTransparentColor")));
			this.l0.Values.Text = resources.GetString("l0.Values.Text");
			// pbSample
			resources.ApplyResources(this.pbSample, "pbSample");
			this.pbSample.Image = global::Fence.Properties.Resources.I_TT_SAMPLE;
			this.pbSample.Name = "pbSample";
			this.pbSample.TabStop = false;
			// bOK
			resources.ApplyResources(this.bOK, "bOK");
			this.bOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bOK.Name = "bOK";
			this.bOK.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.bOK.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bOK.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassVertical;
			this.bOK.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
			this.bOK.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bOK.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassVertical;
			this.bOK.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010White;
			this.bOK.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.bOK.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bOK.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassVertical;
			this.bOK.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
			this.bOK.StateDisabled.Back.Color1 = System.Drawing.Color.White;
			this.bOK.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bOK.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassVertical;
			this.bOK.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
			this.bOK.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.bOK.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bOK.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassVertical;
			this.bOK.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.bOK.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bOK.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassVertical;
			this.bOK.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.bOK.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bOK.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassVertical;
			this.bOK.Values.ExtraText = resources.GetString("bOK.Values.ExtraText");
			this.bOK.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bOK.Values.ImageTransparentColor")));
			this.bOK.Values.Text = resources.GetString("bOK.Values.Text");
			this.bOK.Click += new System.EventHandler(this.bOK_Click);
			// TimeTableSample
			this.AcceptButton = this.bOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.bOK;
			this.Controls.Add(this.pContent);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TimeTableSample";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
			this.pContent.ResumeLayout(false);
			this.pContent.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSample)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
