namespace Fence.Controls
{
    using Fence.Engine.Entities;
    using Fence.Engine.Modules;
    using Fence.Pages;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// A short text summary of AppData.FilterTimeTable: the hours of the day when the Internet is
    /// off, at most MaxRecordsCount runs of them. A click opens the sample that explains the
    /// schedule.
    /// </summary>
    public class TimeTableTip : UserControl
    {
        private int _maxRecordsCount = 2;
        private string _tip = string.Empty;

        public TimeTableTip()
        {
            base.DoubleBuffered = true;
            this.Font = new Font("Tahoma", 9f);
        }

        public int MaxRecordsCount
        {
            get
            {
                return this._maxRecordsCount;
            }
            set
            {
                this._maxRecordsCount = value;
            }
        }

        public void UpdateTip()
        {
            // The periods are the hours when the Internet is off, one entry per run of hours.
            List<TimeTablePeriodInfo> periods = AppData.FilterTimeTable.GetPeriods();
            if (periods.Count == 0)
            {
                this._tip = Properties.Resources.S950200;
            }
            else if (!AppData.FilterTimeTable.IsSimple)
            {
                this._tip = Properties.Resources.S950201;
            }
            else
            {
                // Every day has the same periods here, so those of one day are listed.
                List<TimeTablePeriodInfo> day = periods.FindAll(p => p.Day == periods[0].Day);
                day.Sort((a, b) => a.StartSecond.CompareTo(b.StartSecond));
                StringBuilder builder = new StringBuilder(Properties.Resources.S950202);
                for (int i = 0; i < day.Count && i < this._maxRecordsCount; i++)
                {
                    if (i > 0)
                    {
                        builder.Append(", ");
                    }
                    builder.AppendFormat(Properties.Resources.S950203,
                        FormatTime(day[i].StartSecond), FormatTime(day[i].EndSecond));
                }
                if (day.Count > this._maxRecordsCount)
                {
                    builder.Append(Properties.Resources.S950204);
                }
                this._tip = builder.ToString();
            }
            base.Invalidate();
        }

        private static string FormatTime(int second)
        {
            return string.Format("{0}:{1:00}", second / 3600, second % 3600 / 60);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, this._tip, this.Font, base.ClientRectangle,
                base.Enabled ? Color.FromArgb(51, 51, 51) : Color.Gray,
                TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (TimeTableSample sample = new TimeTableSample())
            {
                sample.ShowDialog();
            }
        }
    }
}
