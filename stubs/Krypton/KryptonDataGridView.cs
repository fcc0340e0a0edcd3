// Stand-in for the ComponentFactory.Krypton.Toolkit controls: KryptonDataGridView on the WinForms
// DataGridView (its states set the grid background, cell and header styles) and its text column.

using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonDataGridView : DataGridView
    {
        private bool hideOuterBorders;

        public KryptonDataGridView()
        {
            StateCommon = new PaletteGridStates(ApplyState);
            StateNormal = new PaletteGridStates(ApplyState);
            StateSelected = new PaletteGridStates(ApplyState);
        }

        public PaletteGridStates StateCommon { get; }
        public PaletteGridStates StateNormal { get; }
        public PaletteGridStates StateSelected { get; }
        public PaletteMode PaletteMode { get; set; }

        public bool HideOuterBorders
        {
            get { return hideOuterBorders; }
            set
            {
                hideOuterBorders = value;
                BorderStyle = value ? BorderStyle.None : BorderStyle.FixedSingle;
            }
        }

        private void ApplyState()
        {
            Color back = PaletteValue.Pick(StateNormal.Background.Value, StateCommon.Background.Value);
            if (!back.IsEmpty)
            {
                BackgroundColor = back;
            }
            Apply(DefaultCellStyle, StateCommon.DataCell, StateNormal.DataCell);
            Apply(ColumnHeadersDefaultCellStyle, StateCommon.HeaderColumn, StateNormal.HeaderColumn);
            if (!StateCommon.HeaderColumn.Back.Value.IsEmpty)
            {
                EnableHeadersVisualStyles = false;
            }
            Color selected = StateSelected.DataCell.Back.Value;
            if (!selected.IsEmpty)
            {
                DefaultCellStyle.SelectionBackColor = selected;
            }
        }

        private static void Apply(DataGridViewCellStyle style, PaletteTriple common, PaletteTriple state)
        {
            Color back = PaletteValue.Pick(state.Back.Value, common.Back.Value);
            if (!back.IsEmpty)
            {
                style.BackColor = back;
            }
            Color fore = PaletteValue.Pick(state.Content.Color1, common.Content.Color1);
            if (!fore.IsEmpty)
            {
                style.ForeColor = fore;
            }
            Font font = PaletteValue.Pick(state.Content.Font, common.Content.Font);
            if (font != null)
            {
                style.Font = font;
            }
        }
    }

    public class KryptonDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
    }
}
