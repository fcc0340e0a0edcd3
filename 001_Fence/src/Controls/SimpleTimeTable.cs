/*
 * Draws a 24-hour clock face made of a top row of six cells, a bottom row of six cells and two
 * half-circles of six sectors each. The user toggles one hour, or the whole day or night block, by
 * clicking, and the changed hours are reported through TimeTableChanged. Hour states live in
 * m_TableCells, indexed 0–23, where Selected is true, false or null (mixed, drawn hatched).
 * DrawTimeTable paints from fixed layout constants, while RecongnizeArea hit-tests against the
 * separate polygon table m_Cells built in the constructor, so moving one side means moving the
 * other to match. A click clears m_ChangedTableCells, toggles cells through CheckCell (which
 * records each touched cell), raises the event if anything was recorded and then repaints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Fence.Engine.Entities;
using Fence.Properties;

namespace Fence.Controls
{
    /// <summary>
    /// User control whose visible content is painted on the child panel pContent; the control
    /// itself only hosts that panel and its tooltip, and all mouse handling is wired to the panel.
    /// </summary>
    public class SimpleTimeTable : UserControl
    {
        #region Константы
        /// <summary>
        /// Keys for the inner day and night areas in m_Cells. They are negative so they never
        /// collide with hour keys 0–23 and stay distinct from RecongnizeArea's int.MinValue
        /// "nothing hit" result.
        /// </summary>
        protected const int REGION_DAY = -1;
        protected const int REGION_NIGHT = -2;
        /// <summary>
        /// Size of one straight hour cell in the top and bottom rows; with FIGURE_X_OFFSET 50, the
        /// six cells of a row span x = 75 to 225.
        /// </summary>
        protected const int QUAD_CELL_HEIGHT = 18;
        protected const int QUAD_CELL_WIDTH = 25;
        /// <summary>
        /// Diameter of each side half-circle, and also the distance from the top row's top edge to
        /// the bottom row's bottom edge, so the bottom row starts at y = 25 + 100 − 18 = 107.
        /// </summary>
        protected const int FIGURE_HEIGHT = 100;
        protected const int FIGURE_X_OFFSET = 50;
        protected const int FIGURE_Y_OFFSET = 25;
        /// <summary>
        /// Used only to lift the upper label slightly in its vertical placement.
        /// </summary>
        protected const int TEXT_OFFSET = 4;
        /// <summary>
        /// Alpha applied to border, cell and text colours while the control is disabled (255 when
        /// enabled), so the whole face fades out.
        /// </summary>
        protected const int DISABLED_COLOR_ALPHA = 48;
        #endregion

        #region Атрибуты
        /// <summary>
        /// Maps hour keys 0–23 and REGION_DAY/REGION_NIGHT to screen polygons; read only by
        /// RecongnizeArea and never used for painting.
        /// </summary>
        protected Dictionary<int, Point[]> m_Cells;
        /// <summary>
        /// Last tooltip text computed in the mouse-move handler; it starts as null, so the first
        /// move always counts as a change.
        /// </summary>
        protected String m_sLastToolTip;
        /// <summary>
        /// Список временных ячеек таблицы (0 - 23)
        /// </summary>
        protected List<TimeTableCellInfo> m_TableCells;
        /// <summary>
        /// Список изменённых ячеек таблицы
        /// </summary>
        protected List<TimeTableCellInfo> m_ChangedTableCells;
        #endregion

        /// <summary>
        /// Событие на изменение временного интервала
        /// </summary>
        public event EventHandler<TimeTableEventArgs> TimeTableChanged;

        #region Свойства для раскраски
        /// <summary>
        /// Цвет окантовки
        /// </summary>
        protected Color m_BorderColor = Color.Gray;
        /// <summary>
        /// Цвет выделенной (True) ячейки
        /// </summary>
        protected Color m_CheckedCellColor = Color.White;
        /// <summary>
        /// Цвет невыделенной (False) ячейки
        /// </summary>
        protected Color m_UncheckedCellColor = Color.FromArgb(146, 181, 48);
        /// <summary>
        /// Цвет смешанной (Null) ячейки
        /// </summary>
        protected Color m_MixedCellColor = Color.FromArgb(146, 181, 48);
        /// <summary>
        /// Цвет дневной зоны
        /// </summary>
        protected Color m_DayCellColor = Color.White;
        /// <summary>
        /// Цвет ночной зоны
        /// </summary>
        protected Color m_NightCellColor = Color.FromArgb(51, 51, 51);
        /// <summary>
        /// Цвет текста
        /// </summary>
        protected Color m_TextColor = Color.FromArgb(51, 51, 51);
        #endregion

        #region Панель
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Double-buffered panel that receives every paint, move, click and double-click event of
        /// this control.
        /// </summary>
        private DoubleBufferPanel pContent;
        private ToolTip tt;
        #endregion

        #region Методы

        /// <summary>
        ///  Конструктор
        /// </summary>
        public SimpleTimeTable() {
            // Must run first: it creates pContent and the tooltip and hooks the panel's paint and
            // mouse handlers.
            InitializeComponent();


            #region Заполняем описание точек полигонов таблицы
            // запоняем описание полигонов таблицы
            m_Cells = new Dictionary<int, Point[]>();
            // ночь
            m_Cells.Add(REGION_NIGHT, new Point[] {
                new Point(44, 69), 
                new Point(256, 69), 
                new Point(248, 89), 
                new Point(229, 99),
                new Point(70, 99), 
                new Point(51, 88)
            });
            // день
            m_Cells.Add(REGION_DAY, new Point[] {
                new Point(44, 67),
                new Point(53, 46),
                new Point(71, 38),
                new Point(228, 37),
                new Point(248, 47),
                new Point(256, 67)
            });
            // 0:00 - 1:00
            m_Cells.Add(0, new Point[] {
                new Point(126, 117), 
                new Point(126, 101), 
                new Point(149, 101), 
                new Point(149, 117)
            });
            // 1:00 - 2:00
            m_Cells.Add(1, new Point[] {
                new Point(100, 117),
                new Point(101, 101),
                new Point(124, 101),
                new Point(124, 117)
            });
            // 2:00 - 3:00
            m_Cells.Add(2, new Point[] {
                new Point(76, 117), 
                new Point(76, 101), 
                new Point(99, 101), 
                new Point(99, 117)
            });
            // 3:00 - 4:00
            m_Cells.Add(3, new Point[] {
                new Point(51, 111), 
                new Point(60, 97), 
                new Point(74, 101), 
                new Point(74, 117)
            });
            // 4:00 - 5:00
            m_Cells.Add(4, new Point[] {
                new Point(33, 94),
                new Point(47, 86), 
                new Point(58, 96), 
                new Point(50, 110)
            });
            // 5:00 - 6:00
            m_Cells.Add(5, new Point[] {
                new Point(26, 69), 
                new Point(42, 69), 
                new Point(47, 84), 
                new Point(32, 92)
            });
            // 6:00 - 7:00
            m_Cells.Add(6, new Point[] {
                new Point(26, 67), 
                new Point(32, 44), 
                new Point(46, 53), 
                new Point(42, 67)
            });
            // 7:00 - 8:00
            m_Cells.Add(7, new Point[] {
                new Point(33, 43), 
                new Point(50, 26), 
                new Point(58, 40), 
                new Point(47, 51)
            });
            // 8:00 - 9:00
            m_Cells.Add(8, new Point[] {
                new Point(59, 39),
                new Point(51, 25), 
                new Point(74, 19), 
                new Point(74, 35)
            });
            // 9:00 - 10:00
            m_Cells.Add(9, new Point[] {
                new Point(76, 35), 
                new Point(76, 19), 
                new Point(99, 19), 
                new Point(99, 35)
            });
            // 10:00 - 11:00
            m_Cells.Add(10, new Point[] {
                new Point(101, 35), 
                new Point(101, 19), 
                new Point(124, 19), 
                new Point(124, 35)
            });
            // 11:00 - 12:00
            m_Cells.Add(11, new Point[] {
                new Point(126, 35), 
                new Point(126, 19), 
                new Point(149, 19), 
                new Point(149, 35)
            });
            // 12:00 - 13:00
            m_Cells.Add(12, new Point[] {
                new Point(151, 35), 
                new Point(151, 19), 
                new Point(174, 19), 
                new Point(174, 35)
            });
            // 13:00 - 14:00
            m_Cells.Add(13, new Point[] {
                new Point(176, 35), 
                new Point(176, 19), 
                new Point(199, 19), 
                new Point(199, 35)
            });
            // 14:00 - 15:00
            m_Cells.Add(14, new Point[] {
                new Point(201, 35), 
                new Point(201, 19), 
                new Point(224, 19),
                new Point(224, 35)
            });
            // 15:00 - 16:00
            m_Cells.Add(15, new Point[] {
                new Point(226, 35), 
                new Point(226, 19), 
                new Point(249, 26), 
                new Point(241, 39)
            });
            // 16:00 - 17:00
            m_Cells.Add(16, new Point[] {
                new Point(242, 40), 
                new Point(250, 26), 
                new Point(267, 44), 
                new Point(253, 51)
            });
            // 17:00 - 18:00
            m_Cells.Add(17, new Point[] {
                new Point(258, 67), 
                new Point(254, 53), 
                new Point(268, 44), 
                new Point(274, 67)
            });
            // 18:00 - 19:00
            m_Cells.Add(18, new Point[] {
                new Point(254, 83), 
                new Point(258, 69), 
                new Point(274, 69), 
                new Point(268, 92)
            });
            // 19:00 - 20:00
            m_Cells.Add(19, new Point[] {
                new Point(242, 96), 
                new Point(253, 85), 
                new Point(267, 94), 
                new Point(250, 110)
            });
            // 20:00 - 21:00
            m_Cells.Add(20, new Point[] {
                new Point(226, 117), 
                new Point(226, 101), 
                new Point(241, 97), 
                new Point(249, 111)
            });
            // 21:00 - 22:00
            m_Cells.Add(21, new Point[] {
                new Point(201, 117), 
                new Point(201, 101), 
                new Point(224, 101), 
                new Point(224, 117)
            });
            // 22:00 - 23:00
            m_Cells.Add(22, new Point[] {
                new Point(176, 117), 
                new Point(176, 101), 
                new Point(199, 101), 
                new Point(199, 117)
            });
            // 23:00 - 24:00
            m_Cells.Add(23, new Point[] {
                new Point(151, 117), 
                new Point(151, 101), 
                new Point(174, 101),
                new Point(174, 117)
            });

            // Every hit-test polygon is moved 7 pixels down after being listed, so a point's
            // effective Y is its literal plus 7 (hour 0's top edge sits at y = 108, not 101).
            // Indexing the array changes the stored Point in place; a foreach over the Point array
            // itself would only change copies.
            foreach (KeyValuePair<int, Point[]> pts in m_Cells) {
                for (int i = 0; i < pts.Value.Length; i++) {
                    pts.Value[i].Y += 7;
                }
            }
            #endregion

            #region Заполняем начальное состояние массива интервалов активности в 24 интервала по часу с начала дня
            // One entry per hour, created with the hour as its number, so list position equals
            // hour. CheckCell and DrawTimeTable index this list by hour directly and depend on
            // this order and on there being exactly 24 entries.
            m_TableCells = new List<TimeTableCellInfo>();
            m_ChangedTableCells = new List<TimeTableCellInfo>();
            for (int i = 0; i < 24; i++) {
                m_TableCells.Add(new TimeTableCellInfo(i, false, 3600));
            }
            #endregion
        }

        /// <summary>
        /// Обработчик события перерисовки содержимого панели
        /// </summary>
        /// <param name="sender">Источник события</param>
        /// <param name="e">Параметры события</param>
        private void pContent_Paint(object sender, PaintEventArgs e) {
            // All drawing goes to the panel's Graphics on each paint; nothing is cached between
            // paints.
            DrawTimeTable(e.Graphics);
        }

        /// <summary>
        /// Отрисовывает содержимое таблицы в указанную графическую поверхность
        /// </summary>
        /// <param name="grfx">Графическая поверхность</param>
        protected void DrawTimeTable(Graphics grfx) {
            grfx.SmoothingMode = SmoothingMode.HighQuality;

            #region Краски
            // Colours are recomputed from Enabled on every paint, so changing Enabled only needs a
            // repaint to switch between full colour and the faded alpha.
            Pen penBorder = new Pen(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_BorderColor));
            Brush brushChecked = new SolidBrush(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_CheckedCellColor));
            Brush brushUnchecked = new SolidBrush(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_UncheckedCellColor));
            // Mixed (null) cells are striped with horizontal lines alternating the mixed and
            // checked colours.
            Brush brushMixed = new HatchBrush(HatchStyle.NarrowHorizontal, Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_MixedCellColor), Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_CheckedCellColor));
            #endregion

            #region Рисуем ячейки
            // Each pass i paints one cell in each of the four arms of the face. Read clockwise,
            // the top row left to right is hours 9–14, the right half-circle top to bottom is
            // 15–20, the bottom row right to left is 21, 22, 23, 0, 1, 2, and the left half-circle
            // bottom to top is 3–8. For i = 2 the pass paints hours 11, 0, 5 and 17.
            for (int i = 0; i < 6; i++) {
                // Определяем краску для верхней ячейки
                Brush brushTop;
                // The same three-way rule picks every brush: null gives hatched, false gives
                // unchecked, true gives checked.
                if (m_TableCells[9+i].Selected == null) {
                    brushTop = brushMixed;
                }
                else {
                    if (!m_TableCells[9+i].Selected.Value) {
                        brushTop = brushUnchecked;
                    }
                    else {
                        brushTop = brushChecked;
                    }
                }

                // Определяем краску для нижней ячейки
                Brush brushBottom;
                // The bottom row runs backwards: positions 0–2 hold hours 2, 1, 0 and positions
                // 3–5 hold 23, 22, 21, so the change from hour 0 to hour 23 falls at x = 150.
                if ((i >= 0) && (i < 3)) {
                    if (m_TableCells[2-i].Selected == null) {
                        brushBottom = brushMixed;
                    }
                    else {
                        if (!m_TableCells[2 - i].Selected.Value) {
                            brushBottom = brushUnchecked;
                        }
                        else {
                            brushBottom = brushChecked;
                        }
                    }
                }
                else {
                    if (m_TableCells[26-i].Selected == null) {
                        brushBottom = brushMixed;
                    }
                    else {
                        if (!m_TableCells[26-i].Selected.Value) {
                            brushBottom = brushUnchecked;
                        }
                        else {
                            brushBottom = brushChecked;
                        }
                    }
                }

                // Определяем краску для дневной части
                Brush brushHalf1;
                if (m_TableCells[3 + i].Selected == null) {
                    brushHalf1 = brushMixed;
                }
                else {
                    if (!m_TableCells[3 + i].Selected.Value) {
                        brushHalf1 = brushUnchecked;
                    }
                    else {
                        brushHalf1 = brushChecked;
                    }
                }

                // Определяем краску для ночной части
                Brush brushHalf2;
                if (m_TableCells[15 + i].Selected == null) {
                    brushHalf2 = brushMixed;
                }
                else if (!m_TableCells[15+i].Selected.Value) { brushHalf2 = brushUnchecked; }
                else { brushHalf2 = brushChecked; }

                // Рисуем ячейки на секторе циферблата
                grfx.DrawRectangle(penBorder, new Rectangle(FIGURE_X_OFFSET + QUAD_CELL_WIDTH * (i + 1), FIGURE_Y_OFFSET, QUAD_CELL_WIDTH, QUAD_CELL_HEIGHT));
                // Top-row cell i sits at x = 50 + 25·(i + 1), y = 25; for i = 0 that spans x = 75
                // to 100.
                grfx.FillRectangle(brushTop, new Rectangle(FIGURE_X_OFFSET + QUAD_CELL_WIDTH * (i + 1), FIGURE_Y_OFFSET, QUAD_CELL_WIDTH, QUAD_CELL_HEIGHT));

                // The bottom row uses the same x positions at y = 107, directly under the top row.
                grfx.DrawRectangle(penBorder, new Rectangle(FIGURE_X_OFFSET + QUAD_CELL_WIDTH * (i + 1), FIGURE_Y_OFFSET + FIGURE_HEIGHT - QUAD_CELL_HEIGHT, QUAD_CELL_WIDTH, QUAD_CELL_HEIGHT));
                grfx.FillRectangle(brushBottom, new Rectangle(FIGURE_X_OFFSET + QUAD_CELL_WIDTH * (i + 1), FIGURE_Y_OFFSET + FIGURE_HEIGHT - QUAD_CELL_HEIGHT, QUAD_CELL_WIDTH, QUAD_CELL_HEIGHT));

                // Left half-circle: a 100×100 box at x = 25, centre (75, 75). GDI+ measures angles
                // clockwise from the positive x axis, so sectors start at 90° (straight down) and
                // step 30° per pass up to 270° (straight up); hour 3 is the lowest sector and hour
                // 8 the highest.
                grfx.FillPie(brushHalf1, FIGURE_X_OFFSET - QUAD_CELL_WIDTH, FIGURE_Y_OFFSET, FIGURE_HEIGHT, FIGURE_HEIGHT, 90 + 30 * i, 30);
                grfx.DrawPie(penBorder, FIGURE_X_OFFSET - QUAD_CELL_WIDTH, FIGURE_Y_OFFSET, FIGURE_HEIGHT, FIGURE_HEIGHT, 90 + 30 * i, 30);

                // Right half-circle: the box starts at x = 175 (centre 225, 75) and its sectors
                // run from 270° (up) through 360° to 450° (down), giving hour 15 at the top and
                // hour 20 at the bottom.
                grfx.FillPie(brushHalf2, FIGURE_X_OFFSET + 100 + QUAD_CELL_WIDTH, FIGURE_Y_OFFSET, FIGURE_HEIGHT, FIGURE_HEIGHT, 270 + 30 * i, 30);
                grfx.DrawPie(penBorder, FIGURE_X_OFFSET + 100 + QUAD_CELL_WIDTH, FIGURE_Y_OFFSET, FIGURE_HEIGHT, FIGURE_HEIGHT, 270 + 30 * i, 30);
            }
            #endregion

            #region Рисуем опознавательные знаки
            // Inner emblem drawn over the sector centres: a 64-pixel quarter-pie on each corner
            // plus two rectangles form a rounded shape whose upper half uses the day colour and
            // lower half the night colour (grey while disabled). It shows no cell state; its click
            // areas are the REGION_DAY and REGION_NIGHT polygons.
            grfx.FillPie(new SolidBrush(m_DayCellColor), FIGURE_X_OFFSET - 7, FIGURE_Y_OFFSET + 18, 64, 64, 180, 90);
            grfx.DrawPie(penBorder, FIGURE_X_OFFSET - 7, FIGURE_Y_OFFSET + 18, 64, 64, 180, 90);

            grfx.FillPie(new SolidBrush(this.Enabled ? m_NightCellColor : Color.Gray), FIGURE_X_OFFSET - 7, FIGURE_Y_OFFSET + 18, 64, 64, 90, 90);
            grfx.DrawPie(penBorder, FIGURE_X_OFFSET - 7, FIGURE_Y_OFFSET + 18, 64, 64, 90, 90);


            // Right-side pair of the emblem, mirroring the left pair: the top-right quarter is day
            // and the bottom-right quarter is night.
            grfx.FillPie(new SolidBrush(m_DayCellColor), 193, FIGURE_Y_OFFSET + 18, 64, 64, 270, 90);
            grfx.DrawPie(penBorder, 193, FIGURE_Y_OFFSET + 18, 64, 64, 270, 90);

            grfx.FillPie(new SolidBrush(this.Enabled ? m_NightCellColor : Color.Gray), 193, FIGURE_Y_OFFSET + 18, 64, 64, 360, 90);
            grfx.DrawPie(penBorder, 193, FIGURE_Y_OFFSET + 18, 64, 64, 360, 90);

            // The two rectangles join the side quarter-pies, and the line at y = 75 marks the
            // split between the day and night halves.
            grfx.FillRectangle(new SolidBrush(m_DayCellColor), 74, 44, 152, 32);
            grfx.FillRectangle(new SolidBrush(this.Enabled ? m_NightCellColor : Color.Gray), 73, FIGURE_Y_OFFSET + 50, 154, 32);
            grfx.DrawLine(penBorder, 74, FIGURE_Y_OFFSET + 50, 225, FIGURE_Y_OFFSET + 50);

            #endregion

            #region Надписи
            // The upper label is drawn in the night colour on the day half, and the lower label in
            // the day colour on the night half, each centred over the 200-pixel figure width
            // starting at x = 50.
            Font font = new Font("Tahoma", 13f, FontStyle.Bold, GraphicsUnit.Pixel);
            SizeF sizeOfStrNight = grfx.MeasureString(Resources.S901000, font);
            grfx.DrawString(Resources.S901000, font, new SolidBrush(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_NightCellColor)), FIGURE_X_OFFSET + (200 - (int)sizeOfStrNight.Width) / 2, FIGURE_Y_OFFSET + (FIGURE_HEIGHT - QUAD_CELL_HEIGHT - (int)sizeOfStrNight.Height) / 2 - TEXT_OFFSET - 1);
            SizeF sizeOfStrDay = grfx.MeasureString(Resources.S901001, font);
            grfx.DrawString(Resources.S901001, font, new SolidBrush(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_DayCellColor)), FIGURE_X_OFFSET + (200 - (int)sizeOfStrDay.Width) / 2, FIGURE_Y_OFFSET + 58);

            // Hour marks: "0" is centred under x = 150, the border between the hour 0 and hour 23
            // cells, and "12" is centred above the same x, the border between hours 11 and 12.
            SizeF sizeOf0 = grfx.MeasureString("0", font);
            grfx.DrawString("0", font, new SolidBrush(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_TextColor)), QUAD_CELL_WIDTH * 6 - (int)(sizeOf0.Width / 2) + 1, FIGURE_Y_OFFSET + FIGURE_HEIGHT + 4);
            SizeF sizeOf12 = grfx.MeasureString("12", font);
            grfx.DrawString("12", font, new SolidBrush(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_TextColor)), QUAD_CELL_WIDTH * 6 - (int)(sizeOf12.Width / 2) + 1, FIGURE_Y_OFFSET - (int)sizeOf12.Height - 4);
            // "6" is right-aligned to x = 21, just left of the left half-circle's edge at x = 25,
            // and "18" starts at x = 279, right of the right half-circle's edge at x = 275.
            SizeF sizeOf6 = grfx.MeasureString("6", font);
            grfx.DrawString("6", font, new SolidBrush(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_TextColor)), 21 - (int)sizeOf6.Width, FIGURE_Y_OFFSET + FIGURE_HEIGHT / 2 - QUAD_CELL_HEIGHT + (int)(sizeOf6.Height / 2) + 1);
            SizeF sizeOf18 = grfx.MeasureString("18", font);
            grfx.DrawString("18", font, new SolidBrush(Color.FromArgb(this.Enabled ? 255 : DISABLED_COLOR_ALPHA, m_TextColor)), FIGURE_X_OFFSET + FIGURE_HEIGHT * 2 + QUAD_CELL_WIDTH + 4, FIGURE_Y_OFFSET + FIGURE_HEIGHT / 2 - QUAD_CELL_HEIGHT + (int)(sizeOf18.Height / 2) + 1);
            #endregion
        }
        /// <summary>
        /// Обработчик события перемещения указателя мыши над панелью
        /// </summary>
        /// <param name="sender">Источник события</param>
        /// <param name="e">Параметры события</param>
        private void pContent_MouseMove(object sender, MouseEventArgs e) {
            #region Тултипы
            // Hits on hours 0–22 get the formatted text filled with the hour and the next hour
            // (hour 5 gives 5 and 6). Hour 23 uses its own fixed resource string, and any hit that
            // is neither an hour nor REGION_DAY falls through to the night text.
            int nCellNumber = RecongnizeArea(e.Location);
            String sToolTipToShow = String.Empty;
            if (nCellNumber != int.MinValue) {
                if ((nCellNumber >= 0) && (nCellNumber < 23)) {
                    sToolTipToShow = String.Format(Resources.S900604, nCellNumber, nCellNumber + 1);
                }
                else if (nCellNumber == 23) {
                    sToolTipToShow = Resources.S900601;
                }
                else if (nCellNumber == REGION_DAY) {
                    sToolTipToShow = Resources.S900602;
                }
                else {
                    sToolTipToShow = Resources.S900603;
                }
            }

            // The tooltip is reset only when the computed text changes. An empty result (pointer
            // over no area) is remembered but not applied, so the last shown text stays on the
            // panel. Leaving hour 5 for a gap and returning still re-applies the hour 5 text,
            // because the remembered value became empty in between.
            if (sToolTipToShow != m_sLastToolTip) {
                m_sLastToolTip = sToolTipToShow;
                if (!String.IsNullOrEmpty(sToolTipToShow)) {
                    tt.SetToolTip(pContent, sToolTipToShow);
                }
            }
            #endregion
        }
        /// <summary>
        /// Обработчик события нажатия кнопки мыши на панели
        /// </summary>
        /// <param name="sender">Источник события</param>
        /// <param name="e">Параметры события</param>
        private void pContent_MouseClick(object sender, MouseEventArgs e) {
            #region Решаем, что именно нужно поменять
            // Gaps between polygons, such as x = 150 between the hour 0 and hour 23 cells, hit
            // nothing and leave all state and the change list untouched.
            int nAreaInfo = RecongnizeArea(e.Location);
            if (nAreaInfo == int.MinValue) {
                // выбрана не существующая ячейка
                return;
            }

            // Очищаем список измененных ячеек
            m_ChangedTableCells.Clear();
            // Null (mixed) and true both become false; only false becomes true. The loop matches
            // by Number rather than by position, so every cell carrying that number is toggled.
            if ((nAreaInfo >= 0) && (nAreaInfo <= 23)) {
                // выбран конкретный час
                for (int i = 0; i < m_TableCells.Count; i++) {
                    if (m_TableCells[i].Number == nAreaInfo) {
                        if (m_TableCells[i].Selected == null) {
                            // час был неполным - снимаем с него выделение
                            CheckCell(nAreaInfo, false, false);
                        }
                        else if (m_TableCells[i].Selected.Value == true) {
                            // час был выделен - невыделяем его
                            CheckCell(nAreaInfo, false, false);
                        }
                        else {
                            // час был невыделен - выделяем его
                            CheckCell(nAreaInfo, true, false);
                        }
                    }
                }
            }
            else if (nAreaInfo == REGION_DAY) {
                // выбран день

                // предварительно считаем флаг, означающий факт выделения всего дня
                bool bDayIsSelected = true;
                // день
                for (int i = 6; i < 18; i++) {
                    // Day is hours 6–17. The scan stops at the first hour that is false or null;
                    // if all twelve are true the click clears them, otherwise it sets all twelve
                    // true. With hours 6–16 true and 17 null, bDayIsSelected ends false, so all
                    // twelve become true.
                    if (m_TableCells[i].Selected == null) {
                        bDayIsSelected = false;
                        break;
                    }
                    else if (!m_TableCells[i].Selected.Value) {
                        bDayIsSelected = false;
                        break;
                    }
                }


                #region Меняем значения (в противоположный)
                // день
                for (int i = 6; i < 18; i++) {
                    // All twelve hours pass through CheckCell, so all twelve are recorded as
                    // changed even when a value stays the same.
                    CheckCell(i, bDayIsSelected == false, false);
                }
                #endregion
            }
            else {
                // выбраны все остальные участки (это только ночь)
                // v0.9.3 Предварительно считаем флаг, означающий факт выделения всей ночи
                bool bNightIsSelected = true;
                // ночь
                for (int i = 0; i < 6; i++) {
                    // Night is hours 0–5 plus 18–23, scanned in two loops that feed one flag. The
                    // second loop still runs after the first has cleared the flag, but it can only
                    // leave the flag false.
                    if (m_TableCells[i].Selected == null) {
                        bNightIsSelected = false;
                        break;
                    }
                    else if (!m_TableCells[i].Selected.Value) {
                        bNightIsSelected = false;
                        break;
                    }
                }
                for (int i = 18; i < 24; i++) {
                    if (m_TableCells[i].Selected == null) {
                        bNightIsSelected = false;
                        break;
                    }
                    else if (!m_TableCells[i].Selected.Value) {
                        bNightIsSelected = false;
                        break;
                    }
                }


                #region Меняем значения (в противоположный)
                // ночь
                for (int i = 0; i < 6; i++) {
                    // Same all-or-nothing toggle as the day block, applied to all twelve night
                    // hours, each recorded as changed.
                    CheckCell(i, bNightIsSelected == false, false);
                }
                for (int i = 18; i < 24; i++) {
                    CheckCell(i, bNightIsSelected == false, false);
                }
                #endregion
            }

            // Если кто-то обрабатывает событие изменения таблицы - значит её обработать
            if (TimeTableChanged != null && m_ChangedTableCells.Count > 0) {
                TimeTableChanged.Invoke(this, new TimeTableEventArgs(m_ChangedTableCells.ToArray()));
            }

            // Refresh invalidates and immediately redraws the control and its child panel, so the
            // new states show before the handler returns.
            this.Refresh();
            #endregion
        }
        /// <summary>
        /// Выделить таблицу
        /// </summary>
        /// <param name="TimeTable">Таблица выбора времени</param>
        public virtual void FillTable(List<TimeTableCellInfo> TimeTable) {
            // Applies each entry's Selected value to the hour given by its Number, leaves unlisted
            // hours unchanged, and repaints once at the end instead of once per cell. It raises no
            // TimeTableChanged, but each applied cell is still appended to m_ChangedTableCells. A
            // Number outside 0–23 throws from CheckCell after the earlier entries were already
            // applied.
            foreach (TimeTableCellInfo ttci in TimeTable) {
                CheckCell(ttci.Number, ttci.Selected, false);
            }
            this.Refresh();
        }
        /// <summary>
        /// Помечает указанную ячейку как выделенную или нет
        /// </summary>
        /// <param name="CellNumber">Номер ячейки</param>
        /// <param name="Checked">Флаг выделения ячейки</param>
        /// <param name="NeedToUpdate">Флаг того, что нужно произвести обновление ячейки</param>
        public virtual void CheckCell(int CellNumber, Boolean? Checked, Boolean NeedToUpdate) {
            // Guards the direct index into m_TableCells below, which holds exactly hours 0–23.
            if ((CellNumber < 0) || (CellNumber > 23)) {
                throw new ArgumentException("CellNumber не должен быть целым числом менее 0 или более 23.");
            }

            // Null is stored as is and drawn as the hatched mixed state.
            m_TableCells[CellNumber].Selected = Checked;
            // Each call appends, so an hour set more than once before the next click's Clear
            // appears more than once.
            m_ChangedTableCells.Add(m_TableCells[CellNumber]);
            // Pass false when changing many cells and repaint once afterwards, as the click
            // handler and FillTable do.
            if (NeedToUpdate) {
                this.Refresh();
            }
        }
        /// <summary>
        /// Погрешности округления/точности заставляют данную функцию быть чуть менее точной для граничных точек, поэтому при применении на. участках контура надо быть аккуратным, т.к.
        /// вполне возможно, что где-то найти точку отсутствия внутри участка мы не сможем - будет либо найден не существующий участок, либо, что наиболее вероятно, ничего не будет найдено
        /// </summary>
        /// <param name="Points">Описание квадранта</param>
        /// <param name="CheckPoint">Искомая точка</param>
        /// <returns>Факт нахождения точки внутри отрезка</returns>
        protected bool IsPointInQuadrangle(Point[] Points, Point CheckPoint) {
            // Walks every edge, including the closing edge from the last point back to the first,
            // and rejects the point once it lies on the outer side of any edge. This equals
            // containment only for convex shapes whose points are listed clockwise as seen on
            // screen (y grows downward), as every m_Cells polygon is. Any point count works, as
            // the six-point day and night areas show, and points on an edge give 0 and count as
            // inside.
            for (int i = 0; i < Points.Length; i++) {
                Point P1, P2;
                if (i != Points.Length - 1) {
                    P1 = Points[i];
                    P2 = Points[i + 1];
                } else {
                    P1 = Points[i];
                    P2 = Points[0];
                }
                // For hour 0 after the shift, with corners (126,124), (126,108), (149,108),
                // (149,124), point (137,116) gives −176, −184, −192, −184 and is inside; point
                // (120,116) gives 96 on the first edge and is rejected.
                if (CalculateEdge(P1, P2, CheckPoint) > 0) {
                    return false;
                }
            }
            return true;
        }
        /// <param name="P1">Точка 1</param>
        /// <param name="P2">Точка 2</param>
        /// <param name="CheckPoint">Искомая точка</param>
        /// <returns>0 - лежит на одной из линий, больше 0 - лежит вне области, меньше 0 - лежит внутри области</returns>
        private int CalculateEdge(Point P1, Point P2, Point CheckPoint) {
            // Equals the negated 2-D cross product of (P2 − P1) and (CheckPoint − P1). For a
            // clockwise screen-space outline it is negative on the inner side of the edge,
            // positive on the outer side, and 0 anywhere on the line through the edge.
            return (P1.Y - CheckPoint.Y) * (P2.X - P1.X) - (CheckPoint.X - P1.X) * (P1.Y - P2.Y);
        }
        /// <summary>
        /// Распознает область, в которой лежит указанная точка
        /// </summary>
        /// <param name="pt">Точка</param>
        /// <returns>Номер области, в которой лежит указанная точка или int.MinValue если точка лежит вне любых ближе описанных областей</returns>
        protected virtual int RecongnizeArea(Point pt) {
            // Returns the key of the first polygon, in dictionary enumeration order, that contains
            // the point. Order matters only where shapes share border points, since a border point
            // counts as inside both shapes.
            foreach (KeyValuePair<int, Point[]> item in m_Cells) {
                if (IsPointInQuadrangle(item.Value, pt)) {
                    return item.Key;
                }
            }
            return int.MinValue;
        }
        #endregion

        #region Генерированный код

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds the tooltip created in InitializeComponent; the panel is
            // released with the child controls by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimpleTimeTable));
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.pContent = new Fence.Controls.DoubleBufferPanel();
            this.SuspendLayout();
            // 
            // tt
            // 
            this.tt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(232)))), ((int)(((byte)(169)))));
            // 
            // pContent
            // 
            resources.ApplyResources(this.pContent, "pContent");
            this.pContent.Name = "pContent";
            this.tt.SetToolTip(this.pContent, global::Fence.Properties.Resources.S100203);
            this.pContent.Paint += new System.Windows.Forms.PaintEventHandler(this.pContent_Paint);
            this.pContent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pContent_MouseClick);
            this.pContent.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pContent_MouseClick);
            this.pContent.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pContent_MouseMove);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pContent);
            this.Name = "SimpleTimeTable";
            this.tt.SetToolTip(this, global::Fence.Properties.Resources.S100203);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
