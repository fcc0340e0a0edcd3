using System;

namespace Fence.Engine.Entities
{
    /// <summary>
    /// One period of the filter's time table on one day, in seconds from midnight.
    /// </summary>
    public class TimeTablePeriodInfo
    {
        private int _startSecond;
        private int _durationSec;
        private DayOfWeek _day;

        public TimeTablePeriodInfo(int startSecond, int durationSec, DayOfWeek day)
        {
            _startSecond = startSecond;
            _durationSec = durationSec;
            _day = day;
        }

        public int StartSecond
        {
            get { return _startSecond; }
        }

        public int EndSecond
        {
            get { return _startSecond + _durationSec; }
        }

        public DayOfWeek Day
        {
            get { return _day; }
        }
    }
}
