namespace Fence.Pages
{
    partial class MessageForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageForm));
            this.pContent = new System.Windows.Forms.Panel();
            this.tbMoreInfo = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.lText = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.ll_more = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.pButtons = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pButtons)).BeginInit();
            this.SuspendLayout();
            // 
            // tStart
            // 
            this.tStart.Enabled = true;
            // 
            // pContent
            // 
            resources.ApplyResources(this.pContent, "pContent");
            this.pContent.Controls.Add(this.tbMoreInfo);
            this.pContent.Controls.Add(this.lText);
            this.pContent.Controls.Add(this.ll_more);
            this.pContent.Controls.Add(this.pbIcon);
            this.pContent.Controls.Add(this.pButtons);
            this.pContent.Name = "pContent";
            // 
            // tbMoreInfo
            // 
            resources.ApplyResources(this.tbMoreInfo, "tbMoreInfo");
            this.tbMoreInfo.Name = "tbMoreInfo";
            this.tbMoreInfo.ReadOnly = true;
            this.tbMoreInfo.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(172, 168, 153);
            this.tbMoreInfo.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMoreInfo.StateCommon.Content.Color1 = System.Drawing.Color.Black;
            this.tbMoreInfo.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 9F);
            // 
            // lText
            // 
            resources.ApplyResources(this.lText, "lText");
            this.lText.ForeColor = System.Drawing.Color.Black;
            this.lText.ImageKey = Fence.Properties.Resources.S100203;
            this.lText.MaximumSize = new System.Drawing.Size(400, 0);
            this.lText.MinimumSize = new System.Drawing.Size(155, 14);
            this.lText.Name = "lText";
            this.lText.StateCommon.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lText.StateCommon.TextColor = System.Drawing.Color.Black;
            // 
            // ll_more
            // 
            resources.ApplyResources(this.ll_more, "ll_more");
            this.ll_more.Name = "ll_more";
            this.ll_more.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(45, 62, 123);
            this.ll_more.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(45, 62, 123);
            this.ll_more.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(45, 62, 123);
            this.ll_more.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(45, 62, 123);
            this.ll_more.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ll_more.StateNormal.Padding = new System.Windows.Forms.Padding(0);
            this.ll_more.TabStop = false;
            this.ll_more.Values.ExtraText = resources.GetString("ll_more.Values.ExtraText");
            this.ll_more.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("ll_more.Values.ImageTransparentColor")));
            this.ll_more.Values.Text = resources.GetString("ll_more.Values.Text");
            this.ll_more.LinkClicked += new System.EventHandler(this.ll_more_LinkClicked);
            // 
            // pbIcon
            // 
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.TabStop = false;
            // 
            // pButtons
            // 
            resources.ApplyResources(this.pButtons, "pButtons");
            this.pButtons.Name = "pButtons";
            this.pButtons.StateCommon.Color1 = System.Drawing.Color.White;
            this.pButtons.StateCommon.Color2 = System.Drawing.Color.White;
            // 
            // MessageForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ControlBox = false;
            this.Controls.Add(this.pContent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageForm";
            this.ShowIcon = false;
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pButtons)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pContent;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pButtons;
        private System.Windows.Forms.PictureBox pbIcon;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel ll_more;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lText;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox tbMoreInfo;
    }
}
