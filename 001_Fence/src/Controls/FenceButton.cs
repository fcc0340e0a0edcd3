/*
 * A Krypton button with a fixed look: Tahoma 9pt text, rounded gradients from white to a per-state
 * colour, and silver text when disabled. The two extra constructors chain to the parameterless
 * one, so all the styling is applied before Text and, optionally, DialogResult are set.
 */
namespace Fence.Controls
{
    using ComponentFactory.Krypton.Toolkit;
    using System.Drawing;
    using System.Windows.Forms;

    public class FenceButton : KryptonButton
    {
        public FenceButton()
        {
            base.StateCommon.Content.ShortText.Font = new Font("Tahoma", 9f);
            base.OverrideDefault.Back.Color1 = Color.White;
            // The default and focus states end in the same blue as the tracking (hover) state.
            base.OverrideDefault.Back.Color2 = Color.FromArgb(0xb2, 0xbf, 0xe9);
            base.OverrideDefault.Back.ColorStyle = PaletteColorStyle.Rounded;
            base.OverrideFocus.Back.Color1 = Color.White;
            base.OverrideFocus.Back.Color2 = Color.FromArgb(0xb2, 0xbf, 0xe9);
            base.OverrideFocus.Back.ColorStyle = PaletteColorStyle.Rounded;
            // The Office 2007 black palette supplies every appearance value not overridden
            // explicitly in this constructor.
            base.PaletteMode = PaletteMode.Office2007Black;
            base.StateNormal.Back.Color1 = Color.White;
            base.StateNormal.Back.Color2 = Color.FromArgb(0xe0, 0xe0, 0xe0);
            base.StateNormal.Back.ColorStyle = PaletteColorStyle.Rounded;
            base.StatePressed.Back.Color1 = Color.White;
            // Pressed is the only state ending in orange, so a click stands out from hover.
            base.StatePressed.Back.Color2 = Color.FromArgb(0xff, 0x80, 0);
            base.StatePressed.Back.ColorStyle = PaletteColorStyle.Rounded;
            base.StateTracking.Back.Color1 = Color.White;
            base.StateTracking.Back.Color2 = Color.FromArgb(0xb2, 0xbf, 0xe9);
            base.StateTracking.Back.ColorStyle = PaletteColorStyle.Rounded;
            base.StateDisabled.Back.Color1 = Color.White;
            base.StateDisabled.Back.Color2 = Color.FromArgb(0xe0, 0xe0, 0xe0);
            base.StateDisabled.Back.ColorStyle = PaletteColorStyle.Rounded;
            base.StateDisabled.Content.ShortText.Color1 = Color.Silver;
            // The normal image and three checked-state images are cleared, so the button shows
            // only text in those states.
            base.Values.Image = null;
            base.Values.ImageStates.ImageCheckedNormal = null;
            base.Values.ImageStates.ImageCheckedPressed = null;
            base.Values.ImageStates.ImageCheckedTracking = null;
            // 0x1a is a height of 26 pixels.
            base.Height = 0x1a;
        }

        public FenceButton(string Text) : this()
        {
            base.Text = Text;
        }

        public FenceButton(string Text, DialogResult Result) : this()
        {
            base.Text = Text;
            // On a modal form, clicking the button closes the form with this result.
            base.DialogResult = Result;
        }
    }
}
