// Stand-in for the ComponentFactory.Krypton.Toolkit controls: KryptonButton and KryptonCheckButton on
// the WinForms Button (so IButtonControl and DialogResult come with it), and KryptonCheckSet, which
// keeps one check button of its set checked.

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonButton : Button
    {
        // 0 normal, 1 mouse over, 2 pressed.
        private int mouse;

        public KryptonButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            StateCommon = new PaletteTriple(ApplyState);
            StateNormal = new PaletteTriple(ApplyState);
            StateDisabled = new PaletteTriple(ApplyState);
            StatePressed = new PaletteTriple(ApplyState);
            StateTracking = new PaletteTriple(ApplyState);
            OverrideDefault = new PaletteTriple(ApplyState);
            OverrideFocus = new PaletteTriple(ApplyState);
            Values = new ButtonValues(this, ApplyState);
        }

        public PaletteTriple StateCommon { get; }
        public PaletteTriple StateNormal { get; }
        public PaletteTriple StateDisabled { get; }
        public PaletteTriple StatePressed { get; }
        public PaletteTriple StateTracking { get; }
        public PaletteTriple OverrideDefault { get; }
        public PaletteTriple OverrideFocus { get; }
        public ButtonValues Values { get; }
        public ButtonStyle ButtonStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }

        /// <summary>
        /// The state shown now; a check button answers with its checked states while checked.
        /// </summary>
        internal virtual PaletteTriple CurrentState(int mouseState)
        {
            if (mouseState == 1)
            {
                return StateTracking;
            }
            return mouseState == 2 ? StatePressed : StateNormal;
        }

        private PaletteTriple Current
        {
            get { return Enabled ? CurrentState(mouse) : StateDisabled; }
        }

        internal void ApplyState()
        {
            PaletteTriple state = Current;
            if (state == null)
            {
                return;
            }
            Color back = PaletteValue.Pick(state.Back.Value, StateCommon.Back.Value);
            if (!back.IsEmpty)
            {
                BackColor = back;
                FlatAppearance.MouseOverBackColor = back;
                FlatAppearance.MouseDownBackColor = back;
            }
            PaletteBack backImage = state.Back.Image != null ? state.Back : StateCommon.Back;
            BackgroundImage = backImage.Image;
            BackgroundImageLayout = PaletteValue.Layout(backImage.ImageStyle);
            Color text = PaletteValue.Pick(state.Content.ShortText.Color1, StateCommon.Content.ShortText.Color1);
            if (text.IsEmpty)
            {
                // No colour for this state: back to the default, not the last state's colour.
                ResetForeColor();
            }
            PaletteValue.ApplyText(this, text,
                PaletteValue.Pick(state.Content.ShortText.Font, StateCommon.Content.ShortText.Font));
            Image = Values.Image;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            PaletteBorder border = Current.Border;
            PaletteBorder common = StateCommon.Border;
            if ((border.DrawValue ?? common.DrawValue ?? InheritBool.True) == InheritBool.False)
            {
                return;
            }
            PaletteValue.DrawBorders(pevent.Graphics, ClientRectangle,
                border.DrawBordersValue ?? common.DrawBordersValue ?? PaletteDrawBorders.All,
                PaletteValue.Pick(border.Color1, common.Color1, SystemColors.ControlDark));
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ApplyState();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            mouse = 1;
            ApplyState();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            mouse = 0;
            ApplyState();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            mouse = 2;
            ApplyState();
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            mouse = ClientRectangle.Contains(mevent.Location) ? 1 : 0;
            ApplyState();
            base.OnMouseUp(mevent);
        }
    }

    /// <summary>
    /// A button that stays down while Checked. A click toggles it; inside a check set a click
    /// only checks it.
    /// </summary>
    public class KryptonCheckButton : KryptonButton
    {
        private bool isChecked;

        public KryptonCheckButton()
        {
            StateCheckedNormal = new PaletteTriple(ApplyState);
            StateCheckedPressed = new PaletteTriple(ApplyState);
            StateCheckedTracking = new PaletteTriple(ApplyState);
        }

        public PaletteTriple StateCheckedNormal { get; }
        public PaletteTriple StateCheckedPressed { get; }
        public PaletteTriple StateCheckedTracking { get; }

        internal KryptonCheckSet CheckSet { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                {
                    return;
                }
                isChecked = value;
                ApplyState();
                if (CheckSet != null)
                {
                    CheckSet.ButtonCheckedChanged(this);
                }
            }
        }

        internal override PaletteTriple CurrentState(int mouseState)
        {
            if (!isChecked)
            {
                return base.CurrentState(mouseState);
            }
            if (mouseState == 1)
            {
                return StateCheckedTracking;
            }
            return mouseState == 2 ? StateCheckedPressed : StateCheckedNormal;
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = CheckSet != null || !isChecked;
            base.OnClick(e);
        }
    }

    public class KryptonCheckButtonCollection : Collection<KryptonCheckButton>
    {
        private readonly KryptonCheckSet owner;

        internal KryptonCheckButtonCollection(KryptonCheckSet owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, KryptonCheckButton item)
        {
            base.InsertItem(index, item);
            item.CheckSet = owner;
        }
    }

    /// <summary>
    /// Keeps at most one of its buttons checked; CheckedIndex -1 means none.
    /// </summary>
    public class KryptonCheckSet : Component, ISupportInitialize
    {
        private KryptonCheckButton checkedButton;

        public KryptonCheckSet(IContainer container)
        {
            CheckButtons = new KryptonCheckButtonCollection(this);
            container.Add(this);
        }

        public event EventHandler CheckedButtonChanged;

        public KryptonCheckButtonCollection CheckButtons { get; }

        public KryptonCheckButton CheckedButton
        {
            get { return checkedButton; }
            set
            {
                if (checkedButton == value)
                {
                    return;
                }
                KryptonCheckButton old = checkedButton;
                checkedButton = value;
                if (old != null)
                {
                    old.Checked = false;
                }
                if (value != null)
                {
                    value.Checked = true;
                }
                if (CheckedButtonChanged != null)
                {
                    CheckedButtonChanged(this, EventArgs.Empty);
                }
            }
        }

        public int CheckedIndex
        {
            get { return checkedButton == null ? -1 : CheckButtons.IndexOf(checkedButton); }
            set { CheckedButton = value < 0 ? null : CheckButtons[value]; }
        }

        internal void ButtonCheckedChanged(KryptonCheckButton button)
        {
            if (button.Checked)
            {
                CheckedButton = button;
            }
            else if (button == checkedButton)
            {
                CheckedButton = null;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
