using System;
using System.Collections.Generic;
using System.Globalization;

namespace Fence.Engine.Entities
{
    /// <summary>
    /// The filter's weekly time table as a grid of hours. The filter's periods are the hours when
    /// the Internet is off: a selected cell lies inside a period, an unselected one outside. An
    /// empty table leaves the Internet on all week.
    /// </summary>
    public class TimeTableInfo
    {
        public delegate void TimeTableChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised by ClearTimeTable only; the Set*Cell methods are called by the grids that made
        /// the change, and those redraw themselves.
        /// </summary>
        public event TimeTableChangedEventHandler OnTimeTableChanged;

        private const int DAYS = 7;
        private const int HOURS = 24;
        private const int HOUR_SECONDS = 3600;

        /// <summary>
        /// [(int)DayOfWeek, hour]: true when the Internet is off in that hour.
        /// </summary>
        private bool[,] _hours = new bool[DAYS, HOURS];

        /// <summary>
        /// The grid as it was last loaded or committed.
        /// </summary>
        private bool[,] _committed = new bool[DAYS, HOURS];

        /// <summary>
        /// Every hour that a period touches is selected, so 8:30-9:15 selects hours 8 and 9.
        /// </summary>
        public TimeTableInfo(List<TimeTablePeriodInfo> periods)
        {
            foreach (TimeTablePeriodInfo period in periods)
            {
                int first = period.StartSecond / HOUR_SECONDS;
                int last = (period.EndSecond + HOUR_SECONDS - 1) / HOUR_SECONDS;
                for (int hour = Math.Max(first, 0); hour < last && hour < HOURS; hour++)
                {
                    _hours[(int)period.Day, hour] = true;
                }
            }
            Commit();
        }

        /// <summary>
        /// True when the grid differs from the one last loaded or committed.
        /// </summary>
        public bool Changed
        {
            get
            {
                for (int day = 0; day < DAYS; day++)
                {
                    for (int hour = 0; hour < HOURS; hour++)
                    {
                        if (_hours[day, hour] != _committed[day, hour])
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// True when every day has the same hours selected, so the simple grid shows it all.
        /// </summary>
        public bool IsSimple
        {
            get
            {
                for (int day = 1; day < DAYS; day++)
                {
                    for (int hour = 0; hour < HOURS; hour++)
                    {
                        if (_hours[day, hour] != _hours[0, hour])
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// The day of the week at the given row (0 to 6) of the current culture's week, so with
        /// Monday as the first day, order 6 is Sunday.
        /// </summary>
        public static DayOfWeek CurrentCultureDayOfWeek(int order)
        {
            int first = (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            return (DayOfWeek)((first + order) % DAYS);
        }

        /// <summary>
        /// Runs of selected hours as periods, one list entry per run, days in the culture's order.
        /// For example, hours 8 to 10 selected on Monday give (28800, 10800, Monday).
        /// </summary>
        public List<TimeTablePeriodInfo> GetPeriods()
        {
            List<TimeTablePeriodInfo> periods = new List<TimeTablePeriodInfo>();
            for (int order = 0; order < DAYS; order++)
            {
                DayOfWeek day = CurrentCultureDayOfWeek(order);
                int hour = 0;
                while (hour < HOURS)
                {
                    if (!_hours[(int)day, hour])
                    {
                        hour++;
                        continue;
                    }
                    int start = hour;
                    while (hour < HOURS && _hours[(int)day, hour])
                    {
                        hour++;
                    }
                    periods.Add(new TimeTablePeriodInfo(start * HOUR_SECONDS, (hour - start) * HOUR_SECONDS, day));
                }
            }
            return periods;
        }

        /// <summary>
        /// Makes the current grid the saved one, so Changed becomes false.
        /// </summary>
        public void Commit()
        {
            Array.Copy(_hours, _committed, _hours.Length);
        }

        /// <summary>
        /// 24 cells, one per hour; Selected is null for an hour that the days disagree on.
        /// </summary>
        public List<TimeTableCellInfo> GetSimpleTimeTable()
        {
            List<TimeTableCellInfo> cells = new List<TimeTableCellInfo>();
            for (int hour = 0; hour < HOURS; hour++)
            {
                bool? selected = _hours[0, hour];
                for (int day = 1; day < DAYS; day++)
                {
                    if (_hours[day, hour] != _hours[0, hour])
                    {
                        selected = null;
                        break;
                    }
                }
                cells.Add(new TimeTableCellInfo(hour, selected, HOUR_SECONDS));
            }
            return cells;
        }

        /// <summary>
        /// 7 x 24 cells, days in the culture's order.
        /// </summary>
        public List<TimeTableCellInfo> GetDetailTimeTable()
        {
            List<TimeTableCellInfo> cells = new List<TimeTableCellInfo>();
            for (int order = 0; order < DAYS; order++)
            {
                DayOfWeek day = CurrentCultureDayOfWeek(order);
                for (int hour = 0; hour < HOURS; hour++)
                {
                    cells.Add(new TimeTableCellInfo(hour, _hours[(int)day, hour], HOUR_SECONDS, day));
                }
            }
            return cells;
        }

        /// <summary>
        /// Sets the cell's hour on every day. A cell with a null Selected changes nothing.
        /// </summary>
        public void SetSimpleCell(TimeTableCellInfo cell)
        {
            if (!cell.Selected.HasValue)
            {
                return;
            }
            for (int day = 0; day < DAYS; day++)
            {
                _hours[day, cell.Number] = cell.Selected.Value;
            }
        }

        /// <summary>
        /// Sets the cell's hour on the cell's day. A cell with a null Selected changes nothing.
        /// </summary>
        public void SetDetailedCell(TimeTableCellInfo cell)
        {
            if (!cell.Selected.HasValue)
            {
                return;
            }
            _hours[(int)cell.Day, cell.Number] = cell.Selected.Value;
        }

        /// <summary>
        /// Unselects every hour (the Internet on all week) and raises OnTimeTableChanged.
        /// </summary>
        public void ClearTimeTable()
        {
            Array.Clear(_hours, 0, _hours.Length);
            if (OnTimeTableChanged != null)
            {
                OnTimeTableChanged(this, EventArgs.Empty);
            }
        }
    }
}
