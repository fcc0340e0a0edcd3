namespace Fence.Controls
{
    partial class SwitchItem
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FenceSwitch fs;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lDesc;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkSetup;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fence.Controls.SwitchItem));
            this.lTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lDesc = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.linkSetup = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.fs = new Fence.Controls.FenceSwitch();
            this.SuspendLayout();
            // 
            // lTitle
            // 
            resources.ApplyResources(this.lTitle, "lTitle");
            this.lTitle.Name = "lTitle";
            this.lTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lTitle.Values.Text = resources.GetString("lTitle.Values.Text");
            // 
            // lDesc
            // 
            resources.ApplyResources(this.lDesc, "lDesc");
            this.lDesc.MaximumSize = new System.Drawing.Size(370, 0);
            this.lDesc.Name = "lDesc";
            this.lDesc.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.lDesc.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lDesc.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lDesc.Values.Text = resources.GetString("lDesc.Values.Text");
            // 
            // linkSetup
            // 
            resources.ApplyResources(this.linkSetup, "linkSetup");
            this.linkSetup.Name = "linkSetup";
            this.linkSetup.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.linkSetup.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.linkSetup.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.linkSetup.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.linkSetup.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.linkSetup.Values.Text = resources.GetString("linkSetup.Values.Text");
            this.linkSetup.LinkClicked += new System.EventHandler(this.linkSetup_LinkClicked);
            // 
            // fs
            // 
            this.fs.BackColor = System.Drawing.Color.White;
            this.fs.ButtonOffText = "Разрешить";
            this.fs.ButtonOnText = "Запретить";
            this.fs.ButtonsNames = Fence.Controls.FenceSwitchButtonNames.AllowDanie;
            this.fs.ButtonsWidth = 100;
            resources.ApplyResources(this.fs, "fs");
            this.fs.Name = "fs";
            this.fs.State = Fence.Engine.Entities.SwitchState.On;
            // 
            // SwitchItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.linkSetup);
            this.Controls.Add(this.lDesc);
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.fs);
            this.Name = "SwitchItem";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
