// Stands in for the filter engine (FilteringCLI): the journal reader. Only the engine writes the
// journal; in the stand-in that is EngineLog.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace FilteringCLI
{
    public class LogsClass
    {
        /// <summary>
        /// Opens the store, seeding it on first use.
        /// </summary>
        public LogsClass()
        {
            Store.ReadLogs(root => 0);
        }

        public void ClearLogUrls()
        {
            Store.ChangeLogs(root => root.Elements("Url").Remove());
        }

        public int get_SizeLogUrlsByDate(DateTime from, DateTime to)
        {
            return UrlRows(from, to).Count;
        }

        /// <summary>
        /// Fills up to count rows from the oldest, and sets count to the number filled.
        /// </summary>
        public void GetLogUrlsByDate(DateTime from, DateTime to, ref int count, LOG_URL[] rows)
        {
            Store.Fill(UrlRows(from, to), ref count, rows);
        }

        public int get_SizeTrafficByDate(DateTime from, DateTime to)
        {
            return TrafficRows(null, from, to).Count;
        }

        public void GetTrafficByDate(DateTime from, DateTime to, ref int count, LOG_TRAFFIC[] rows)
        {
            Store.Fill(TrafficRows(null, from, to), ref count, rows);
        }

        public int get_SizeTrafficUserByDate(string user, DateTime from, DateTime to)
        {
            return TrafficRows(user ?? string.Empty, from, to).Count;
        }

        public void GetTrafficUserByDate(string user, DateTime from, DateTime to, ref int count, LOG_TRAFFIC[] rows)
        {
            Store.Fill(TrafficRows(user ?? string.Empty, from, to), ref count, rows);
        }

        private static bool InRange(XElement row, DateTime from, DateTime to)
        {
            DateTime time = Store.Date(row, "Time");
            return time >= from && time <= to;
        }

        private static List<LOG_URL> UrlRows(DateTime from, DateTime to)
        {
            return Store.ReadLogs(root => root.Elements("Url").Where(e => InRange(e, from, to)).Select(e =>
            {
                LOG_URL row = new LOG_URL();
                row.m_datetime = Store.Date(e, "Time");
                row.m_domain = Store.Text(e, "Domain");
                row.m_username = Store.Text(e, "User");
                row.m_allowAct = Store.Bool(e, "Allowed") ? 1 : 0;
                row.m_categories = Store.Text(e, "Categories").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(x => int.Parse(x, CultureInfo.InvariantCulture)).ToArray();
                row.m_nCategories = row.m_categories.Length;
                return row;
            }).ToList());
        }

        /// <summary>
        /// The traffic rows in the range; user null means every user.
        /// </summary>
        private static List<LOG_TRAFFIC> TrafficRows(string user, DateTime from, DateTime to)
        {
            return Store.ReadLogs(root => root.Elements("Traffic")
                .Where(e => InRange(e, from, to) && (user == null || Store.Text(e, "User") == user))
                .Select(e =>
                {
                    LOG_TRAFFIC row = new LOG_TRAFFIC();
                    row.m_datetime = Store.Date(e, "Time");
                    row.m_volumeIN = uint.Parse(Store.Text(e, "In"), CultureInfo.InvariantCulture);
                    row.m_volumeOUT = uint.Parse(Store.Text(e, "Out"), CultureInfo.InvariantCulture);
                    return row;
                }).ToList());
        }
    }
}
