// Stand-in for the ComponentFactory.Krypton.Toolkit controls: KryptonLabel, KryptonLinkLabel and
// KryptonWrapLabel on the WinForms Label.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            ImageAlign = ContentAlignment.MiddleLeft;
            StateCommon = new PaletteContent(ApplyState);
            StateNormal = new PaletteContent(ApplyState);
            StateDisabled = new PaletteContent(ApplyState);
            Values = new LabelValues(this, ApplyState);
        }

        public PaletteContent StateCommon { get; }
        public PaletteContent StateNormal { get; }
        public PaletteContent StateDisabled { get; }
        public LabelValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }

        internal virtual void ApplyState()
        {
            PaletteContentText state = (Enabled ? StateNormal : StateDisabled).ShortText;
            PaletteValue.ApplyText(this,
                PaletteValue.Pick(state.Color1, StateCommon.ShortText.Color1),
                PaletteValue.Pick(state.Font, StateCommon.ShortText.Font));
            Image = Values.Image;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ApplyState();
        }
    }

    /// <summary>
    /// A label that raises LinkClicked (a plain EventHandler) when clicked.
    /// </summary>
    public class KryptonLinkLabel : KryptonLabel
    {
        public KryptonLinkLabel()
        {
            ForeColor = Color.Blue;
            Cursor = Cursors.Hand;
            OverrideNotVisited = new PaletteContent(ApplyState);
        }

        public event EventHandler LinkClicked;

        public PaletteContent OverrideNotVisited { get; }

        internal override void ApplyState()
        {
            base.ApplyState();
            if (Enabled && OverrideNotVisited != null)
            {
                PaletteValue.ApplyText(this, OverrideNotVisited.ShortText.Color1, OverrideNotVisited.ShortText.Font);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (LinkClicked != null)
            {
                LinkClicked(this, e);
            }
        }
    }

    public class KryptonWrapLabel : Label
    {
        public KryptonWrapLabel()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            StateCommon = new PaletteWrapLabel(ApplyState);
        }

        public PaletteWrapLabel StateCommon { get; }

        private void ApplyState()
        {
            PaletteValue.ApplyText(this, StateCommon.TextColor, StateCommon.Font);
        }
    }
}
