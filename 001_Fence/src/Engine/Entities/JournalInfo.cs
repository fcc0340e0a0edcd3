using System;
using System.Collections.Generic;
using System.Data;
using Fence.Engine.Modules;

namespace Fence.Engine.Entities
{
    /// <summary>
    /// The filter's journal of visited sites and traffic, read for a range of dates and kept until
    /// ClearCache or until a range with another start date is asked for. Journal users are named
    /// "SOURCE\user", where the source is the computer or domain; JournalFilter.Source and User
    /// match those two parts.
    /// </summary>
    public class JournalInfo
    {
        private readonly object _sync = new object();
        private DateTime _from;
        private DateTime _to;
        private DataTable _records;
        private Dictionary<string, DataTable> _traffic = new Dictionary<string, DataTable>();

        /// <summary>
        /// Drops what was read, so the next call reads the filter again.
        /// </summary>
        public void ClearCache()
        {
            lock (_sync)
            {
                _records = null;
                _traffic.Clear();
            }
        }

        /// <summary>
        /// The journal entries in the filter's range and of its source and user, in the columns of
        /// FilterClass.GetJournal: Id, Host, RequestTime, Accessed, Categorized, CategoryNames,
        /// User. Each call returns a new table.
        /// </summary>
        public DataTable GetRecords(JournalFilter filter)
        {
            lock (_sync)
            {
                DataTable records = GetCachedRecords(filter);
                DataTable result = records.Clone();
                foreach (DataRow row in records.Rows)
                {
                    if (Matches(row, filter))
                    {
                        result.ImportRow(row);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// The hosts of GetRecords with the number of requests to each: Host, Count,
        /// CategoryNames (those of the first entry for the host).
        /// </summary>
        public DataTable GetMostVisited(JournalFilter filter)
        {
            DataTable records = GetRecords(filter);
            DataTable result = new DataTable();
            result.Columns.Add("Host", typeof(string));
            result.Columns.Add("Count", typeof(int));
            result.Columns.Add("CategoryNames", typeof(string));
            Dictionary<string, DataRow> byHost = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow row in records.Rows)
            {
                string host = Convert.ToString(row["Host"]);
                DataRow hostRow;
                if (byHost.TryGetValue(host, out hostRow))
                {
                    hostRow["Count"] = (int)hostRow["Count"] + 1;
                }
                else
                {
                    hostRow = result.NewRow();
                    hostRow["Host"] = host;
                    hostRow["Count"] = 1;
                    hostRow["CategoryNames"] = row["CategoryNames"];
                    result.Rows.Add(hostRow);
                    byHost.Add(host, hostRow);
                }
            }
            return result;
        }

        /// <summary>
        /// Traffic in the filter's range: Date, In, Out. With a user, that user's traffic; with
        /// only a source, the traffic of every user of the source seen in the journal, one row per
        /// user and time; otherwise all traffic. Each call returns a new table.
        /// </summary>
        public DataTable GetTraffic(JournalFilter filter)
        {
            lock (_sync)
            {
                List<string> users = new List<string>();
                if (filter.User != null)
                {
                    users.Add(JoinUser(filter.Source, filter.User));
                }
                else if (filter.Source != null)
                {
                    foreach (string user in GetUsers(filter.Source))
                    {
                        users.Add(JoinUser(filter.Source, user));
                    }
                }
                else
                {
                    users.Add(string.Empty);
                }

                DataTable result = null;
                foreach (string user in users)
                {
                    DataTable traffic = GetCachedTraffic(filter, user);
                    if (result == null)
                    {
                        result = traffic.Clone();
                    }
                    foreach (DataRow row in traffic.Rows)
                    {
                        DateTime date = (DateTime)row["Date"];
                        if (date >= filter.BeginDate && date <= filter.EndDate)
                        {
                            result.ImportRow(row);
                        }
                    }
                }
                return result ?? GetCachedTraffic(filter, string.Empty).Clone();
            }
        }

        /// <summary>
        /// The sources (computers or domains) found in the journal last read, sorted.
        /// </summary>
        public IEnumerable<string> GetDomains()
        {
            lock (_sync)
            {
                List<string> sources = new List<string>();
                if (_records != null)
                {
                    foreach (DataRow row in _records.Rows)
                    {
                        string source = GetSource(Convert.ToString(row["User"]));
                        if (!sources.Contains(source))
                        {
                            sources.Add(source);
                        }
                    }
                }
                sources.Sort(StringComparer.CurrentCultureIgnoreCase);
                return sources;
            }
        }

        /// <summary>
        /// The users of a source found in the journal last read, sorted.
        /// </summary>
        public IEnumerable<string> GetUsers(string domain)
        {
            lock (_sync)
            {
                List<string> users = new List<string>();
                if (_records != null)
                {
                    foreach (DataRow row in _records.Rows)
                    {
                        string name = Convert.ToString(row["User"]);
                        string user = GetUser(name);
                        if (GetSource(name) == domain && !users.Contains(user))
                        {
                            users.Add(user);
                        }
                    }
                }
                users.Sort(StringComparer.CurrentCultureIgnoreCase);
                return users;
            }
        }

        /// <summary>
        /// The cache is kept while the start date stays the same and the end date is not later
        /// than the one read; anything else reads the filter again for the new range.
        /// </summary>
        private void CheckRange(JournalFilter filter)
        {
            if (filter.BeginDate != _from || filter.EndDate > _to)
            {
                _records = null;
                _traffic.Clear();
                _from = filter.BeginDate;
                _to = filter.EndDate;
            }
        }

        private DataTable GetCachedRecords(JournalFilter filter)
        {
            CheckRange(filter);
            if (_records == null)
            {
                _records = AppData.GetFilter().GetJournal(_from, _to);
            }
            return _records;
        }

        /// <summary>
        /// An empty user stands for the traffic of all users.
        /// </summary>
        private DataTable GetCachedTraffic(JournalFilter filter, string user)
        {
            CheckRange(filter);
            DataTable traffic;
            if (!_traffic.TryGetValue(user, out traffic))
            {
                traffic = user.Length == 0
                    ? AppData.GetFilter().GetTrafficByDate(_from, _to)
                    : AppData.GetFilter().GetTrafficByUserAndDate(user, _from, _to);
                _traffic.Add(user, traffic);
            }
            return traffic;
        }

        private static bool Matches(DataRow row, JournalFilter filter)
        {
            DateTime time = (DateTime)row["RequestTime"];
            if (time < filter.BeginDate || time > filter.EndDate)
            {
                return false;
            }
            string name = Convert.ToString(row["User"]);
            if (filter.Source != null && GetSource(name) != filter.Source)
            {
                return false;
            }
            if (filter.User != null && GetUser(name) != filter.User)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The part before the backslash, or the whole name when it has none.
        /// </summary>
        private static string GetSource(string name)
        {
            int index = name.IndexOf('\\');
            return index < 0 ? name : name.Substring(0, index);
        }

        /// <summary>
        /// The part after the backslash, or the whole name when it has none.
        /// </summary>
        private static string GetUser(string name)
        {
            int index = name.IndexOf('\\');
            return index < 0 ? name : name.Substring(index + 1);
        }

        private static string JoinUser(string source, string user)
        {
            return source == null || source == user ? user : source + "\\" + user;
        }
    }
}
