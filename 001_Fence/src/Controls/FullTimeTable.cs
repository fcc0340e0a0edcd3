/*
 * Draws a week grid of seven day rows by twenty-four hour cells. The user can toggle cells by
 * clicking, or drag a selection and apply a context menu choice, and the cells that were assigned
 * are reported through OnTimeTableChanged. Every paint rebuilds m_Cells, the pixel corners of each
 * cell and day label, and all mouse handling hit-tests against that map, so clicks only land after
 * the grid has been painted once. State lives in the TimeTableCellInfo objects of m_TableCells:
 * CheckCell writes their Selected value and records each touched cell in m_ChangedTableCells,
 * which the click and menu handlers clear before an action and publish after it. A drag runs
 * MouseDown, then SelectCells on every MouseMove, then MouseUp (which opens the menu when more
 * than one cell is selected), and ends with a menu item or cancel that empties the selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Fence.Engine.Entities;
using System.Web.UI;

namespace Fence.Controls
{
    /// <summary>
    /// Hosts a double-buffered panel, pContent, that does all drawing and receives every mouse
    /// event; the control itself adds only the context menu and the tooltip.
    /// </summary>
    public class FullTimeTable : System.Windows.Forms.UserControl
    {
        #region Constants
        /// <summary>
        /// Grid geometry in pixels: an hour cell is 19 by 22, the day label column is 27 wide, and
        /// the grid starts 20 pixels down to leave room for the hour labels. Cell k spans x from 27
        /// + 19k to 27 + 19(k + 1), so cell 5 spans 122 to 141.
        /// </summary>
        const int CELL_WIDTH = 19;
        const int CELL_HEIGHT = 22;
        const int HEADER_CELL_WIDTH = 27;
        /// <summary>
        /// Heavier separators and hour labels fall on cell edges whose EndSecond is a multiple of
        /// SEPARATE_EACH_HOURS * CELL_SECONDS = 6 * 3600 = 21600.
        /// </summary>
        const int SEPARATE_EACH_HOURS = 6;
        const int FIGURE_X_OFFSET = 0;
        const int FIGURE_Y_OFFSET = 20;
        const int TEXT_MARGIN = 3;
        const int CELL_SECONDS = 3600;
        /// <summary>
        /// Alpha for every pen and brush while the control is disabled, so the whole grid draws at
        /// half opacity instead of 255.
        /// </summary>
        protected const int DISABLED_COLOR_ALPHA = 128;
        #endregion
        #region Fields
        /// <summary>
        /// Hit-test map rebuilt on each paint. The key is Pair(row, column), with row 0..6 and
        /// column 0..23 for hour cells or -1 for the day label. The value holds four corners in the
        /// order bottom-left, top-left, top-right, bottom-right, and IsPointInQuadrangle depends on
        /// that order.
        /// </summary>
        protected Dictionary<Pair, Point[]> m_Cells;
        /// <summary>
        /// The 168 cell objects that carry the state; FillTimeTable replaces them wholesale and
        /// GetCellAt searches them linearly.
        /// </summary>
        protected List<TimeTableCellInfo> m_TableCells;
        /// <summary>
        /// Cells covered by the current drag. More than one entry disables click toggling and turns
        /// on the outline and the context menu.
        /// </summary>
        protected List<TimeTableCellInfo> m_SelectedTableCells;
        /// <summary>
        /// Cells that CheckCell assigned since the last clear; the click and menu handlers clear it
        /// before acting and pass its contents to OnTimeTableChanged afterwards.
        /// </summary>
        protected List<TimeTableCellInfo> m_ChangedTableCells;
        /// <summary>
        /// True from a left MouseDown until the next MouseUp or CancelSelection; while it is set,
        /// MouseMove reselects instead of updating tooltips.
        /// </summary>
        protected bool m_bIsSelecting;
        /// <summary>
        /// Drag origin in pContent coordinates, fixed at MouseDown.
        /// </summary>
        protected Point m_StartSelectionPoint;
        #endregion
        #region Constructors
        public FullTimeTable()
        {
            InitializeComponent();
            m_Cells = new Dictionary<Pair, Point[]>();
            m_TableCells = new List<TimeTableCellInfo>();
            m_SelectedTableCells = new List<TimeTableCellInfo>();
            m_ChangedTableCells = new List<TimeTableCellInfo>();
            // Builds 7 rows by 24 cells, all starting with Selected false. Row index i becomes a
            // DayOfWeek through TimeTableInfo.CurrentCultureDayOfWeek, the same mapping the
            // labels, clicks and tooltips use, so a row and its cells stay matched.
            for (int i = 0; i < 7; i++)
                for (int j = 0; j < 24; j++)
                {
                    m_TableCells.Add(new TimeTableCellInfo(j, false, CELL_SECONDS, TimeTableInfo.CurrentCultureDayOfWeek(i)));
                }
        }
        #endregion
        #region Properties
        protected Color m_BorderColor = Color.DimGray;
        protected Color m_SeparatorBorderColor = Color.Black;
        protected Color m_CheckedCellBorderColor = Color.DimGray;
        protected Color m_SelectionBorderColor = Color.FromArgb(238, 50, 35);
        protected Color m_CellColor = Color.FromArgb(146, 181, 48);
        protected Color m_CellCheckedColor = Color.White;
        protected Color m_TextColor = Color.DarkGray;
        /// <summary>
        /// Last text given to tt; MouseMove compares against it.
        /// </summary>
        protected string m_sLastToolTip;
        #endregion
        #region Components
        private IContainer components;
        private DoubleBufferPanel pContent;
        private ContextMenuStrip cm;
        private ToolStripMenuItem miCancel;
        private ToolStripSeparator ml;
        private ToolStripMenuItem miOff;
        private ToolStripMenuItem miOn;

        private System.Windows.Forms.ToolTip tt;
        #endregion
        #region Methods
        /// <summary>
        /// Keeps the caller's list itself, so later toggles change Selected on the caller's own
        /// objects. The list must hold a cell for every row 0..6 and number 0..23, because painting
        /// uses GetCellAt results without null checks.
        /// </summary>
        public virtual void FillTimeTable(List<TimeTableCellInfo> TimeTable)
        {
            this.m_TableCells = TimeTable;
            Refresh();
        }

        /// <summary>
        /// All drawing happens on pContent; the Refresh calls elsewhere lead here.
        /// </summary>
        private void pContent_Paint(object sender, PaintEventArgs e)
        {
            DrawTimeTable(e.Graphics);
        }

        /// <summary>
        /// m_Cells is emptied first so that after this paint it holds only this paint's geometry.
        /// </summary>
        protected void DrawTimeTable(Graphics grfx)
        {
            // Очищаем список ячеек
            m_Cells.Clear();
            // Кисти
            Pen pnBorder = new Pen(Color.FromArgb(Enabled ? 255 : DISABLED_COLOR_ALPHA, m_BorderColor));
            // The selection outline pen is 2 pixels wide; every other pen is 1.
            Pen pnSelectionBorder = new Pen(Color.FromArgb(Enabled ? 255 : DISABLED_COLOR_ALPHA, m_SelectionBorderColor), 2f);
            Pen pnSeparatorBorder = new Pen(Color.FromArgb(Enabled ? 255 : DISABLED_COLOR_ALPHA, m_SeparatorBorderColor));

            Font fSegoeUI = new Font("Tahoma", 9f);
            Font fSegoeUIBold = new Font("Tahoma", 9f, FontStyle.Bold);

            Brush bsText = new SolidBrush(Color.FromArgb(Enabled ? 255 : DISABLED_COLOR_ALPHA, m_TextColor));
            Brush bsCell = new SolidBrush(Color.FromArgb(Enabled ? 255 : DISABLED_COLOR_ALPHA, m_CellColor));
            Brush bsCheckedCell = new SolidBrush(Color.FromArgb(Enabled ? 255 : DISABLED_COLOR_ALPHA, m_CellCheckedColor));


            // Рисуем заголовки
            for (int i = 0; i < 7; i++)
            {
                // Columns run from 24 down to 0: j > 0 draws hour cell j - 1, and j == 0 draws the
                // row's day label. Header text is drawn only while i == 0.
                for (int j = 24; j >= 0; j--)
                {
                    // Header label
                    if (i == 0 && j == 1)
                    {
                        // The leading 0 is centred on the left edge of the hour area (x = 27 minus
                        // half its width), because no cell ends there.
                        string sHeader = "0";
                        SizeF szHeader = grfx.MeasureString(sHeader, fSegoeUIBold);

                        grfx.DrawString(sHeader, fSegoeUIBold, bsText,
                            HEADER_CELL_WIDTH - (szHeader.Width / 2f) + 1f, TEXT_MARGIN + 1);

                    }
                    // Labels the right edge of cell j - 1 when its EndSecond is a multiple of
                    // 21600. For EndSecond 21600 the text is 21600 / 21600 * 6 = 6, centred at x =
                    // 27 + 19j.
                    if (i == 0 && j > 0 && GetCellAt(i, j - 1).EndSecond % (SEPARATE_EACH_HOURS * CELL_SECONDS) == 0)
                    {
                        string sHeader = Convert.ToString(GetCellAt(i, j - 1).EndSecond / (SEPARATE_EACH_HOURS * CELL_SECONDS) * SEPARATE_EACH_HOURS);
                        SizeF szHeader = grfx.MeasureString(sHeader, fSegoeUIBold);

                        grfx.DrawString(sHeader, fSegoeUIBold, bsText,
                            HEADER_CELL_WIDTH + (CELL_WIDTH * j) - (szHeader.Width / 2f) + 1f, TEXT_MARGIN + 1);
                    }
                    // day label
                    if (j == 0)
                    {
                        // On the first row the vertical divider starts one pixel lower than on the
                        // other rows.
                        int iSeparatorDelta = i == 0 ? 1 : 0;

                        Rectangle rLabel = new Rectangle(FIGURE_X_OFFSET, FIGURE_Y_OFFSET + i * CELL_HEIGHT, HEADER_CELL_WIDTH, CELL_HEIGHT);
                        // The label area is registered with column -1, which the click handler
                        // treats as a toggle for the whole day.
                        m_Cells.Add(new Pair(i, -1), new Point[]{
                            new Point(rLabel.Left, rLabel.Bottom),
                            new Point(rLabel.Left, rLabel.Top),
                            new Point(rLabel.Right, rLabel.Top),
                            new Point(rLabel.Right, rLabel.Bottom)});
                        grfx.DrawRectangle(pnBorder, rLabel);
                        grfx.DrawLine(pnSeparatorBorder,
                            HEADER_CELL_WIDTH,
                            FIGURE_Y_OFFSET + CELL_HEIGHT * i + iSeparatorDelta,
                            HEADER_CELL_WIDTH,
                            FIGURE_Y_OFFSET + CELL_HEIGHT * (i + 1));

                        // The day name comes from resources by the row's DayOfWeek; a value not
                        // listed leaves it empty.
                        string sWeek = string.Empty;
                        switch (TimeTableInfo.CurrentCultureDayOfWeek(i))
                        {
                            case DayOfWeek.Sunday:
                                sWeek = Properties.Resources.S100806;
                                break;
                            case DayOfWeek.Monday:
                                sWeek = Properties.Resources.S100800;
                                break;
                            case DayOfWeek.Tuesday:
                                sWeek = Properties.Resources.S100801;
                                break;
                            case DayOfWeek.Wednesday:
                                sWeek = Properties.Resources.S100802;
                                break;
                            case DayOfWeek.Thursday:
                                sWeek = Properties.Resources.S100803;
                                break;
                            case DayOfWeek.Friday:
                                sWeek = Properties.Resources.S100804;
                                break;
                            case DayOfWeek.Saturday:
                                sWeek = Properties.Resources.S100805;
                                break;
                        }
                        grfx.DrawString(sWeek, fSegoeUI, bsText,
                            FIGURE_X_OFFSET + TEXT_MARGIN, FIGURE_Y_OFFSET + i * CELL_HEIGHT + TEXT_MARGIN);
                    }
                    else
                    {
                        // Each cell draws only its top and right borders. The left edge comes from
                        // the neighbour's right border or the label divider, and the bottom edge
                        // from the next row's top or the closing line after the loop.
                        TimeTableCellInfo item = GetCellAt(i, j - 1);

                        int iSeparatorDelta = i == 0 ? 1 : 0;

                        grfx.DrawLine(UpperBorderPen(item),
                            HEADER_CELL_WIDTH + CELL_WIDTH * (j - 1),
                            FIGURE_Y_OFFSET + CELL_HEIGHT * i,
                            HEADER_CELL_WIDTH + CELL_WIDTH * j,
                            FIGURE_Y_OFFSET + CELL_HEIGHT * i);
                        grfx.DrawLine(RightBorderPen(item),
                            HEADER_CELL_WIDTH + CELL_WIDTH * j,
                            FIGURE_Y_OFFSET + CELL_HEIGHT * i + iSeparatorDelta,
                            HEADER_CELL_WIDTH + CELL_WIDTH * j,
                            FIGURE_Y_OFFSET + CELL_HEIGHT * (i + 1));

                        // The filling is inset by one pixel and drawn one pixel smaller, so it
                        // covers only the interior and leaves the border lines intact. For cell 1
                        // of row 0 it spans x 47..65 and y 21..42, and these corners go into
                        // m_Cells for hit-testing.
                        Rectangle rFilling = new Rectangle(
                            HEADER_CELL_WIDTH + CELL_WIDTH * (j - 1) + 1,
                            FIGURE_Y_OFFSET + CELL_HEIGHT * i + 1,
                            CELL_WIDTH - 1, CELL_HEIGHT - 1);

                        m_Cells.Add(new Pair(i, j - 1), new Point[]{
                            new Point(rFilling.Left, rFilling.Bottom),
                            new Point(rFilling.Left, rFilling.Top),
                            new Point(rFilling.Right, rFilling.Top),
                            new Point(rFilling.Right, rFilling.Bottom)});

                        // m_CellCheckedColor marks Selected == true; false and null both use
                        // m_CellColor.
                        grfx.FillRectangle(item.Selected == true ? bsCheckedCell : bsCell, rFilling);
                    }
                }
            }

            // Closes the grid with the bottom edge of the last row, since each cell draws only its
            // top edge.
            grfx.DrawLine(pnBorder,
                HEADER_CELL_WIDTH,
                FIGURE_Y_OFFSET + CELL_HEIGHT * 7,
                HEADER_CELL_WIDTH + CELL_WIDTH * 24,
                FIGURE_Y_OFFSET + CELL_HEIGHT * 7);

            #region Selection
            // The outline is drawn only for multi-cell selections. It runs from the top-left of
            // the first cell to the bottom-right of the last: day order 1 number 3 to day order 2
            // number 5 gives x 84, y 42, width 57, height 44.
            if (m_SelectedTableCells.Count > 1)
            {
                Pair cells = GetSelectionCellPoints();

                if (cells != null)
                {
                    TimeTableCellInfo from = (TimeTableCellInfo)cells.First;
                    TimeTableCellInfo to = (TimeTableCellInfo)cells.Second;
                    foreach (TimeTableCellInfo ttci in m_SelectedTableCells)
                    {
                        if (ttci.DayByOrder < from.DayByOrder)
                            from = ttci;
                        else if (ttci.Day == from.Day && ttci.Number < from.Number)
                            from = ttci;
                        if (ttci.DayByOrder > to.DayByOrder)
                            to = ttci;
                        else if (ttci.Day == to.Day && ttci.Number > to.Number)
                            to = ttci;
                    }
                    grfx.DrawRectangle(pnSelectionBorder,
                        HEADER_CELL_WIDTH + from.Number * CELL_WIDTH,
                        CELL_HEIGHT * from.DayByOrder + FIGURE_Y_OFFSET,
                        (to.Number - from.Number + 1) * CELL_WIDTH,
                        (to.DayByOrder - from.DayByOrder + 1) * CELL_HEIGHT);
                }
            }
            #endregion
        }
        /// <summary>
        /// Returns Pair(first, last) for the selection, or null when it is empty. first is the cell
        /// with the lowest DayByOrder and, within that day, the lowest Number; last mirrors it with
        /// the highest values. For a rectangular drag these are its top-left and bottom-right
        /// cells.
        /// </summary>
        protected virtual Pair GetSelectionCellPoints()
        {
            if (m_SelectedTableCells.Count == 0)
                return null;
            TimeTableCellInfo from = m_SelectedTableCells[0];
            TimeTableCellInfo to = m_SelectedTableCells[0];
            foreach (TimeTableCellInfo ttci in m_SelectedTableCells)
            {
                if (ttci.DayByOrder < from.DayByOrder)
                    from = ttci;
                else if (ttci.Day == from.Day && ttci.Number < from.Number)
                    from = ttci;
                if (ttci.DayByOrder > to.DayByOrder)
                    to = ttci;
                else if (ttci.Day == to.Day && ttci.Number > to.Number)
                    to = ttci;
            }
            return new Pair(from, to);
        }

        /// <summary>
        /// Toggles only when no multi-cell selection exists, so the click that ends a drag over
        /// several cells changes nothing and the context menu takes over. MouseDown clears the
        /// selection, so ordinary clicks pass this check.
        /// </summary>
        private void pContent_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_SelectedTableCells.Count <= 1)
            {
                // A point outside every registered area, such as the hour label band, ends without
                // a change or an event.
                Pair days = RecongnizeArea(e.Location);
                if (days == null)
                    return;
                int x = (int)days.First;
                int y = (int)days.Second;
                m_ChangedTableCells.Clear();
                // The row must be 0..6. Column 0..23 toggles one cell, and column -1 toggles the
                // whole day.
                if (x >= 0 && x <= 6)
                {
                    if (y >= 0 && y < 24)
                    {// пользователь щелкнул по конкретной ячейке таймтэйбла
                        for (int i = 0; i < m_TableCells.Count; i++)
                            if (m_TableCells[i].Day == TimeTableInfo.CurrentCultureDayOfWeek(x) && m_TableCells[i].Number == y)
                            {
                                // Both null and true become false, and false becomes true, so an
                                // unset cell switches the same way as a true one.
                                switch (m_TableCells[i].Selected)
                                {
                                    case null:
                                        CheckCell(TimeTableInfo.CurrentCultureDayOfWeek(x), y, false, false);
                                        break;
                                    case true:
                                        CheckCell(TimeTableInfo.CurrentCultureDayOfWeek(x), y, false, false);
                                        break;
                                    case false:
                                        CheckCell(TimeTableInfo.CurrentCultureDayOfWeek(x), y, true, false);
                                        break;
                                }
                            }
                    }
                    else
                        if (y == -1)
                        {   // пользователь щелкнул по заголовку строки, что соответствует дню, обрабатываем
                            // если все ячейки в эту строчку кликнуты, то сделаем верхнюю ячейку нажатой
                            bool bSelected = true;
                            // bSelected stays true only when no cell of the day is false; in that
                            // case every cell of the day is set to false, otherwise all are set to
                            // true. A day with 23 true cells and one false cell becomes all true,
                            // and a second click makes it all false.
                            foreach (TimeTableCellInfo ttci in m_TableCells)
                            {
                                if (ttci.Day == TimeTableInfo.CurrentCultureDayOfWeek(x))
                                {
                                    if (ttci.Selected == false)
                                    {
                                        bSelected = false;
                                        break;
                                    }
                                }
                            }
                            // теперь еще раз всем установим такой статус
                            for (int i = 0; i < m_TableCells.Count; i++)
                                if (m_TableCells[i].Day == TimeTableInfo.CurrentCultureDayOfWeek(x))
                                {
                                    CheckCell(TimeTableInfo.CurrentCultureDayOfWeek(x), m_TableCells[i].Number, !bSelected, false);
                                }
                        }
                }
                // The event carries every cell CheckCell assigned in this click, even where the
                // new value matches the old one.
                if (OnTimeTableChanged != null && m_ChangedTableCells.Count > 0)
                    OnTimeTableChanged(this, new TimeTableEventArgs(m_ChangedTableCells.ToArray()));
                Refresh();
            }
        }
        /// <summary>
        /// Устанавливет статус ячейки
        /// </summary>
        /// <param name="Day">День недели</param>
        /// <param name="CellNumber">Номер ячейки в таймтэйбле</param>
        /// <param name="Checked">Статус</param>
        public virtual void CheckCell(DayOfWeek Day, int CellNumber, bool Checked, bool NeedToUpdate)
        {
            // Sets the first cell that matches Day and CellNumber and records it in
            // m_ChangedTableCells; with no match nothing is recorded. Callers outside the click
            // and menu handlers add to the same list, which only those handlers clear.
            // NeedToUpdate false lets a batch of calls repaint once at the end.
            foreach (TimeTableCellInfo item in m_TableCells)
            {
                if (item.Day == Day && item.Number == CellNumber)
                {
                    item.Selected = Checked;
                    m_ChangedTableCells.Add(item);
                    break;
                }
            }
            if (NeedToUpdate)
                Refresh();
        }

        /// <summary>
        /// Top edge colour: the first row always uses m_BorderColor. Otherwise
        /// m_CheckedCellBorderColor appears only between two vertically adjacent cells that are
        /// both true. Each call returns a new Pen.
        /// </summary>
        protected Pen UpperBorderPen(TimeTableCellInfo Cell)
        {
            if (Cell.DayByOrder == 0)
                return new Pen(Color.FromArgb(Enabled ? 255 : DISABLED_COLOR_ALPHA, m_BorderColor));
            switch (Cell.Selected)
            {
                case true:
                    if (GetCellAt(Cell.DayByOrder - 1, Cell.Number).Selected == true)
                        return new Pen(Color.FromArgb(Enabled ? 255 : DISABLED_COLOR_ALPHA, m_CheckedCellBorderColor));
                    else
                        return new Pen(Color.FromArgb(Enabled ? 255 : DISABLED_COLOR_ALPHA, m_BorderColor));
                default:
                    return new Pen(Color.FromArgb(Enabled ? 255 : DISABLED_COLOR_ALPHA, m_BorderColor));
            }
        }
        /// <summary>
        /// Right edge colour: number 23 closes the row with the separator colour. Between two
        /// horizontally adjacent true cells the checked colour wins. Otherwise the edge is a
        /// separator where EndSecond is a multiple of 21600 (the six-hour marks) and a plain border
        /// elsewhere.
        /// </summary>
        protected Pen RightBorderPen(TimeTableCellInfo Cell)
        {
            if (Cell.Number == 23)
                return new Pen(Color.FromArgb(Enabled ? 255 : DISABLED_COLOR_ALPHA, m_SeparatorBorderColor));
            switch (Cell.Selected)
            {
                case true:
                    if (GetCellAt(Cell.DayByOrder, Cell.Number + 1).Selected == true)
                        return new Pen(Color.FromArgb(Enabled ? 255 : DISABLED_COLOR_ALPHA, m_CheckedCellBorderColor));
                    else
                        if ((Cell.EndSecond) % (SEPARATE_EACH_HOURS * CELL_SECONDS) == 0)
                            return new Pen(Color.FromArgb(Enabled ? 255 : DISABLED_COLOR_ALPHA, m_SeparatorBorderColor));
                        else
                            return new Pen(Color.FromArgb(Enabled ? 255 : DISABLED_COLOR_ALPHA, m_BorderColor));
                default:
                    if ((Cell.EndSecond) % (SEPARATE_EACH_HOURS * CELL_SECONDS) == 0)
                        return new Pen(Color.FromArgb(Enabled ? 255 : DISABLED_COLOR_ALPHA, m_SeparatorBorderColor));
                    else
                        return new Pen(Color.FromArgb(Enabled ? 255 : DISABLED_COLOR_ALPHA, m_BorderColor));
            }
        }
        /// <summary>
        /// Возвращает TimeTableCellInfo ячейки дня Day по номеру Number
        /// </summary>
        /// <param name="Day">День недели</param>
        /// <param name="Number">Номер ячейки в дне (с 0 до 23)</param>
        /// <returns>TimeTableCellInfo ячейки</returns>
        protected TimeTableCellInfo GetCellAt(int Day, int Number)
        {
            // Linear scan by row order and number; returns null when no cell matches, and callers
            // in this class use the result directly.
            foreach (TimeTableCellInfo ci in m_TableCells)
            {
                if (ci.DayByOrder == Day && ci.Number == Number)
                    return ci;
            }
            return null;
        }

        /// <summary>
        /// Walks the edges P[i] to P[i+1], wrapping back to P[0], and rejects the point as soon as
        /// it lies on the positive side of any edge. With corners listed clockwise on screen (y
        /// grows downward), as m_Cells stores them, the positive side is the outside of a convex
        /// shape. A point exactly on an edge scores 0 and counts as inside, so each fill rectangle
        /// also claims the grid line pixels on its right and bottom edges.
        /// </summary>
        protected bool IsPointInQuadrangle(Point[] Points, Point CheckPoint)
        {
            for (int i = 0; i < Points.Length; i++)
            {
                Point P1, P2;
                if (i != Points.Length - 1)
                {
                    P1 = Points[i];
                    P2 = Points[i + 1];
                }
                else
                {
                    P1 = Points[i];
                    P2 = Points[0];
                }
                if (CalculateEdge(P1, P2, CheckPoint) > 0)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Cross-product sign of CheckPoint against edge P1 to P2. For the left edge (47,42) to
        /// (47,21) and the point (40,30) the result is (42-30)*0 - (40-47)*(42-21) = 147 &gt; 0, so
        /// the point is outside.
        /// </summary>
        private int CalculateEdge(Point P1, Point P2, Point CheckPoint)
        {
            return (P1.Y - CheckPoint.Y) * (P2.X - P1.X) - (CheckPoint.X - P1.X) * (P1.Y - P2.Y);
        }

        /// <summary>
        /// Returns the key of the first m_Cells entry that contains the point, or null when none
        /// does; the map reflects the last paint only.
        /// </summary>
        protected virtual Pair RecongnizeArea(Point pt)
        {
            // проходим по всем ячейкам таймтэйбла и определяем, при помощи функций раздела внутренней геометрии, попадает ли точка курсора внутрь этих ячеек
            foreach (KeyValuePair<Pair, Point[]> p in m_Cells)
                if (IsPointInQuadrangle(p.Value, pt))
                    return p.Key;
            return null;
        }
        /// <summary>
        /// Выделяет даты прямоугольником в соответствии с просранвенной областью пользователя
        /// </summary>
        /// <param name="StartPoint">Точка нажатия</param>
        /// <param name="EndPoint">Точка отпускания</param>
        protected virtual void SelectCells(Point StartPoint, Point EndPoint)
        {
            // A zero-length drag returns before the selection is rebuilt or repainted.
            if (StartPoint == EndPoint)
                return;
            // IsPointInQuadrangle needs clockwise corners. When both coordinates grow or both
            // shrink from start to end, the list below would run anticlockwise, so the X values
            // are exchanged. A drag from (50,30) to (100,80) becomes Start (100,30) and End
            // (50,80), giving the corners (100,30), (100,80), (50,80), (50,30): top-right,
            // bottom-right, bottom-left, top-left.
            if ((StartPoint.X < EndPoint.X && StartPoint.Y < EndPoint.Y) ||
                (StartPoint.X > EndPoint.X && StartPoint.Y > EndPoint.Y))
            { // формируем прямоугольник выделения при помощи координат начальной и конечной точки
                Point _t = EndPoint;
                EndPoint.X = StartPoint.X; StartPoint.X = _t.X;
            }
            m_SelectedTableCells.Clear(); // очищаем список выделения
            Point[] SelectionRectangle = new Point[] {
                                                        StartPoint,
                                                        new Point(StartPoint.X, EndPoint.Y),
                                                        EndPoint,
                                                        new Point(EndPoint.X, StartPoint.Y)};
            // начинаем очередной цикл перебора прямоугольников ячеек. мы используем подход черного ящика.
            // определяем при помощи геом. функций, пересекает ли образоанный прямоугольник - выделения ячейку таймтэйбла
            foreach (KeyValuePair<Pair, Point[]> p in m_Cells)
            {
                int X = (int)p.Key.First;
                int Y = (int)p.Key.Second;
                if (X >= 0 && X <= 6 && Y != -1)
                {
                    bool bEntries = false;
                    foreach (Point pt in p.Value)
                    {
                        if (IsPointInQuadrangle(SelectionRectangle, pt))
                        {
                            m_SelectedTableCells.Add(GetCellAt(X, Y));
                            bEntries = true;
                            break;
                        }
                    }
                    if (!bEntries)
                    {
                        foreach (Point pt in SelectionRectangle)
                        {
                            if (IsPointInQuadrangle(p.Value, pt))
                            {
                                m_SelectedTableCells.Add(GetCellAt(X, Y));
                                bEntries = true;
                                break;
                            }
                        }
                    }
                }
            }
            // A drag that stays within one row or one column can cross middle cells without either
            // test firing: their corners sit outside the drag, and the drag's corners sit only in
            // the end cells. The cells between the bounds are filled in here. A drag inside one
            // row from cell 3 to cell 7 first finds only 3 and 7, and this step adds 4, 5 and 6.
            Pair BoundsPair = GetSelectionCellPoints(); // определяем координаты ячеек выделения
            if (BoundsPair != null)
            {
                TimeTableCellInfo Bound1 = (TimeTableCellInfo)BoundsPair.First; TimeTableCellInfo Bound2 = (TimeTableCellInfo)BoundsPair.Second;
                if (Bound1.Day == Bound2.Day)
                {
                    foreach (TimeTableCellInfo ttci in m_TableCells)
                    {
                        // Добавление ячеек выделения
                        if (ttci.Day == Bound1.Day && ttci.Number > Bound1.Number && ttci.Number < Bound2.Number && !m_SelectedTableCells.Contains(ttci))
                            m_SelectedTableCells.Add(ttci);
                    }
                }
                else
                    if (Bound1.Number == Bound2.Number)
                    {
                        foreach (TimeTableCellInfo ttci in m_TableCells)
                        {
                            if (ttci.Number == Bound1.Number && ttci.DayByOrder > Bound1.DayByOrder && ttci.DayByOrder < Bound2.DayByOrder && !m_SelectedTableCells.Contains(ttci))
                                m_SelectedTableCells.Add(ttci);
                        }
                    }
            }

            Refresh();
        }

        /// <summary>
        /// Ends dragging and drops the selection, which removes the outline on repaint; the cell
        /// values themselves are left as they are.
        /// </summary>
        protected virtual void CancelSelection()
        {
            m_bIsSelecting = false;
            m_SelectedTableCells.Clear();
            Refresh();
        }

        /// <summary>
        /// Returns the Selected value shared by all selected cells, or null when the values differ
        /// or nothing is selected; cm_Opening uses it to pick which menu items to show.
        /// </summary>
        protected virtual bool? SelectionCellsStatus()
        {
            if (m_SelectedTableCells.Count == 0)
                return null;
            bool? Selected = m_SelectedTableCells[0].Selected;
            foreach (TimeTableCellInfo item in m_SelectedTableCells)
            {
                if (item.Selected != Selected)
                    return null;
            }
            return Selected;
        }
        /// <summary>
        /// Only the left button starts a drag, and it drops any earlier selection; other buttons
        /// keep the current selection.
        /// </summary>
        private void pContent_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_SelectedTableCells.Clear();
                m_bIsSelecting = true;
                m_StartSelectionPoint = e.Location;
            }
        }

        private void pContent_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_bIsSelecting)
            {
                // Each move recomputes the selection from the fixed start point and repaints, so
                // the outline follows the pointer.
                SelectCells(m_StartSelectionPoint, e.Location);
            }
            else
            {   // реализуем функционал показа подсказок в таймтэйбле
                // Hovering outside every registered area returns early and leaves the last tooltip
                // in place.
                Pair days = RecongnizeArea(e.Location);
                if (days == null)
                    return;
                int x = (int)days.First;
                int y = (int)days.Second;

                string toolTip = String.Empty;
                switch (TimeTableInfo.CurrentCultureDayOfWeek(x))
                {
                    case DayOfWeek.Sunday:
                        toolTip = Properties.Resources.S100816;
                        break;
                    case DayOfWeek.Monday:
                        toolTip = Properties.Resources.S100810;
                        break;
                    case DayOfWeek.Tuesday:
                        toolTip = Properties.Resources.S100811;
                        break;
                    case DayOfWeek.Wednesday:
                        toolTip = Properties.Resources.S100812;
                        break;
                    case DayOfWeek.Thursday:
                        toolTip = Properties.Resources.S100813;
                        break;
                    case DayOfWeek.Friday:
                        toolTip = Properties.Resources.S100814;
                        break;
                    case DayOfWeek.Saturday:
                        toolTip = Properties.Resources.S100815;
                        break;
                }
                // Over an hour cell, the day text is formatted with the hour and the next hour,
                // with 24 shown as 0, so cell 23 gives 23 and 0. Over the day label the plain day
                // text is kept.
                if (y >= 0 && y < 24)
                    toolTip = string.Format(Properties.Resources.S900600, toolTip, y,(y + 1) == 24 ? 0 : y + 1);

                // SetToolTip runs only when the text changes, so moving inside one cell does not
                // reset the tip.
                if (toolTip != m_sLastToolTip)
                {
                    m_sLastToolTip = toolTip;
                    if (!string.IsNullOrEmpty(toolTip))
                        tt.SetToolTip(pContent, toolTip);
                }
            }
        }

        /// <summary>
        /// The selection and its outline stay after release until a menu choice or cancel clears
        /// them. The menu opens only for more than one cell; a drag over a single cell is left to
        /// the click handler.
        /// </summary>
        private void pContent_MouseUp(object sender, MouseEventArgs e)
        {
            if (m_bIsSelecting)
            {
                m_bIsSelecting = false;
                if (m_SelectedTableCells.Count > 1)
                {	// если пользователь выделил больше 1 ячейки, то даем ему возможность установить для них одно значение - отображать или не отобразать
                    cm.Show(PointToScreen(e.Location));
                }
            }
        }

        private void miCancel_Click(object sender, EventArgs e)
        {
            CancelSelection();
        }

        /// <summary>
        /// The clicked item's Tag, "True" or "False", is parsed into the value given to every
        /// selected cell. One event reports them all, and then the selection is cancelled and
        /// repainted.
        /// </summary>
        private void miChangeSelectionStatus_Click(object sender, EventArgs e)
        {// устанавливаем значения для каждой ячейки выделения
            bool Status = Convert.ToBoolean(((ToolStripMenuItem)sender).Tag);
            m_ChangedTableCells.Clear();
            foreach (TimeTableCellInfo item in m_SelectedTableCells)
            {
                CheckCell(item.Day, item.Number, Status, false);
            }
            if (OnTimeTableChanged != null && m_ChangedTableCells.Count > 0)
                OnTimeTableChanged(this, new TimeTableEventArgs(m_ChangedTableCells.ToArray()));
            CancelSelection();
        }

        /// <summary>
        /// A mixed or empty selection shows both value items. When every selected cell is true only
        /// miOn (Tag False) shows, and when every one is false only miOff (Tag True) shows, so a
        /// uniform selection is offered only the item that changes it.
        /// </summary>
        private void cm_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            switch (SelectionCellsStatus())
            {
                case null:
                    miOn.Visible = true;
                    miOff.Visible = true;
                    break;
                case true:
                    miOn.Visible = true;
                    miOff.Visible = false;
                    break;
                case false:
                    miOn.Visible = false;
                    miOff.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Raised after a click or a menu action with the cells that action assigned; CheckCell and
        /// FillTimeTable do not raise it themselves.
        /// </summary>
        public event EventHandler<TimeTableEventArgs> OnTimeTableChanged;
        #endregion
        #region Overrides
        /// <summary>
        /// The designer container holds the context menu and the tooltip, so disposing it releases
        /// both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Builds the menu (miOn, miOff, a separator, miCancel), the tooltip and pContent, and
        /// wires every pContent mouse event. MouseDoubleClick goes to the same handler as
        /// MouseClick, so the second click of a double click also toggles.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FullTimeTable));
            this.cm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miOn = new System.Windows.Forms.ToolStripMenuItem();
            this.miOff = new System.Windows.Forms.ToolStripMenuItem();
            this.ml = new System.Windows.Forms.ToolStripSeparator();
            this.miCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.pContent = new Fence.Controls.DoubleBufferPanel();
            this.cm.SuspendLayout();
            this.SuspendLayout();
            // 
            // cm
            // 
            resources.ApplyResources(this.cm, "cm");
            this.cm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miOn,
            this.miOff,
            this.ml,
            this.miCancel});
            this.cm.Name = "cm";
            this.cm.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.cm.Opening += new System.ComponentModel.CancelEventHandler(this.cm_Opening);
            // 
            // miOn
            // 
            resources.ApplyResources(this.miOn, "miOn");
            this.miOn.ForeColor = System.Drawing.Color.Black;
            this.miOn.Name = "miOn";
            this.miOn.Tag = "False";
            this.miOn.Click += new System.EventHandler(this.miChangeSelectionStatus_Click);
            // 
            // miOff
            // 
            resources.ApplyResources(this.miOff, "miOff");
            this.miOff.ForeColor = System.Drawing.Color.Black;
            this.miOff.Name = "miOff";
            this.miOff.Tag = "True";
            this.miOff.Click += new System.EventHandler(this.miChangeSelectionStatus_Click);
            // 
            // ml
            // 
            this.ml.Name = "ml";
            resources.ApplyResources(this.ml, "ml");
            // 
            // miCancel
            // 
            resources.ApplyResources(this.miCancel, "miCancel");
            this.miCancel.ForeColor = System.Drawing.Color.Black;
            this.miCancel.Name = "miCancel";
            this.miCancel.Click += new System.EventHandler(this.miCancel_Click);
            // 
            // tt
            // 
            this.tt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(232)))), ((int)(((byte)(169)))));
            // 
            // pContent
            // 
            resources.ApplyResources(this.pContent, "pContent");
            this.pContent.Name = "pContent";
            this.pContent.Paint += new System.Windows.Forms.PaintEventHandler(this.pContent_Paint);
            this.pContent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pContent_MouseClick);
            this.pContent.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pContent_MouseClick);
            this.pContent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pContent_MouseDown);
            this.pContent.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pContent_MouseMove);
            this.pContent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pContent_MouseUp);
            // 
            // FullTimeTable
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pContent);
            this.Name = "FullTimeTable";
            this.cm.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
