using System;

namespace Fence.Engine.Entities
{
    /// <summary>
    /// One cell of a time table grid. Selected true means the Internet is off during the cell,
    /// false means it is on, and null (simple grid only) means the days of the week disagree.
    /// </summary>
    public class TimeTableCellInfo
    {
        private int _number;
        private bool? _selected;
        private int _lengthSec;
        private DayOfWeek _day;

        /// <summary>
        /// A cell of the simple grid, which stands for the same hour on every day.
        /// </summary>
        public TimeTableCellInfo(int number, bool? selected, int lengthSec)
            : this(number, selected, lengthSec, DayOfWeek.Sunday)
        {
        }

        public TimeTableCellInfo(int number, bool? selected, int lengthSec, DayOfWeek day)
        {
            _number = number;
            _selected = selected;
            _lengthSec = lengthSec;
            _day = day;
        }

        /// <summary>
        /// Position of the cell within its day, from 0.
        /// </summary>
        public int Number
        {
            get { return _number; }
        }

        public bool? Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }

        public DayOfWeek Day
        {
            get { return _day; }
        }

        /// <summary>
        /// Row of the day in the current culture's week, from 0 for its first day.
        /// </summary>
        public int DayByOrder
        {
            get
            {
                int first = (int)TimeTableInfo.CurrentCultureDayOfWeek(0);
                return ((int)_day - first + 7) % 7;
            }
        }

        /// <summary>
        /// Seconds from midnight at which the cell ends; 3600 for hour 0 of an hour grid.
        /// </summary>
        public int EndSecond
        {
            get { return (_number + 1) * _lengthSec; }
        }
    }
}
