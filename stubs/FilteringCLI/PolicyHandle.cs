// Stands in for the filter engine (FilteringCLI): a live policy handle. Every member reads or
// writes the shared store by the policy's id.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace FilteringCLI
{
    internal sealed class PolicyHandle : IPolicy, IListUrls, IWorkTimes
    {
        private readonly Guid _id;

        internal PolicyHandle(Guid id)
        {
            _id = id;
        }

        private T Read<T>(Func<XElement, XElement, T> body)
        {
            return Store.Read(root => body(root, Store.FindPolicy(root, _id)));
        }

        private void Change(Action<XElement, XElement> body)
        {
            Store.Change(root => body(root, Store.FindPolicy(root, _id)));
        }

        private string GetText(string name)
        {
            return Read((root, p) => Store.Text(p, name));
        }

        private void SetText(string name, string value)
        {
            if (value == null)
            {
                throw Store.Invalid("Пустое значение.");
            }
            Change((root, p) => p.SetAttributeValue(name, value));
        }

        private bool GetBool(string name)
        {
            return Read((root, p) => Store.Bool(p, name));
        }

        private void SetBool(string name, bool value)
        {
            Change((root, p) => p.SetAttributeValue(name, Store.Format(value)));
        }

        private int GetInt(string name)
        {
            return Read((root, p) => Store.Int(p, name));
        }

        private void SetInt(string name, int value)
        {
            Change((root, p) => p.SetAttributeValue(name, value));
        }

        /// <summary>
        /// A removed policy still reports its id (and nothing else), so a caller that caches a
        /// handle and compares ids can drop it instead of failing.
        /// </summary>
        public _POLICY_INFO Params
        {
            get
            {
                return Store.Read(root =>
                {
                    _POLICY_INFO info = new _POLICY_INFO();
                    info.m_idPolicy = _id;
                    XElement p = Store.PolicyOrNull(root, _id);
                    if (p != null)
                    {
                        info.m_name = Store.Text(p, "Name");
                        info.m_bStandard = XmlConvert.ToSByte(Store.Text(p, "Standard"));
                        info.m_bDenyBanner = XmlConvert.ToSByte(Store.Text(p, "DenyBanner"));
                        info.m_idActionUnknown = Store.Int(p, "ActionUnknown");
                        info.m_idActionIndefinite = Store.Int(p, "ActionIndefinite");
                    }
                    return info;
                });
            }
            set
            {
                if (value.m_name == null)
                {
                    throw Store.Invalid("Пустое имя политики.");
                }
                Change((root, p) =>
                {
                    p.SetAttributeValue("Name", value.m_name);
                    p.SetAttributeValue("Standard", value.m_bStandard);
                    p.SetAttributeValue("DenyBanner", value.m_bDenyBanner);
                    p.SetAttributeValue("ActionUnknown", value.m_idActionUnknown);
                    p.SetAttributeValue("ActionIndefinite", value.m_idActionIndefinite);
                });
            }
        }

        public IListUrls ListUrls
        {
            get { return this; }
        }

        public IWorkTimes WorkTimes
        {
            get { return this; }
        }

        public IEnumCategories EnumerateCategories()
        {
            return Read((root, p) =>
            {
                List<int> allowed = Store.SetIds(p, "Category");
                return new Snapshot(root.Element("Categories").Elements("Category")
                    .Where(c => allowed.Contains(Store.Int(c, "ID")))
                    .Select(c => (object)new CategoryItem(c)));
            });
        }

        public void AddCategory(int id)
        {
            Change((root, p) =>
            {
                Store.FindCategory(root, id);
                Store.AddToSet(p, "Category", id);
            });
        }

        public void RemoveCategory(int id)
        {
            Change((root, p) =>
            {
                Store.FindCategory(root, id);
                Store.RemoveFromSet(p, "Category", id);
            });
        }

        public IEnumExtension EnumerateExtension()
        {
            return Read((root, p) =>
            {
                List<int> allowed = Store.SetIds(p, "Extension");
                return new Snapshot(root.Element("FileTypes").Elements("FileTypes").Elements("Extension")
                    .Select(e => Store.Int(e, "ID"))
                    .Where(id => allowed.Contains(id))
                    .Select(id => (object)new ExtensionHandle(id)));
            });
        }

        public void AddExtension(int extId)
        {
            Change((root, p) =>
            {
                Store.FindExtension(root, extId);
                Store.AddToSet(p, "Extension", extId);
            });
        }

        public void RemoveExtension(int extId)
        {
            Change((root, p) =>
            {
                Store.FindExtension(root, extId);
                Store.RemoveFromSet(p, "Extension", extId);
            });
        }

        public bool GetActionFileType(int groupId)
        {
            return Read((root, p) =>
            {
                Store.FindFileTypes(root, groupId);
                return Store.SetIds(p, "BlockedFileType").Contains(groupId);
            });
        }

        public void BlockFileType(int groupId)
        {
            Change((root, p) =>
            {
                Store.FindFileTypes(root, groupId);
                Store.AddToSet(p, "BlockedFileType", groupId);
            });
        }

        public void UnblockFileType(int groupId)
        {
            Change((root, p) =>
            {
                Store.FindFileTypes(root, groupId);
                Store.RemoveFromSet(p, "BlockedFileType", groupId);
            });
        }

        public IEnumServicePorts EnumerateServicePorts()
        {
            return Read((root, p) =>
            {
                List<int> allowed = Store.SetIds(p, "ServicePort");
                return new Snapshot(root.Element("ServicePorts").Elements("ServicePort")
                    .Where(s => allowed.Contains(Store.Int(s, "ID")))
                    .Select(s => (object)new ServicePortItem(s)));
            });
        }

        public void AddServicePorts(int id)
        {
            Change((root, p) =>
            {
                Store.FindServicePort(root, id);
                Store.AddToSet(p, "ServicePort", id);
            });
        }

        public void RemoveServicePorts(int id)
        {
            Change((root, p) =>
            {
                Store.FindServicePort(root, id);
                Store.RemoveFromSet(p, "ServicePort", id);
            });
        }

        public string TextOnBlockPage
        {
            get { return GetText("TextOnBlockPage"); }
            set { SetText("TextOnBlockPage", value); }
        }

        public string UrlRedirect
        {
            get { return GetText("UrlRedirect"); }
            set { SetText("UrlRedirect", value); }
        }

        public bool StealthMode
        {
            get { return GetBool("StealthMode"); }
            set { SetBool("StealthMode", value); }
        }

        public bool ContentFiltering
        {
            get { return GetBool("ContentFiltering"); }
            set { SetBool("ContentFiltering", value); }
        }

        public bool ViewHtmlInfo
        {
            get { return GetBool("ViewHtmlInfo"); }
            set { SetBool("ViewHtmlInfo", value); }
        }

        public bool ProcessingURL
        {
            get { return GetBool("ProcessingURL"); }
            set { SetBool("ProcessingURL", value); }
        }

        public bool PostQuery
        {
            get { return GetBool("PostQuery"); }
            set { SetBool("PostQuery", value); }
        }

        public int DynamicFiltration
        {
            get { return GetInt("DynamicFiltration"); }
            set { SetInt("DynamicFiltration", value); }
        }

        public int StandbyMode
        {
            get { return GetInt("StandbyMode"); }
            set { SetInt("StandbyMode", value); }
        }

        public DateTime StandbyTime
        {
            get { return Read((root, p) => Store.Date(p, "StandbyTime")); }
            set { Change((root, p) => p.SetAttributeValue("StandbyTime", Store.Format(value))); }
        }

        // IListUrls

        private static LIST_URL ToUrl(XElement e)
        {
            LIST_URL url = new LIST_URL();
            url.m_url = Store.Text(e, "Url");
            url.m_startTime = Store.Date(e, "Start");
            url.m_stopTime = Store.Date(e, "Stop");
            return url;
        }

        /// <summary>
        /// Adds the host to a list, or gives the entry already there the new times.
        /// </summary>
        private void AddUrl(string kind, string url, DateTime start, DateTime stop)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw Store.Invalid("Пустой адрес.");
            }
            Change((root, p) =>
            {
                p.Elements(kind).Where(e => Store.Text(e, "Url") == url).Remove();
                p.Add(new XElement(kind,
                    new XAttribute("Url", url),
                    new XAttribute("Start", Store.Format(start)),
                    new XAttribute("Stop", Store.Format(stop))));
            });
        }

        private void RemoveUrl(string kind, string url)
        {
            Change((root, p) => p.Elements(kind).Where(e => Store.Text(e, "Url") == url).Remove());
        }

        private void PutUrls(string kind, int count, LIST_URL[] list)
        {
            Store.CheckCount(count, list);
            for (int i = 0; i < count; i++)
            {
                if (string.IsNullOrEmpty(list[i].m_url))
                {
                    throw Store.Invalid("Пустой адрес.");
                }
            }
            Change((root, p) =>
            {
                p.Elements(kind).Remove();
                for (int i = 0; i < count; i++)
                {
                    p.Add(new XElement(kind,
                        new XAttribute("Url", list[i].m_url),
                        new XAttribute("Start", Store.Format(list[i].m_startTime)),
                        new XAttribute("Stop", Store.Format(list[i].m_stopTime))));
                }
            });
        }

        public void AddBlackURL(string url)
        {
            AddUrl("BlackUrl", url, Store.NoDate, Store.NoDate);
        }

        public void RemoveBlackURL(string url)
        {
            RemoveUrl("BlackUrl", url);
        }

        public void AddWhiteURL(string url)
        {
            AddUrl("WhiteUrl", url, Store.NoDate, Store.NoDate);
        }

        public void RemoveWhiteURL(string url)
        {
            RemoveUrl("WhiteUrl", url);
        }

        public void AddWhiteTimeURL(string url, DateTime start, DateTime stop)
        {
            AddUrl("WhiteUrl", url, start, stop);
        }

        public int GetCountWhiteURLs()
        {
            return Read((root, p) => p.Elements("WhiteUrl").Count());
        }

        public void GetWhiteURLs(ref int count, LIST_URL[] list)
        {
            List<LIST_URL> items = Read((root, p) => p.Elements("WhiteUrl").Select(ToUrl).ToList());
            Store.Fill(items, ref count, list);
        }

        public void PutWhiteURLs(int count, LIST_URL[] list)
        {
            PutUrls("WhiteUrl", count, list);
        }

        public int GetCountBlackURLs()
        {
            return Read((root, p) => p.Elements("BlackUrl").Count());
        }

        public void GetBlackURLs(ref int count, LIST_URL[] list)
        {
            List<LIST_URL> items = Read((root, p) => p.Elements("BlackUrl").Select(ToUrl).ToList());
            Store.Fill(items, ref count, list);
        }

        public void PutBlackURLs(int count, LIST_URL[] list)
        {
            PutUrls("BlackUrl", count, list);
        }

        // IWorkTimes

        public int CountTimeParts
        {
            get { return Read((root, p) => p.Elements("WorkTime").Count()); }
        }

        public void GetWorkTimes(ref int count, WORKTIME[] list)
        {
            List<WORKTIME> items = Read((root, p) => p.Elements("WorkTime").Select(e =>
            {
                WORKTIME time = new WORKTIME();
                time.m_dayOfWeek = Store.Int(e, "Day");
                time.m_timeFrom = Store.Int(e, "From");
                time.m_timeTo = Store.Int(e, "To");
                return time;
            }).ToList());
            Store.Fill(items, ref count, list);
        }

        /// <summary>
        /// Replaces the schedule. Days run 0 (Monday) to 6 (Sunday), times are seconds from
        /// midnight.
        /// </summary>
        public void SetWorkTimes(int count, WORKTIME[] list)
        {
            Store.CheckCount(count, list);
            for (int i = 0; i < count; i++)
            {
                WORKTIME time = list[i];
                if (time.m_dayOfWeek < 0 || time.m_dayOfWeek > 6)
                {
                    throw Store.Invalid("Неверный день недели.");
                }
            }
            Change((root, p) =>
            {
                p.Elements("WorkTime").Remove();
                for (int i = 0; i < count; i++)
                {
                    p.Add(new XElement("WorkTime",
                        new XAttribute("Day", list[i].m_dayOfWeek),
                        new XAttribute("From", list[i].m_timeFrom),
                        new XAttribute("To", list[i].m_timeTo)));
                }
            });
        }
    }
}
