// Stands in for the filter engine (FilteringCLI): what the engine itself would write, for a run
// or a test. The client never calls this class.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace FilteringCLI
{
    public static class EngineLog
    {
        private const string EVENT_ALLOW_RESOURCE = @"Global\E05BA211-0A81-44d4-9883-8D919DBB57CF";

        /// <summary>
        /// Adds a row to the URL journal; the category ids are public ones (ICategory.GUID).
        /// </summary>
        public static void AddUrl(DateTime time, string domain, string user, bool allowed, int[] publicCategoryIds)
        {
            Store.ChangeLogs(root => root.Add(new XElement("Url",
                new XAttribute("Time", Store.Format(time)),
                new XAttribute("Domain", domain ?? string.Empty),
                new XAttribute("User", user ?? string.Empty),
                new XAttribute("Allowed", Store.Format(allowed)),
                new XAttribute("Categories", Ids(publicCategoryIds)))));
        }

        /// <summary>
        /// Adds a row to the traffic log.
        /// </summary>
        public static void AddTraffic(DateTime time, uint inBytes, uint outBytes, string user)
        {
            Store.ChangeLogs(root => root.Add(new XElement("Traffic",
                new XAttribute("Time", Store.Format(time)),
                new XAttribute("In", inBytes),
                new XAttribute("Out", outBytes),
                new XAttribute("User", user ?? string.Empty))));
        }

        /// <summary>
        /// Raises a blocked URL for ManagerClass.GetLastBlockedURL, replacing one not yet taken,
        /// and signals the client's event. The category ids are internal ones (ICategory.ID).
        /// </summary>
        public static void BlockUrl(string url, string userSid, int[] internalCategoryIds)
        {
            Store.Change(root =>
            {
                root.Elements("LastBlocked").Remove();
                root.Add(new XElement("LastBlocked",
                    new XAttribute("Url", url ?? string.Empty),
                    new XAttribute("UserSid", userSid ?? string.Empty),
                    new XAttribute("Categories", Ids(internalCategoryIds))));
            });
            Store.Signal(EVENT_ALLOW_RESOURCE);
        }

        /// <summary>
        /// Sets the update ManagerClass.GetUpdateLCF reports.
        /// </summary>
        public static void SetUpdate(int version, bool critical, string url)
        {
            Store.Change(root =>
            {
                XElement settings = Store.Settings(root);
                settings.SetAttributeValue("UpdateVersion", version);
                settings.SetAttributeValue("UpdateCritical", Store.Format(critical));
                settings.SetAttributeValue("UpdateUrl", url ?? string.Empty);
            });
        }

        private static string Ids(int[] ids)
        {
            return string.Join(" ", (ids ?? new int[0]).Select(i => i.ToString(CultureInfo.InvariantCulture)));
        }
    }
}
