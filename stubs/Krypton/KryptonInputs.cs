// Stand-in for the ComponentFactory.Krypton.Toolkit controls: KryptonTextBox, KryptonRichTextBox,
// KryptonComboBox, KryptonCheckBox, KryptonRadioButton and KryptonDateTimePicker on the WinForms
// controls of the same kind. Their states set the control's font and text colour.

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonTextBox : TextBox
    {
        public KryptonTextBox()
        {
            BorderStyle = BorderStyle.FixedSingle;
            StateCommon = new PaletteTriple(ApplyState);
            StateDisabled = new PaletteTriple(ApplyState);
        }

        public PaletteTriple StateCommon { get; }
        public PaletteTriple StateDisabled { get; }
        public PaletteMode PaletteMode { get; set; }

        private void ApplyState()
        {
            PaletteContent state = Enabled ? StateCommon.Content : StateDisabled.Content;
            PaletteValue.ApplyText(this,
                PaletteValue.Pick(state.Color1, StateCommon.Content.Color1),
                PaletteValue.Pick(state.Font, StateCommon.Content.Font));
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ApplyState();
        }
    }

    public class KryptonRichTextBox : RichTextBox
    {
        public KryptonRichTextBox()
        {
            StateCommon = new PaletteTriple(ApplyState);
        }

        public PaletteTriple StateCommon { get; }
        public InputControlStyle InputControlStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }

        private void ApplyState()
        {
            PaletteValue.ApplyText(this, StateCommon.Content.Color1, StateCommon.Content.Font);
        }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public KryptonComboBox()
        {
            StateCommon = new PaletteComboStates(ApplyState);
            StateActive = new PaletteComboStates(ApplyState);
            StateNormal = new PaletteComboStates(ApplyState);
            StateDisabled = new PaletteComboStates(ApplyState);
            StateTracking = new PaletteComboStates(ApplyState);
        }

        public PaletteComboStates StateCommon { get; }
        public PaletteComboStates StateActive { get; }
        public PaletteComboStates StateNormal { get; }
        public PaletteComboStates StateDisabled { get; }
        public PaletteComboStates StateTracking { get; }
        public PaletteBackStyle DropBackStyle { get; set; }
        public ButtonStyle DropButtonStyle { get; set; }
        public ButtonStyle ItemStyle { get; set; }
        public InputControlStyle InputControlStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }

        /// <summary>
        /// As on Windows, the list is never narrower than the box; Mono would cut it.
        /// </summary>
        public new int DropDownWidth
        {
            get { return base.DropDownWidth; }
            set { base.DropDownWidth = Math.Max(value, Width); }
        }

        private void ApplyState()
        {
            PaletteContent state = (Enabled ? StateNormal : StateDisabled).ComboBox.Content;
            PaletteContent common = StateCommon.ComboBox.Content;
            PaletteValue.ApplyText(this, PaletteValue.Pick(state.Color1, common.Color1), PaletteValue.Pick(state.Font, common.Font));
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ApplyState();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            StateCommon = new PaletteContent(ApplyState);
            Values = new LabelValues(this, ApplyState);
        }

        public PaletteContent StateCommon { get; }
        public LabelValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }

        private void ApplyState()
        {
            PaletteValue.ApplyText(this, StateCommon.ShortText.Color1, StateCommon.ShortText.Font);
        }
    }

    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            StateCommon = new PaletteContent(ApplyState);
            StateDisabled = new PaletteContent(ApplyState);
            Values = new LabelValues(this, ApplyState);
        }

        public PaletteContent StateCommon { get; }
        public PaletteContent StateDisabled { get; }
        public LabelValues Values { get; }
        public PaletteMode PaletteMode { get; set; }

        private void ApplyState()
        {
            PaletteContentText state = (Enabled ? StateCommon : StateDisabled).ShortText;
            PaletteValue.ApplyText(this,
                PaletteValue.Pick(state.Color1, StateCommon.ShortText.Color1),
                PaletteValue.Pick(state.Font, StateCommon.ShortText.Font));
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ApplyState();
        }
    }

    public class KryptonDateTimePicker : DateTimePicker
    {
        public KryptonDateTimePicker()
        {
            StateCommon = new PaletteTriple(ApplyState);
            StateActive = new PaletteTriple(ApplyState);
            StateNormal = new PaletteTriple(ApplyState);
        }

        public PaletteTriple StateCommon { get; }
        public PaletteTriple StateActive { get; }
        public PaletteTriple StateNormal { get; }
        public DateTime CalendarTodayDate { get; set; }

        /// <summary>
        /// A date outside the picker's range (DateTime.MinValue resets it) shows as the nearest one.
        /// </summary>
        public new DateTime Value
        {
            get { return base.Value; }
            set { base.Value = value < MinDate ? MinDate : (value > MaxDate ? MaxDate : value); }
        }
        public PaletteMode PaletteMode { get; set; }

        private void ApplyState()
        {
            PaletteValue.ApplyText(this, Color.Empty, PaletteValue.Pick(StateNormal.Content.Font, StateCommon.Content.Font));
        }
    }
}
