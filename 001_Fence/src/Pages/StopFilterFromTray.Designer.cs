using System;
using System.ComponentModel;
using System.Windows.Forms;
using Fence.Properties;

namespace Fence.Pages
{
	partial class StopFilterFromTray
	{
		private IContainer components;
		private ToolTip tt;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel pContent;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beRight;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beLeft;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beBottom;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beTop;
		private ComponentFactory.Krypton.Toolkit.KryptonButton bClose;
		private Controls.FenceButton bStopFilter;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rb1h;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rb30min;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbReload;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox tPassword;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkRestorePassword;
		private ErrorProvider ep;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lWrongPassword;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbStop;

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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StopFilterFromTray));
			this.tt = new ToolTip(this.components);
			this.bClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.pContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.rbStop = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.lWrongPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.linkRestorePassword = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.tPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.bStopFilter = new Controls.FenceButton();
			this.rb1h = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rb30min = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbReload = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.beRight = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.beLeft = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.beBottom = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.beTop = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.ep = new ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pContent)).BeginInit();
			this.pContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
			this.SuspendLayout();
			// 
			// bClose
			// 
			resources.ApplyResources(this.bClose, "bClose");
			this.bClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ep.SetError(this.bClose, Resources.S100203);
			this.ep.SetIconAlignment(this.bClose, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bClose.IconAlignment"))));
			this.ep.SetIconPadding(this.bClose, ((int)(resources.GetObject("bClose.IconPadding"))));
			this.bClose.Name = "bClose";
			this.bClose.OverrideDefault.Back.Color1 = System.Drawing.Color.Transparent;
			this.bClose.OverrideDefault.Back.Color2 = System.Drawing.Color.Transparent;
			this.bClose.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bClose.OverrideFocus.Back.Color1 = System.Drawing.Color.Transparent;
			this.bClose.OverrideFocus.Back.Color2 = System.Drawing.Color.Transparent;
			this.bClose.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bClose.OverrideFocus.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.bClose.OverrideFocus.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
						| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
						| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.bClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
			this.bClose.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
			this.bClose.StateCommon.Back.Image = global::Fence.Properties.Resources.I_CLOSE;
			this.bClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Centered;
			this.bClose.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.bClose.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
						| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
						| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.bClose.StateNormal.Back.Color1 = System.Drawing.Color.Transparent;
			this.bClose.StateNormal.Back.Color2 = System.Drawing.Color.Transparent;
			this.bClose.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bClose.StateNormal.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.bClose.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
						| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
						| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.bClose.StatePressed.Back.Image = global::Fence.Properties.Resources.I_CLOSE_A;
			this.bClose.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Centered;
			this.bClose.StateTracking.Back.Color1 = System.Drawing.Color.Transparent;
			this.bClose.StateTracking.Back.Color2 = System.Drawing.Color.Transparent;
			this.bClose.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.bClose.StateTracking.Back.Image = global::Fence.Properties.Resources.I_CLOSE_A;
			this.bClose.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Centered;
			this.bClose.TabStop = false;
			this.tt.SetToolTip(this.bClose, resources.GetString("bClose.ToolTip"));
			this.bClose.Values.ExtraText = resources.GetString("bClose.Values.ExtraText");
			this.bClose.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bClose.Values.ImageTransparentColor")));
			this.bClose.Values.Text = global::Fence.Properties.Resources.S100203;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// pContent
			// 
			resources.ApplyResources(this.pContent, "pContent");
			this.pContent.Controls.Add(this.rbStop);
			this.pContent.Controls.Add(this.lWrongPassword);
			this.pContent.Controls.Add(this.linkRestorePassword);
			this.pContent.Controls.Add(this.tPassword);
			this.pContent.Controls.Add(this.l2);
			this.pContent.Controls.Add(this.bClose);
			this.pContent.Controls.Add(this.bStopFilter);
			this.pContent.Controls.Add(this.rb1h);
			this.pContent.Controls.Add(this.rb30min);
			this.pContent.Controls.Add(this.rbReload);
			this.pContent.Controls.Add(this.l1);
			this.pContent.Controls.Add(this.beRight);
			this.pContent.Controls.Add(this.beLeft);
			this.pContent.Controls.Add(this.beBottom);
			this.pContent.Controls.Add(this.beTop);
			this.ep.SetError(this.pContent, Resources.S100203);
			this.ep.SetIconAlignment(this.pContent, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pContent.IconAlignment"))));
			this.ep.SetIconPadding(this.pContent, ((int)(resources.GetObject("pContent.IconPadding"))));
			this.pContent.Name = "pContent";
			this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
			this.pContent.StateCommon.Color2 = System.Drawing.Color.WhiteSmoke;
			this.pContent.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidVertical;
			this.tt.SetToolTip(this.pContent, Resources.S100203);
			// 
			// rbStop
			// 
			resources.ApplyResources(this.rbStop, "rbStop");
			this.ep.SetError(this.rbStop, Resources.S100203);
			this.ep.SetIconAlignment(this.rbStop, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbStop.IconAlignment"))));
			this.ep.SetIconPadding(this.rbStop, ((int)(resources.GetObject("rbStop.IconPadding"))));
			this.rbStop.Name = "rbStop";
			this.rbStop.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.rbStop.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.rbStop.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tt.SetToolTip(this.rbStop, Resources.S100203);
			this.rbStop.Values.ExtraText = resources.GetString("rbStop.Values.ExtraText");
			this.rbStop.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("rbStop.Values.ImageTransparentColor")));
			this.rbStop.Values.Text = resources.GetString("rbStop.Values.Text");
			// 
			// lWrongPassword
			// 
			resources.ApplyResources(this.lWrongPassword, "lWrongPassword");
			this.ep.SetError(this.lWrongPassword, Resources.S100203);
			this.ep.SetIconAlignment(this.lWrongPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lWrongPassword.IconAlignment"))));
			this.ep.SetIconPadding(this.lWrongPassword, ((int)(resources.GetObject("lWrongPassword.IconPadding"))));
			this.lWrongPassword.Name = "lWrongPassword";
			this.lWrongPassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lWrongPassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tt.SetToolTip(this.lWrongPassword, Resources.S100203);
			this.lWrongPassword.Values.ExtraText = resources.GetString("lWrongPassword.Values.ExtraText");
			this.lWrongPassword.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lWrongPassword.Values.ImageTransparentColor")));
			this.lWrongPassword.Values.Text = global::Fence.Properties.Resources.S100203;
			// 
			// linkRestorePassword
			// 
			resources.ApplyResources(this.linkRestorePassword, "linkRestorePassword");
			this.ep.SetError(this.linkRestorePassword, Resources.S100203);
			this.ep.SetIconAlignment(this.linkRestorePassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("linkRestorePassword.IconAlignment"))));
			this.ep.SetIconPadding(this.linkRestorePassword, ((int)(resources.GetObject("linkRestorePassword.IconPadding"))));
			this.linkRestorePassword.Name = "linkRestorePassword";
			this.linkRestorePassword.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
			this.linkRestorePassword.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
			this.linkRestorePassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
			this.linkRestorePassword.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
			this.linkRestorePassword.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
			this.tt.SetToolTip(this.linkRestorePassword, Resources.S100203);
			this.linkRestorePassword.Values.ExtraText = resources.GetString("linkRestorePassword.Values.ExtraText");
			this.linkRestorePassword.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("linkRestorePassword.Values.ImageTransparentColor")));
			this.linkRestorePassword.Values.Text = resources.GetString("linkRestorePassword.Values.Text");
			this.linkRestorePassword.LinkClicked += new System.EventHandler(this.linkRestorePassword_LinkClicked);
			// 
			// tPassword
			// 
			resources.ApplyResources(this.tPassword, "tPassword");
			this.ep.SetError(this.tPassword, Resources.S100203);
			this.ep.SetIconAlignment(this.tPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tPassword.IconAlignment"))));
			this.ep.SetIconPadding(this.tPassword, ((int)(resources.GetObject("tPassword.IconPadding"))));
			this.tPassword.Name = "tPassword";
			this.tPassword.StateCommon.Border.Color1 = System.Drawing.Color.Black;
			this.tPassword.StateCommon.Border.Color2 = System.Drawing.Color.Black;
			this.tPassword.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
						| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
						| ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.tPassword.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tt.SetToolTip(this.tPassword, Resources.S100203);
			this.tPassword.UseSystemPasswordChar = true;
			// 
			// l2
			// 
			resources.ApplyResources(this.l2, "l2");
			this.ep.SetError(this.l2, Resources.S100203);
			this.ep.SetIconAlignment(this.l2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l2.IconAlignment"))));
			this.ep.SetIconPadding(this.l2, ((int)(resources.GetObject("l2.IconPadding"))));
			this.l2.Name = "l2";
			this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.tt.SetToolTip(this.l2, Resources.S100203);
			this.l2.Values.ExtraText = resources.GetString("l2.Values.ExtraText");
			this.l2.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l2.Values.ImageTransparentColor")));
			this.l2.Values.Text = resources.GetString("l2.Values.Text");
			// 
			// bStopFilter
			// 
			resources.ApplyResources(this.bStopFilter, "bStopFilter");
			this.ep.SetError(this.bStopFilter, Resources.S100203);
			this.ep.SetIconAlignment(this.bStopFilter, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bStopFilter.IconAlignment"))));
			this.ep.SetIconPadding(this.bStopFilter, ((int)(resources.GetObject("bStopFilter.IconPadding"))));
			this.bStopFilter.Name = "bStopFilter";
			this.bStopFilter.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.bStopFilter.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bStopFilter.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RadialConvex;
			this.bStopFilter.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
			this.bStopFilter.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bStopFilter.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RadialConvex;
			this.bStopFilter.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
			this.bStopFilter.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.bStopFilter.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bStopFilter.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RadialConvex;
			this.bStopFilter.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
			this.bStopFilter.StateDisabled.Back.Color1 = System.Drawing.Color.White;
			this.bStopFilter.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bStopFilter.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RadialConvex;
			this.bStopFilter.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
			this.bStopFilter.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.bStopFilter.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bStopFilter.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RadialConvex;
			this.bStopFilter.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.bStopFilter.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bStopFilter.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RadialConvex;
			this.bStopFilter.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.bStopFilter.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bStopFilter.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RadialConvex;
			this.tt.SetToolTip(this.bStopFilter, Resources.S100203);
			this.bStopFilter.Values.ExtraText = resources.GetString("bStopFilter.Values.ExtraText");
			this.bStopFilter.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bStopFilter.Values.ImageTransparentColor")));
			this.bStopFilter.Values.Text = resources.GetString("bStopFilter.Values.Text");
			this.bStopFilter.Click += new System.EventHandler(this.bStopFilter_Click);
			// 
			// rb1h
			// 
			resources.ApplyResources(this.rb1h, "rb1h");
			this.ep.SetError(this.rb1h, Resources.S100203);
			this.ep.SetIconAlignment(this.rb1h, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rb1h.IconAlignment"))));
			this.ep.SetIconPadding(this.rb1h, ((int)(resources.GetObject("rb1h.IconPadding"))));
			this.rb1h.Name = "rb1h";
			this.rb1h.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.rb1h.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.rb1h.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tt.SetToolTip(this.rb1h, Resources.S100203);
			this.rb1h.Values.ExtraText = resources.GetString("rb1h.Values.ExtraText");
			this.rb1h.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("rb1h.Values.ImageTransparentColor")));
			this.rb1h.Values.Text = resources.GetString("rb1h.Values.Text");
			// 
			// rb30min
			// 
			resources.ApplyResources(this.rb30min, "rb30min");
			this.rb30min.Checked = true;
			this.ep.SetError(this.rb30min, Resources.S100203);
			this.ep.SetIconAlignment(this.rb30min, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rb30min.IconAlignment"))));
			this.ep.SetIconPadding(this.rb30min, ((int)(resources.GetObject("rb30min.IconPadding"))));
			this.rb30min.Name = "rb30min";
			this.rb30min.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.rb30min.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.rb30min.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tt.SetToolTip(this.rb30min, Resources.S100203);
			this.rb30min.Values.ExtraText = resources.GetString("rb30min.Values.ExtraText");
			this.rb30min.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("rb30min.Values.ImageTransparentColor")));
			this.rb30min.Values.Text = resources.GetString("rb30min.Values.Text");
			// 
			// rbReload
			// 
			resources.ApplyResources(this.rbReload, "rbReload");
			this.ep.SetError(this.rbReload, Resources.S100203);
			this.ep.SetIconAlignment(this.rbReload, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbReload.IconAlignment"))));
			this.ep.SetIconPadding(this.rbReload, ((int)(resources.GetObject("rbReload.IconPadding"))));
			this.rbReload.Name = "rbReload";
			this.rbReload.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.rbReload.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.rbReload.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tt.SetToolTip(this.rbReload, Resources.S100203);
			this.rbReload.Values.ExtraText = resources.GetString("rbReload.Values.ExtraText");
			this.rbReload.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("rbReload.Values.ImageTransparentColor")));
			this.rbReload.Values.Text = resources.GetString("rbReload.Values.Text");
			// 
			// l1
			// 
			resources.ApplyResources(this.l1, "l1");
			this.ep.SetError(this.l1, Resources.S100203);
			this.ep.SetIconAlignment(this.l1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l1.IconAlignment"))));
			this.ep.SetIconPadding(this.l1, ((int)(resources.GetObject("l1.IconPadding"))));
			this.l1.Name = "l1";
			this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.tt.SetToolTip(this.l1, Resources.S100203);
			this.l1.Values.ExtraText = resources.GetString("l1.Values.ExtraText");
			this.l1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l1.Values.ImageTransparentColor")));
			this.l1.Values.Text = resources.GetString("l1.Values.Text");
			// 
			// beRight
			// 
			resources.ApplyResources(this.beRight, "beRight");
			this.ep.SetError(this.beRight, Resources.S100203);
			this.ep.SetIconAlignment(this.beRight, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("beRight.IconAlignment"))));
			this.ep.SetIconPadding(this.beRight, ((int)(resources.GetObject("beRight.IconPadding"))));
			this.beRight.Name = "beRight";
			this.beRight.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.beRight.StateCommon.Color1 = System.Drawing.Color.Gray;
			this.tt.SetToolTip(this.beRight, Resources.S100203);
			// 
			// beLeft
			// 
			resources.ApplyResources(this.beLeft, "beLeft");
			this.ep.SetError(this.beLeft, Resources.S100203);
			this.ep.SetIconAlignment(this.beLeft, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("beLeft.IconAlignment"))));
			this.ep.SetIconPadding(this.beLeft, ((int)(resources.GetObject("beLeft.IconPadding"))));
			this.beLeft.Name = "beLeft";
			this.beLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.beLeft.StateCommon.Color1 = System.Drawing.Color.Gray;
			this.tt.SetToolTip(this.beLeft, Resources.S100203);
			// 
			// beBottom
			// 
			resources.ApplyResources(this.beBottom, "beBottom");
			this.ep.SetError(this.beBottom, Resources.S100203);
			this.ep.SetIconAlignment(this.beBottom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("beBottom.IconAlignment"))));
			this.ep.SetIconPadding(this.beBottom, ((int)(resources.GetObject("beBottom.IconPadding"))));
			this.beBottom.Name = "beBottom";
			this.beBottom.StateCommon.Color1 = System.Drawing.Color.Gray;
			this.tt.SetToolTip(this.beBottom, Resources.S100203);
			// 
			// beTop
			// 
			resources.ApplyResources(this.beTop, "beTop");
			this.ep.SetError(this.beTop, Resources.S100203);
			this.ep.SetIconAlignment(this.beTop, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("beTop.IconAlignment"))));
			this.ep.SetIconPadding(this.beTop, ((int)(resources.GetObject("beTop.IconPadding"))));
			this.beTop.Name = "beTop";
			this.beTop.StateCommon.Color1 = System.Drawing.Color.Gray;
			this.tt.SetToolTip(this.beTop, Resources.S100203);
			// 
			// ep
			// 
			this.ep.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.ep.ContainerControl = this;
			resources.ApplyResources(this.ep, "ep");
			// 
			// StopFilterFromTray
			// 
			this.AcceptButton = this.bStopFilter;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.bClose;
			this.Controls.Add(this.pContent);
			this.Name = "StopFilterFromTray";
			this.Opacity = 1;
			this.StateCommon.Back.Color1 = System.Drawing.Color.Silver;
			this.StateCommon.Back.Color2 = System.Drawing.Color.Silver;
			this.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
			this.tt.SetToolTip(this, Resources.S100203);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StopFilterFromTray_FormClosing);
			this.VisibleChanged += new System.EventHandler(this.StopFilterFromTray_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
			this.pContent.ResumeLayout(false);
			this.pContent.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
