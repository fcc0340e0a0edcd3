using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Security.Principal;
using System.Security.AccessControl;
using ComponentFactory.Krypton.Toolkit;
using Fence.Properties;
using Fence.Controls;
using Fence.Engine.Tools;



namespace Fence.Pages
{
	/// <summary>
	/// Messages form
	/// </summary>
	public class PopupMessageForm : PopupForm
	{
		/// <summary>
		/// Session-local named event, seen only by processes in the same logon session. Auto
		/// reset: each hide lets one waiting message through.
		/// </summary>
		public const string EVENT_POPUP_MESSAGE_CLOSED = @"Local\84AFCA7D-92B5-48cb-A5FC-024D2521FE83";
		EventWaitHandle _closedEvent = new EventWaitHandle(false, EventResetMode.AutoReset, EVENT_POPUP_MESSAGE_CLOSED, out wasCreated, EventSecurity.Get());
		protected static bool wasCreated;

		private System.ComponentModel.IContainer components;
		private ToolTip tt;
		private KryptonPanel pContent;
		private KryptonBorderEdge beRight;
		private KryptonBorderEdge beLeft;
		private KryptonBorderEdge beBottom;
		private KryptonBorderEdge beTop;
		private KryptonButton bClose;
		private Panel p1;
		private KryptonLabel lHeader;
		private PictureBox pbMessage;
		private KryptonRichTextBox lMessage;



		#region Ctor
		public PopupMessageForm()
		{
			InitializeComponent();
			
		}

		#endregion



		#region Buttons events
		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion



