/*
 * A dialog for editing the shared filter schedule in AppData.FilterTimeTable through two views, a
 * simple grid and a detailed grid. An edit in either grid writes its changed cells into the shared
 * schedule, refills the other grid and the tip, and sets AppData.SelectedPolicyChanged. Changes
 * raised by the schedule itself through OnTimeTableChanged redraw both grids. The constructor
 * subscribes to that event and Dispose unsubscribes. The radio buttons choose which grid can be
 * edited.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Fence.Engine.Modules;
using Fence.Engine.Entities;

namespace Fence.Pages
{
    /// <summary>
    /// Форма, отображаемый при выборе фильтром разрешенного присутствия
    /// пользователя в Сети.
    /// </summary>
    public class ChooseTimeTable : Fence.Controls.FenceForm
    {
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pContent;
        private Fence.Controls.FenceButton bOK;
        private Fence.Controls.SimpleTimeTable ttSimple;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbDetail;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbSimple;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l0;
        private Fence.Controls.FenceButton bClear;
        private Fence.Controls.FullTimeTable ttDetail;
        private Fence.Controls.TimeTableTip ttt;

        /// <summary>
        /// Конструктор формы.
        /// </summary>
        public ChooseTimeTable()
        {
            InitializeComponent();
            // Dispose removes this handler, so the shared schedule no longer calls DrawTimeTables
            // on a disposed form.
            AppData.FilterTimeTable.OnTimeTableChanged
                += new TimeTableInfo.TimeTableChangedEventHandler(
                    FilterTimeTable_OnTimeTableChanged);
            // Setting Checked raises CheckedChanged, which enables only the grid that matches the
            // stored mode.
            bool simple = AppData.FilterTimeTable.IsSimple;
            rbSimple.Checked = simple;
            rbDetail.Checked = !simple;
            DrawTimeTables();
        }

        protected override void ButtonCloseClick()
        {
            // Closing from the title bar goes through the same path as OK. Since bOK_Click only
            // closes the form, cells already written to the schedule stay written.
            bOK_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Перерисовать расписание для присутствия в Сети.
        /// </summary>
        protected void DrawTimeTables()
        {
            ttt.UpdateTip();
            ttSimple.FillTable(AppData.FilterTimeTable.GetSimpleTimeTable());
            ttDetail.FillTimeTable(AppData.FilterTimeTable.GetDetailTimeTable());
        }

        void FilterTimeTable_OnTimeTableChanged(object sender, EventArgs e)
        {
            DrawTimeTables();
        }

        private void ttSimple_TimeTableChanged(
            object sender, Fence.Controls.TimeTableEventArgs e)
        {
            // Cells are written one by one. Only the detail grid is refilled, because the simple
            // grid already shows the user's change.
            foreach (TimeTableCellInfo tci in e.ChangedCells)
                AppData.FilterTimeTable.SetSimpleCell(tci);
            ttt.UpdateTip();
            ttDetail.FillTimeTable(AppData.FilterTimeTable.GetDetailTimeTable());
            // Marks the selected policy as modified so later code can see that the schedule was
            // edited.
            AppData.SelectedPolicyChanged = true;
        }

        private void ttDetail_OnTimeTableChanged(
            object sender, Fence.Controls.TimeTableEventArgs e)
        {
            // This mirrors the simple-grid handler: the detailed cells are written, then only the
            // simple grid is refilled.
            foreach (TimeTableCellInfo tci in e.ChangedCells)
                AppData.FilterTimeTable.SetDetailedCell(tci);
            ttt.UpdateTip();
            ttSimple.FillTable(AppData.FilterTimeTable.GetSimpleTimeTable());
            AppData.SelectedPolicyChanged = true;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CheckedChanged(object sender, EventArgs e)
        {
            // Only one grid is enabled at a time. The tip is enabled together with the simple
            // grid.
            if (rbSimple.Checked)
            {
                ttSimple.Enabled = true;
                ttt.Enabled = true;
                ttDetail.Enabled = false;
            }
            else
            {
                ttSimple.Enabled = false;
                ttt.Enabled = false;
                ttDetail.Enabled = true;
            }
        }

        private void bClear_Click(object sender, EventArgs e)
        {
            // This handler clears the shared schedule and flags the change, but refills no grid
            // itself.
            AppData.FilterTimeTable.ClearTimeTable();
            AppData.SelectedPolicyChanged = true;
        }

        /// <summary>
        /// Освобождение ресурсов.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                AppData.FilterTimeTable.OnTimeTableChanged -= FilterTimeTable_OnTimeTableChanged;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Функция разработчика. Обязательный метод для поддержки конструктора. 
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(ChooseTimeTable));
            this.pContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ttt = new Fence.Controls.TimeTableTip();
            this.ttDetail = new Fence.Controls.FullTimeTable();
            this.bOK = new Fence.Controls.FenceButton();
            this.bClear = new Fence.Controls.FenceButton();
            this.ttSimple = new Fence.Controls.SimpleTimeTable();
            this.rbDetail = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbSimple = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.l0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).BeginInit();
            this.pContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // tStart
            // 
            this.tStart.Enabled = true;
            // 
            // pContent
            // 
            resources.ApplyResources(this.pContent, "pContent");
            this.pContent.Controls.Add(this.ttt);
            this.pContent.Controls.Add(this.ttDetail);
            this.pContent.Controls.Add(this.bOK);
            this.pContent.Controls.Add(this.bClear);
            this.pContent.Controls.Add(this.ttSimple);
            this.pContent.Controls.Add(this.rbDetail);
            this.pContent.Controls.Add(this.rbSimple);
            this.pContent.Controls.Add(this.l0);
            this.pContent.Name = "pContent";
            this.pContent.StateCommon.Color1 = System.Drawing.Color.White;
            this.pContent.StateCommon.Color2 = System.Drawing.Color.White;
            this.pContent.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.TwoColor;
            // 
            // ttt
            // 
            resources.ApplyResources(this.ttt, "ttt");
            this.ttt.BackColor = System.Drawing.Color.White;
            this.ttt.Cursor = System.Windows.Forms.Cursors.Help;
            this.ttt.MaxRecordsCount = 2;
            this.ttt.Name = "ttt";
            // 
            // ttDetail
            // 
            resources.ApplyResources(this.ttDetail, "ttDetail");
            this.ttDetail.BackColor = System.Drawing.Color.White;
            this.ttDetail.Name = "ttDetail";
            this.ttDetail.TabStop = false;
            this.ttDetail.OnTimeTableChanged += new System.EventHandler<Fence.Controls.TimeTableEventArgs>(this.ttDetail_OnTimeTableChanged);
            // 
            // bOK
            // 
            resources.ApplyResources(this.bOK, "bOK");
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Name = "bOK";
            this.bOK.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bOK.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bOK.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bOK.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bOK.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bOK.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bOK.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.bOK.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bOK.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bOK.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bOK.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bOK.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bOK.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bOK.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bOK.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bOK.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bOK.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bOK.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bOK.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bOK.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bOK.Values.ExtraText = resources.GetString("bOK.Values.ExtraText");
            this.bOK.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bOK.Values.ImageTransparentColor")));
            this.bOK.Values.Text = resources.GetString("bOK.Values.Text");
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bClear
            // 
            resources.ApplyResources(this.bClear, "bClear");
            this.bClear.Name = "bClear";
            this.bClear.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bClear.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bClear.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bClear.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bClear.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bClear.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bClear.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.bClear.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bClear.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bClear.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bClear.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bClear.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bClear.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bClear.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bClear.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bClear.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bClear.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bClear.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bClear.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bClear.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bClear.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bClear.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bClear.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
            this.bClear.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.LinearVertical;
            this.bClear.Values.ExtraText = resources.GetString("bClear.Values.ExtraText");
            this.bClear.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("bClear.Values.ImageTransparentColor")));
            this.bClear.Values.Text = resources.GetString("bClear.Values.Text");
            this.bClear.Click += new System.EventHandler(this.bClear_Click);
            // 
            // ttSimple
            // 
            resources.ApplyResources(this.ttSimple, "ttSimple");
            this.ttSimple.BackColor = System.Drawing.Color.White;
            this.ttSimple.Name = "ttSimple";
            this.ttSimple.TabStop = false;
            this.ttSimple.TimeTableChanged += new System.EventHandler<Fence.Controls.TimeTableEventArgs>(this.ttSimple_TimeTableChanged);
            // 
            // rbDetail
            // 
            resources.ApplyResources(this.rbDetail, "rbDetail");
            this.rbDetail.Name = "rbDetail";
            this.rbDetail.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.rbDetail.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rbDetail.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbDetail.Values.ExtraText = resources.GetString("rbDetail.Values.ExtraText");
            this.rbDetail.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("rbDetail.Values.ImageTransparentColor")));
            this.rbDetail.Values.Text = resources.GetString("rbDetail.Values.Text");
            this.rbDetail.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // rbSimple
            // 
            resources.ApplyResources(this.rbSimple, "rbSimple");
            this.rbSimple.Name = "rbSimple";
            this.rbSimple.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.rbSimple.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.rbSimple.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.rbSimple.Values.ExtraText = resources.GetString("rbSimple.Values.ExtraText");
            this.rbSimple.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("rbSimple.Values.ImageTransparentColor")));
            this.rbSimple.Values.Text = resources.GetString("rbSimple.Values.Text");
            this.rbSimple.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // l0
            // 
            resources.ApplyResources(this.l0, "l0");
            this.l0.Name = "l0";
            this.l0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l0.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l0.Values.ExtraText = resources.GetString("l0.Values.ExtraText");
            this.l0.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("l0.Values.ImageTransparentColor")));
            this.l0.Values.Text = resources.GetString("l0.Values.Text");
            // 
            // ChooseTimeTable
            // 
            this.AcceptButton = this.bOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bOK;
            this.Controls.Add(this.pContent);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseTimeTable";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pContent)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
