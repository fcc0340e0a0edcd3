namespace Fence.Pages
{
    partial class RestorePassword
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestorePassword));
            this.pContent = new System.Windows.Forms.Panel();
            this.lCmt = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lWrongEmail = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tUserEmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bApply = new Fence.Controls.FenceButton();
            this.bCancel = new Fence.Controls.FenceButton();
            this.l0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            this.pContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            this.SuspendLayout();
            // tStart
            // 
            this.tStart.Enabled = true;
            // 
            // pContent
            // 
            resources.ApplyResources(this.pContent, "pContent");
            this.pContent.BackColor = System.Drawing.Color.White;
            this.pContent.Controls.Add(this.lCmt);
            this.pContent.Controls.Add(this.lWrongEmail);
            this.pContent.Controls.Add(this.tUserEmail);
            this.pContent.Controls.Add(this.l1);
            this.pContent.Controls.Add(this.bApply);
            this.pContent.Controls.Add(this.bCancel);
            this.pContent.Controls.Add(this.l0);
            this.pContent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pContent.Name = "pContent";
            // 
            // lCmt
            // 
            resources.ApplyResources(this.lCmt, "lCmt");
            this.lCmt.Name = "lCmt";
            this.lCmt.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.lCmt.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lCmt.Values.Text = resources.GetString("lCmt.Values.Text");
            // 
            // lWrongEmail
            // 
            resources.ApplyResources(this.lWrongEmail, "lWrongEmail");
            this.lWrongEmail.Name = "lWrongEmail";
            this.lWrongEmail.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongEmail.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lWrongEmail.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lWrongEmail.Values.Text = global::Fence.Properties.Resources.S100203;
            // 
            // tUserEmail
            // 
            resources.ApplyResources(this.tUserEmail, "tUserEmail");
            this.tUserEmail.Name = "tUserEmail";
            this.tUserEmail.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tUserEmail.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tUserEmail.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            // 
            // l1
            // 
            resources.ApplyResources(this.l1, "l1");
            this.l1.Name = "l1";
            this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l1.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
            this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l1.Values.Text = resources.GetString("l1.Values.Text");
            // 
            // bApply
            // 
            resources.ApplyResources(this.bApply, "bApply");
            this.bApply.Name = "bApply";
            this.bApply.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bApply.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bApply.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.ButtonLowProfile;
            this.bApply.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bApply.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bApply.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.ButtonLowProfile;
            this.bApply.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.bApply.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bApply.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bApply.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.ButtonLowProfile;
            this.bApply.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bApply.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bApply.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bApply.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.ButtonLowProfile;
            this.bApply.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bApply.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bApply.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bApply.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.ButtonLowProfile;
            this.bApply.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bApply.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bApply.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.ButtonLowProfile;
            this.bApply.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bApply.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bApply.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.ButtonLowProfile;
            this.bApply.Values.Text = resources.GetString("bApply.Values.Text");
            this.bApply.Click += new System.EventHandler(this.bApply_Click);
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Name = "bCancel";
            this.bCancel.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bCancel.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.ButtonLowProfile;
            this.bCancel.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bCancel.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.ButtonLowProfile;
            this.bCancel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.bCancel.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bCancel.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.ButtonLowProfile;
            this.bCancel.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bCancel.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bCancel.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.ButtonLowProfile;
            this.bCancel.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bCancel.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bCancel.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.ButtonLowProfile;
            this.bCancel.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bCancel.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.ButtonLowProfile;
            this.bCancel.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bCancel.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bCancel.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.ButtonLowProfile;
            this.bCancel.Values.Text = resources.GetString("bCancel.Values.Text");
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // l0
            // 
            resources.ApplyResources(this.l0, "l0");
            this.l0.Name = "l0";
            this.l0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l0.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l0.Values.Text = resources.GetString("l0.Values.Text");
            // 
            // ep
            // 
            this.ep.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ep.ContainerControl = this;
            // 
            // RestorePassword
            // 
            this.AcceptButton = this.bApply;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.bCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pContent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestorePassword";
            this.ShowIcon = false;
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
        private System.Windows.Forms.Panel pContent;
        private Controls.FenceButton bApply;
        private Controls.FenceButton bCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l0;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tUserEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongEmail;
        private System.Windows.Forms.ErrorProvider ep;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lCmt;
    }
}