		#region Events
		/// <summary>
		/// Closing only hides and cancels, so the instance is kept for reuse. A Windows shutdown is
		/// let through so the form cannot hold it up.
		/// </summary>
		private void RunFilterFromTray_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.WindowsShutDown)
			{
				Hide();
				e.Cancel = true;
			}
		}
		#endregion



		#region Modules
		public String Header
		{
			get
			{
				return lHeader.Text;
			}
			set
			{
				lHeader.Text = value;
			}
		}

		public String Message
		{
			get
			{
				return lMessage.Text;
			}
			set
			{
				lMessage.Text = value;
			}
		}
		#endregion

		/// <summary>
		/// Any hide, including one done in place of a close, signals other processes. A failure to
		/// set the event is ignored.
		/// </summary>
		private void PopupMessageForm_VisibleChanged(object sender, EventArgs e)
		{
			if (!this.Visible)
			{
				try
				{
					_closedEvent.Set();
				}
				catch { }
			}
		}

		private void lMessage_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			try
			{
				Uri uri;
				if (TryGetWebUri(e.LinkText, out uri))
				{
					System.Diagnostics.Process.Start(uri.AbsoluteUri);
				}
			}
			catch { }
		}

		private static bool TryGetWebUri(string text, out Uri uri)
		{
			if (String.IsNullOrEmpty(text))
			{
				uri = null;
				return false;
			}
			if (!Uri.TryCreate(text, UriKind.Absolute, out uri))
			{
				Uri.TryCreate("http://" + text, UriKind.Absolute, out uri);
			}
			return uri != null
				&& (uri.Scheme == Uri.UriSchemeHttp
					|| uri.Scheme == Uri.UriSchemeHttps
					|| uri.Scheme == Uri.UriSchemeMailto);
		}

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
			components = new System.ComponentModel.Container();
			tt = new ToolTip(components);
			bClose = new KryptonButton();
			pContent = new KryptonPanel();
			pbMessage = new PictureBox();
			lHeader = new KryptonLabel();
			p1 = new Panel();
			lMessage = new KryptonRichTextBox();
			beRight = new KryptonBorderEdge();
			beLeft = new KryptonBorderEdge();
			beBottom = new KryptonBorderEdge();
			beTop = new KryptonBorderEdge();
			((System.ComponentModel.ISupportInitialize)pContent).BeginInit();
			pContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pbMessage).BeginInit();
			p1.SuspendLayout();
			SuspendLayout();
			// 
			// bClose
			// 
			bClose.ButtonStyle = ButtonStyle.Standalone;
			bClose.Cursor = Cursors.Hand;
			bClose.DialogResult = DialogResult.Cancel;
			bClose.Location = new Point(377, 3);
			bClose.Name = "bClose";
			bClose.OverrideDefault.Back.Color1 = Color.Transparent;
			bClose.OverrideDefault.Back.Color2 = Color.Transparent;
			bClose.OverrideDefault.Back.ColorStyle = PaletteColorStyle.Dashed;
			bClose.OverrideFocus.Back.Color1 = Color.Transparent;
			bClose.OverrideFocus.Back.Color2 = Color.Transparent;
			bClose.OverrideFocus.Back.ColorStyle = PaletteColorStyle.Dashed;
			bClose.OverrideFocus.Border.Draw = InheritBool.False;
			bClose.OverrideFocus.Border.DrawBorders = PaletteDrawBorders.All;
			bClose.PaletteMode = PaletteMode.Office2007Blue;
			bClose.Size = new Size(29, 25);
			bClose.StateCommon.Back.Color1 = Color.Transparent;
			bClose.StateCommon.Back.Image = Resources.I_CLOSE;
			bClose.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
			bClose.StateCommon.Border.Draw = InheritBool.False;
			bClose.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
			bClose.StateNormal.Back.Color1 = Color.Transparent;
			bClose.StateNormal.Back.Color2 = Color.Transparent;
			bClose.StateNormal.Back.ColorStyle = PaletteColorStyle.Dashed;
			bClose.StateNormal.Border.Draw = InheritBool.False;
			bClose.StateNormal.Border.DrawBorders = PaletteDrawBorders.All;
			bClose.StatePressed.Back.Image = Resources.I_CLOSE_A;
			bClose.StatePressed.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
			bClose.StateTracking.Back.Color1 = Color.Transparent;
			bClose.StateTracking.Back.Color2 = Color.Transparent;
			bClose.StateTracking.Back.ColorStyle = PaletteColorStyle.Dashed;
			bClose.StateTracking.Back.Image = Resources.I_CLOSE_A;
			bClose.StateTracking.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
			bClose.TabIndex = 0;
			bClose.TabStop = false;
			tt.SetToolTip(bClose, Resources.S900609);
			bClose.Values.ExtraText = Resources.S100203;
			bClose.Values.Image = null;
			bClose.Values.ImageStates.ImageCheckedNormal = null;
			bClose.Values.ImageStates.ImageCheckedPressed = null;
			bClose.Values.ImageStates.ImageCheckedTracking = null;
			bClose.Values.Text = Resources.S100203;
			bClose.Click += new EventHandler(bClose_Click);
			// 
			// pContent
			// 
			pContent.Controls.Add(pbMessage);
			pContent.Controls.Add(lHeader);
			pContent.Controls.Add(p1);
			pContent.Controls.Add(bClose);
			pContent.Controls.Add(beRight);
			pContent.Controls.Add(beLeft);
			pContent.Controls.Add(beBottom);
			pContent.Controls.Add(beTop);
			pContent.Dock = DockStyle.Fill;
			pContent.Location = new Point(0, 0);
			pContent.Name = "pContent";
			pContent.PaletteMode = PaletteMode.Inherit;
			pContent.PanelBackStyle = PaletteBackStyle.PanelAlternate;
			pContent.Size = new Size(409, 230);
			pContent.StateCommon.Color1 = Color.White;
			pContent.StateCommon.Color2 = Color.WhiteSmoke;
			pContent.StateCommon.ColorStyle = PaletteColorStyle.GlassCheckedTrackingStump;
			pContent.TabIndex = 8;
			// 
			// pbMessage
			// 
			pbMessage.BackgroundImage = Resources.I_MESSAGE;
			pbMessage.InitialImage = Resources.I_MESSAGE;
			pbMessage.Location = new Point(18, 11);
			pbMessage.Name = "pbMessage";
			pbMessage.Size = new Size(16, 16);
			pbMessage.TabIndex = 316;
			pbMessage.TabStop = false;
			// 
			// lHeader
			// 
			lHeader.AutoSize = false;
			lHeader.LabelStyle = LabelStyle.NormalControl;
			lHeader.Location = new Point(40, 6);
			lHeader.Name = "lHeader";
			lHeader.PaletteMode = PaletteMode.Inherit;
			lHeader.Size = new Size(338, 22);
			lHeader.StateCommon.ShortText.Color1 = Color.Black;
			lHeader.StateCommon.ShortText.Font = new Font("Tahoma", 11F, FontStyle.Bold);
			lHeader.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
			lHeader.TabIndex = 1007;
			lHeader.Text = "Содержательный заголовок.";
			lHeader.Values.ExtraText = Resources.S100203;
			lHeader.Values.Image = null;
			lHeader.Values.Text = "Содержательный заголовок.";
			// 
			// p1
			// 
			p1.AutoScroll = true;
			p1.Controls.Add(lMessage);
			p1.Location = new Point(12, 34);
			p1.Name = "p1";
			p1.Size = new Size(389, 184);
			p1.TabIndex = 1006;
			// 
			// lMessage
			// 
			lMessage.Dock = DockStyle.Fill;
			lMessage.InputControlStyle = InputControlStyle.Standalone;
			lMessage.Location = new Point(0, 0);
			lMessage.Name = "lMessage";
			lMessage.PaletteMode = PaletteMode.Inherit;
			lMessage.ReadOnly = true;
			lMessage.ScrollBars = RichTextBoxScrollBars.Vertical;
			lMessage.Size = new Size(389, 184);
			lMessage.StateCommon.Border.DrawBorders = PaletteDrawBorders.None;
			lMessage.StateCommon.Content.Font = new Font("Tahoma", 11F);
			lMessage.TabIndex = 1008;
			lMessage.Text = "Серверное сообщение, содержащее очень много полезной информации.";
			lMessage.LinkClicked += new LinkClickedEventHandler(lMessage_LinkClicked);
			// 
			// beRight
			// 
			beRight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			beRight.AutoSize = false;
			beRight.BorderStyle = PaletteBorderStyle.ControlAlternate;
			beRight.Location = new Point(408, 1);
			beRight.Name = "beRight";
			beRight.Orientation = Orientation.Vertical;
			beRight.PaletteMode = PaletteMode.Inherit;
			beRight.Size = new Size(1, 228);
			beRight.StateCommon.Color1 = Color.Gray;
			beRight.TabIndex = 1002;
			// 
			// beLeft
			// 
			beLeft.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			beLeft.AutoSize = false;
			beLeft.BorderStyle = PaletteBorderStyle.ControlAlternate;
			beLeft.Location = new Point(0, 1);
			beLeft.Name = "beLeft";
			beLeft.Orientation = Orientation.Vertical;
			beLeft.PaletteMode = PaletteMode.Inherit;
			beLeft.Size = new Size(1, 228);
			beLeft.StateCommon.Color1 = Color.Gray;
			beLeft.TabIndex = 1003;
			// 
			// beBottom
			// 
			beBottom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			beBottom.AutoSize = false;
			beBottom.BorderStyle = PaletteBorderStyle.ControlAlternate;
			beBottom.Location = new Point(0, 229);
			beBottom.Name = "beBottom";
			beBottom.PaletteMode = PaletteMode.Inherit;
			beBottom.Size = new Size(409, 1);
			beBottom.StateCommon.Color1 = Color.Gray;
			beBottom.TabIndex = 1004;
			// 
			// beTop
			// 
			beTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			beTop.AutoSize = false;
			beTop.BorderStyle = PaletteBorderStyle.ControlAlternate;
			beTop.Location = new Point(0, 0);
			beTop.Name = "beTop";
			beTop.PaletteMode = PaletteMode.Inherit;
			beTop.Size = new Size(409, 1);
			beTop.StateCommon.Color1 = Color.Gray;
			beTop.TabIndex = 1005;
			// 
			// PopupMessageForm
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			CancelButton = bClose;
			ClientSize = new Size(409, 230);
			Controls.Add(pContent);
			Name = "PopupMessageForm";
			Opacity = 0.95;
			StateCommon.Back.Color1 = Color.Silver;
			StateCommon.Back.Color2 = Color.Silver;
			StateCommon.Back.ColorStyle = PaletteColorStyle.Dashed;
			Text = "StopFilter";
			TopMost = true;
			VisibleChanged += new EventHandler(PopupMessageForm_VisibleChanged);
			FormClosing += new FormClosingEventHandler(RunFilterFromTray_FormClosing);
			((System.ComponentModel.ISupportInitialize)pContent).EndInit();
			pContent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pbMessage).EndInit();
			p1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
