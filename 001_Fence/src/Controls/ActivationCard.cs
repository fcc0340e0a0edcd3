/*
 * Lets the user activate a card by typing a number split across two text boxes and a six-character
 * password. The input is checked locally first, then sent to GateClient.ActivateCard together with
 * AppData.FilterGuid. Each result maps to its own message under one shared caption. Only success
 * refreshes the license and closes the hosting form.
 */
using System; 
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using ComponentFactory.Krypton.Toolkit;
using Fence;
using Fence.Engine.Modules;
using Fence.Properties;
using Fence.Pages;

namespace Fence.Controls
{
	public class ActivationCard : UserControl
	{
		private IContainer components;
		private FenceButton bActivate;
		private KryptonTextBox tbPwd;
		private KryptonTextBox tbN2;
		private KryptonLabel l7;
		private KryptonTextBox tbN1;
		private KryptonLabel l6;
		private KryptonLabel l5;
		private KryptonLabel l4;
		private KryptonLabel l3;
		private KryptonLabel l2;
		private ErrorProvider ep;

		public ActivationCard()
		{
			InitializeComponent();
		}

		private void bActivate_Click(object sender, EventArgs e)
		{
			// Removes every error icon, including those InitializeComponent sets on each control,
			// so after a failed check only the password marker shows.
			ep.Clear();
			// The pattern is unanchored, so it passes whenever the joined text contains eight
			// consecutive digits anywhere: "1234"+"5678" passes, and so does "12345678x". The
			// single & evaluates both tests, and the password must be exactly six characters.
			if (!(Regex.IsMatch(tbN1.Text + tbN2.Text, "[0-9]{8}") & tbPwd.Text.Length == 6))
			{
				MessageForm.Show(Resources.S600101, Resources.S600100, MessageFormIcon.Error, MessageFormButtons.OK);
				ep.SetError(tbPwd, Resources.S600101);
			}
			else
			{
				// The password is upper-cased here to match the box's Upper character casing,
				// which does not cover text set in code.
				switch (GateClient.ActivateCard(AppData.FilterGuid, tbN1.Text + tbN2.Text, tbPwd.Text.ToUpper()))
				{
					case ActivationRequestResult.Done:
						// The license is rechecked before the success message, so the app reflects
						// the activation by the time the form closes.
						AppData.CheckLicense();
						MessageForm.Show(Resources.S600150, Resources.S600100, MessageFormIcon.Information, MessageFormButtons.OK);
						ParentForm.Close();
						break;
					case ActivationRequestResult.WrongNumberPassword:
						MessageForm.Show(Resources.S600101, Resources.S600100, MessageFormIcon.Error);
						break;
					case ActivationRequestResult.CardAlreadyActivated:
						MessageForm.Show(Resources.S600102, Resources.S600100, MessageFormIcon.Error, MessageFormButtons.OK);
						break;
					case ActivationRequestResult.DeletedGuid:
						MessageForm.Show(Resources.S600103, Resources.S600100, MessageFormIcon.Error);
						break;
					case ActivationRequestResult.WrongGuid:
						MessageForm.Show(Resources.S600104, Resources.S600100, MessageFormIcon.Error);
						break;
					case ActivationRequestResult.AnonymousGuid:
						MessageForm.Show(Resources.S600105, Resources.S600100, MessageFormIcon.Error);
						break;
					case ActivationRequestResult.CardForAnotherProductType:
						MessageForm.Show(Resources.S600106, Resources.S600100, MessageFormIcon.Error);
						break;
					case ActivationRequestResult.CardExpired:
						MessageForm.Show(Resources.S600107, Resources.S600100, MessageFormIcon.Error);
						break;
					case ActivationRequestResult.OccupiedGuid:
						MessageForm.Show(Resources.S600108, Resources.S600100, MessageFormIcon.Error);
						break;
					case ActivationRequestResult.NetworkError:
						MessageForm.Show(Resources.S600109, Resources.S600100, MessageFormIcon.Error);
						break;
					case ActivationRequestResult.Error:
						MessageForm.Show(Resources.S600110, Resources.S600100, MessageFormIcon.Error);
						break;
					// Any result without its own case falls through to a generic error message.
					default:
						MessageForm.Show(Resources.S600111, Resources.S600100, MessageFormIcon.Error, MessageFormButtons.OK);
						break;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components owns the ErrorProvider, so disposing it releases that provider as well.
			if ((disposing && components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationCard));
			this.tbPwd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.tbN2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.l7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.tbN1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.l6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.ep = new System.Windows.Forms.ErrorProvider(this.components);
			this.bActivate = new Fence.Controls.FenceButton();
			((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
			this.SuspendLayout();
			resources.ApplyResources(this.tbPwd, "tbPwd");
			this.tbPwd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ep.SetError(this.tbPwd, Fence.Properties.Resources.S100203);
			this.ep.SetIconAlignment(this.tbPwd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbPwd.IconAlignment"))));
			this.ep.SetIconPadding(this.tbPwd, ((int)(resources.GetObject("tbPwd.IconPadding"))));
			this.tbPwd.Name = "tbPwd";
			this.tbPwd.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.tbPwd.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			resources.ApplyResources(this.tbN2, "tbN2");
			this.ep.SetError(this.tbN2, Fence.Properties.Resources.S100203);
			this.ep.SetIconAlignment(this.tbN2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbN2.IconAlignment"))));
			this.ep.SetIconPadding(this.tbN2, ((int)(resources.GetObject("tbN2.IconPadding"))));
			this.tbN2.Name = "tbN2";
			this.tbN2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.tbN2.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			resources.ApplyResources(this.l7, "l7");
			this.ep.SetError(this.l7, Fence.Properties.Resources.S100203);
			this.ep.SetIconAlignment(this.l7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l7.IconAlignment"))));
			this.ep.SetIconPadding(this.l7, ((int)(resources.GetObject("l7.IconPadding"))));
			this.l7.Name = "l7";
			this.l7.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.l7.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.l7.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
			this.l7.Values.ExtraText = resources.GetString("l7.Values.ExtraText");
			this.l7.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l7.Values.ImageTransparentColor")));
			this.l7.Values.Text = resources.GetString("l7.Values.Text");
			resources.ApplyResources(this.tbN1, "tbN1");
			this.ep.SetError(this.tbN1, Fence.Properties.Resources.S100203);
			this.ep.SetIconAlignment(this.tbN1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbN1.IconAlignment"))));
			this.ep.SetIconPadding(this.tbN1, ((int)(resources.GetObject("tbN1.IconPadding"))));
			this.tbN1.Name = "tbN1";
			this.tbN1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.tbN1.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			resources.ApplyResources(this.l6, "l6");
			this.ep.SetError(this.l6, Fence.Properties.Resources.S100203);
			this.ep.SetIconAlignment(this.l6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l6.IconAlignment"))));
			this.ep.SetIconPadding(this.l6, ((int)(resources.GetObject("l6.IconPadding"))));
			this.l6.Name = "l6";
			this.l6.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.l6.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.l6.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
			this.l6.Values.ExtraText = resources.GetString("l6.Values.ExtraText");
			this.l6.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l6.Values.ImageTransparentColor")));
			this.l6.Values.Text = resources.GetString("l6.Values.Text");
			resources.ApplyResources(this.l5, "l5");
			this.ep.SetError(this.l5, Fence.Properties.Resources.S100203);
			this.ep.SetIconAlignment(this.l5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l5.IconAlignment"))));
			this.ep.SetIconPadding(this.l5, ((int)(resources.GetObject("l5.IconPadding"))));
			this.l5.Name = "l5";
			this.l5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.l5.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l5.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
			this.l5.Values.ExtraText = resources.GetString("l5.Values.ExtraText");
			this.l5.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l5.Values.ImageTransparentColor")));
			this.l5.Values.Text = resources.GetString("l5.Values.Text");
			resources.ApplyResources(this.l4, "l4");
			this.ep.SetError(this.l4, Fence.Properties.Resources.S100203);
			this.ep.SetIconAlignment(this.l4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l4.IconAlignment"))));
			this.ep.SetIconPadding(this.l4, ((int)(resources.GetObject("l4.IconPadding"))));
			this.l4.Name = "l4";
			this.l4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.l4.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l4.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
			this.l4.Values.ExtraText = resources.GetString("l4.Values.ExtraText");
			this.l4.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l4.Values.ImageTransparentColor")));
			this.l4.Values.Text = resources.GetString("l4.Values.Text");
			resources.ApplyResources(this.l3, "l3");
			this.ep.SetError(this.l3, Fence.Properties.Resources.S100203);
			this.ep.SetIconAlignment(this.l3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l3.IconAlignment"))));
			this.ep.SetIconPadding(this.l3, ((int)(resources.GetObject("l3.IconPadding"))));
			this.l3.Name = "l3";
			this.l3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.l3.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l3.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
			this.l3.Values.ExtraText = resources.GetString("l3.Values.ExtraText");
			this.l3.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l3.Values.ImageTransparentColor")));
			this.l3.Values.Text = resources.GetString("l3.Values.Text");
			resources.ApplyResources(this.l2, "l2");
			this.ep.SetError(this.l2, Fence.Properties.Resources.S100203);
			this.ep.SetIconAlignment(this.l2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("l2.IconAlignment"))));
			this.ep.SetIconPadding(this.l2, ((int)(resources.GetObject("l2.IconPadding"))));
			this.l2.Name = "l2";
			this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l2.Values.ExtraText = resources.GetString("l2.Values.ExtraText");
			this.l2.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l2.Values.ImageTransparentColor")));
			this.l2.Values.Text = resources.GetString("l2.Values.Text");
			this.ep.ContainerControl = this;
			resources.ApplyResources(this.ep, "ep");
			resources.ApplyResources(this.bActivate, "bActivate");
			this.ep.SetError(this.bActivate, Fence.Properties.Resources.S100203);
			this.ep.SetIconAlignment(this.bActivate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bActivate.IconAlignment"))));
			this.ep.SetIconPadding(this.bActivate, ((int)(resources.GetObject("bActivate.IconPadding"))));
			this.bActivate.Name = "bActivate";
			this.bActivate.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.bActivate.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bActivate.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearThickHorizontal;
			this.bActivate.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
			this.bActivate.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bActivate.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearThickHorizontal;
			this.bActivate.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
			this.bActivate.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
			this.bActivate.StateDisabled.Back.Color1 = System.Drawing.Color.White;
			this.bActivate.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bActivate.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearThickHorizontal;
			this.bActivate.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
			this.bActivate.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.bActivate.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bActivate.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearThickHorizontal;
			this.bActivate.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.bActivate.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bActivate.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearThickHorizontal;
			this.bActivate.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.bActivate.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bActivate.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearThickHorizontal;
			this.bActivate.Values.ExtraText = resources.GetString("bActivate.Values.ExtraText");
			this.bActivate.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bActivate.Values.ImageTransparentColor")));
			this.bActivate.Values.Text = resources.GetString("bActivate.Values.Text");
			this.bActivate.Click += new System.EventHandler(this.bActivate_Click);
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.bActivate);
			this.Controls.Add(this.tbPwd);
			this.Controls.Add(this.tbN2);
			this.Controls.Add(this.l7);
			this.Controls.Add(this.tbN1);
			this.Controls.Add(this.l6);
			this.Controls.Add(this.l5);
			this.Controls.Add(this.l4);
			this.Controls.Add(this.l3);
			this.Controls.Add(this.l2);
			this.ep.SetError(this, Fence.Properties.Resources.S100203);
			this.ep.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
			this.ep.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
			this.Name = "ActivationCard";
			((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
