/*
 * Pairs a host name with a from/to date range; only the host is set by the constructor, and both
 * dates stay at DateTime.MinValue until assigned.
 */
using System;

namespace Fence.Engine.Entities
{
    public class HostListItem
    {
        /// <summary>
        /// DateTime.MinValue equals default(DateTime), so this initializer just makes the unset
        /// state explicit; callers detect an unset date by comparing with MinValue.
        /// </summary>
        private DateTime toDate = DateTime.MinValue;
        public DateTime ToDate
        {
            get
            {
                return this.toDate;
            }
            set
            {
                this.toDate = value;
            }
        }

        private DateTime fromDate = DateTime.MinValue;
        public DateTime FromDate
        {
            get
            {
                return this.fromDate;
            }
            set
            {
                this.fromDate = value;
            }
        }

        private string host;
        public string Host
        {
            get
            {
                return this.host;
            }
            set
            {
                this.host = value;
            }
        }

        public HostListItem(string host)
        {
            this.host = host;
        }
    }
}
