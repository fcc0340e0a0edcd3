// Stand-in for the ComponentFactory.Krypton.Toolkit controls: the Values objects. Text and Heading
// are the control's own Text; an image change is passed on to the control.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class LabelValues : PaletteState
    {
        private readonly Control owner;
        private string extraText;
        private Image image;
        private Color imageTransparentColor;

        internal LabelValues(Control owner, Action changed) : base(changed)
        {
            this.owner = owner;
        }

        public string Text { get { return owner.Text; } set { owner.Text = value; } }
        public string ExtraText { get { return extraText; } set { extraText = value; } }
        public Image Image { get { return image; } set { Set(ref image, value); } }
        public Color ImageTransparentColor { get { return imageTransparentColor; } set { imageTransparentColor = value; } }
    }

    public class ButtonValues : LabelValues
    {
        internal ButtonValues(Control owner, Action changed) : base(owner, changed)
        {
            ImageStates = new ButtonImageStates();
        }

        public ButtonImageStates ImageStates { get; }
    }

    public class ButtonImageStates
    {
        internal ButtonImageStates()
        {
        }

        public Image ImageNormal { get; set; }
        public Image ImagePressed { get; set; }
        public Image ImageTracking { get; set; }
        public Image ImageDisabled { get; set; }
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
    }

    public class GroupBoxValues
    {
        private readonly Control owner;

        internal GroupBoxValues(Control owner)
        {
            this.owner = owner;
        }

        public string Heading { get { return owner.Text; } set { owner.Text = value; } }
    }
}
