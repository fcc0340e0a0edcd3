// Stands in for the filter engine (FilteringCLI): the manager object. It keeps no state of its
// own; every member reads or writes the shared store (see Store.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace FilteringCLI
{
    public class ManagerClass
    {
        private const string EVENT_FILTER_CHANGE_STATUS = @"Global\8F8AF6A9-2D1D-4DCC-A268-347F6634DF04";

        /// <summary>
        /// Opens the store, seeding it on first use.
        /// </summary>
        public ManagerClass()
        {
            Store.Read(root => 0);
        }

        /// <summary>
        /// The stand-in admits every caller.
        /// </summary>
        public bool Authorize(string userSid, string appGuid)
        {
            return true;
        }

        #region Policies

        public IPolicy GetPolicy(Guid id)
        {
            Store.Read(root => Store.FindPolicy(root, id));
            return new PolicyHandle(id);
        }

        public IEnumPolicy EnumeratePolicy()
        {
            return Store.Read(root => new Snapshot(root.Element("Policies").Elements("Policy")
                .Select(p => (object)new PolicyHandle(new Guid(Store.Text(p, "ID"))))));
        }

        /// <summary>
        /// The new policy is a copy of the base one under the id the caller chose.
        /// </summary>
        public IPolicy CreatePolicyOnBase(Guid newId, Guid baseId)
        {
            if (newId == Guid.Empty)
            {
                throw Store.Invalid("Пустой идентификатор политики.");
            }
            Store.Change(root =>
            {
                XElement basePolicy = Store.FindPolicy(root, baseId);
                if (Store.PolicyOrNull(root, newId) != null)
                {
                    throw Store.Invalid("Политика уже есть: " + newId);
                }
                XElement policy = Store.CanonicalPolicy(basePolicy);
                policy.SetAttributeValue("ID", newId.ToString());
                root.Element("Policies").Add(policy);
            });
            return new PolicyHandle(newId);
        }

        /// <summary>
        /// The default policy cannot be removed. Groups bound to the removed policy move to the
        /// default one.
        /// </summary>
        public void RemovePolicy(Guid id)
        {
            Store.Change(root =>
            {
                XElement policy = Store.FindPolicy(root, id);
                string defaultId = Store.Text(Store.Settings(root), "PolicyDefault");
                if (Store.Text(policy, "ID") == defaultId)
                {
                    throw Store.Invalid("Политику по умолчанию удалить нельзя.");
                }
                policy.Remove();
                foreach (XElement group in root.Element("Groups").Elements("Group").Where(g => Store.Text(g, "Policy") == id.ToString()))
                {
                    group.SetAttributeValue("Policy", defaultId);
                }
            });
        }

        public Guid PolicyDefault
        {
            get
            {
                return Store.Read(root => new Guid(Store.Text(Store.Settings(root), "PolicyDefault")));
            }
            set
            {
                Store.Change(root =>
                {
                    Store.FindPolicy(root, value);
                    Store.Settings(root).SetAttributeValue("PolicyDefault", value.ToString());
                });
            }
        }

        #endregion

        #region Groups

        /// <summary>
        /// A new group has an empty name and the default policy.
        /// </summary>
        public IGroup CreateGroup()
        {
            return Store.Change(root =>
            {
                int id = Store.NewId(root);
                root.Element("Groups").Add(new XElement("Group",
                    new XAttribute("ID", id),
                    new XAttribute("Name", string.Empty),
                    new XAttribute("Policy", Store.Text(Store.Settings(root), "PolicyDefault"))));
                return new GroupHandle(id);
            });
        }

        public IGroup GetGroup(int id)
        {
            Store.Read(root => Store.FindGroup(root, id));
            return new GroupHandle(id);
        }

        public void RemoveGroup(int id)
        {
            Store.Change(root => Store.FindGroup(root, id).Remove());
        }

        public IEnumGroups EnumerateGroups()
        {
            return Store.Read(root => new Snapshot(root.Element("Groups").Elements("Group")
                .Select(g => (object)new GroupHandle(Store.Int(g, "ID")))));
        }

        #endregion

        #region Catalogue

        public IEnumCategories EnumerateCategories()
        {
            return Store.Read(root => new Snapshot(root.Element("Categories").Elements("Category")
                .Select(c => (object)new CategoryItem(c))));
        }

        public ICategory GetStandartCategories(StandartCategories c)
        {
            string name = c.ToString();
            return Store.Read(root =>
            {
                XElement category = root.Element("Categories").Elements("Category").FirstOrDefault(e => Store.Text(e, "Standard") == name);
                if (category == null)
                {
                    throw Store.Invalid("Нет стандартной категории: " + name);
                }
                return new CategoryItem(category);
            });
        }

        public IEnumFileTypes EnumerateFileTypes()
        {
            return Store.Read(root => new Snapshot(root.Element("FileTypes").Elements("FileTypes")
                .Select(t => (object)new FileTypesHandle(Store.Int(t, "ID")))));
        }

        /// <summary>
        /// A new group has an empty name; the caller names it.
        /// </summary>
        public IFileTypes CreateFileTypes()
        {
            return Store.Change(root =>
            {
                int id = Store.NewId(root);
                root.Element("FileTypes").Add(new XElement("FileTypes", new XAttribute("ID", id), new XAttribute("Name", string.Empty)));
                return new FileTypesHandle(id);
            });
        }

        /// <summary>
        /// Removes the group with its extensions, and drops both from every policy.
        /// </summary>
        public void RemoveFileTypes(int groupId)
        {
            Store.Change(root =>
            {
                XElement types = Store.FindFileTypes(root, groupId);
                List<int> extensions = types.Elements("Extension").Select(e => Store.Int(e, "ID")).ToList();
                types.Remove();
                foreach (XElement policy in root.Element("Policies").Elements("Policy"))
                {
                    Store.RemoveFromSet(policy, "BlockedFileType", groupId);
                    foreach (int id in extensions)
                    {
                        Store.RemoveFromSet(policy, "Extension", id);
                    }
                }
            });
        }

        public IEnumServicePorts EnumerateServicePorts()
        {
            return Store.Read(root => new Snapshot(root.Element("ServicePorts").Elements("ServicePort")
                .Select(s => (object)new ServicePortItem(s))));
        }

        #endregion

        #region Export and import

        /// <summary>
        /// The policy as one line of XML; one policy always gives the same text.
        /// </summary>
        public void ExportPolicyToString(Guid id, out string s)
        {
            s = Store.Read(root => Store.CanonicalPolicy(Store.FindPolicy(root, id)).ToString(SaveOptions.DisableFormatting));
        }

        /// <summary>
        /// Creates the policy named inside s, or replaces the one with that id.
        /// </summary>
        public void ImportPolicyFromString(string s, bool flag)
        {
            XElement policy = ReadPolicy(Store.ParseXml(s));
            Store.Change(root =>
            {
                XElement old = Store.PolicyOrNull(root, new Guid(Store.Text(policy, "ID")));
                if (old != null)
                {
                    old.ReplaceWith(policy);
                }
                else
                {
                    root.Element("Policies").Add(policy);
                }
            });
        }

        /// <summary>
        /// The whole configuration: the default policy id, the catalogue, the policies and the
        /// groups.
        /// </summary>
        public void ExportToString(out string s, bool flag)
        {
            s = Store.Read(root =>
            {
                XElement config = new XElement("Config",
                    new XAttribute("PolicyDefault", Store.Text(Store.Settings(root), "PolicyDefault")),
                    new XElement(root.Element("Categories")),
                    new XElement(root.Element("FileTypes")),
                    new XElement(root.Element("ServicePorts")),
                    new XElement("Policies", root.Element("Policies").Elements("Policy").Select(Store.CanonicalPolicy)),
                    new XElement(root.Element("Groups")));
                return config.ToString(SaveOptions.DisableFormatting);
            });
        }

        /// <summary>
        /// Replaces the whole configuration with the one ExportToString gave.
        /// </summary>
        public void ImportFromString(string s, bool a, bool b)
        {
            XElement config = Store.ParseXml(s);
            string[] sections = { "Categories", "FileTypes", "ServicePorts", "Policies", "Groups" };
            if (config.Name != "Config" || sections.Any(name => config.Element(name) == null))
            {
                throw Store.Invalid("Неверный формат настроек.");
            }
            List<XElement> policies = config.Element("Policies").Elements("Policy").Select(ReadPolicy).ToList();
            string defaultId = Store.Text(config, "PolicyDefault");
            if (!policies.Any(p => Store.Text(p, "ID") == defaultId))
            {
                throw Store.Invalid("Нет политики по умолчанию.");
            }
            foreach (StandartCategories c in Enum.GetValues(typeof(StandartCategories)))
            {
                if (!config.Element("Categories").Elements("Category").Any(e => Store.Text(e, "Standard") == c.ToString()))
                {
                    throw Store.Invalid("Нет стандартной категории: " + c);
                }
            }
            List<string> ids = policies.Select(p => Store.Text(p, "ID")).ToList();
            XElement groups = new XElement(config.Element("Groups"));
            foreach (XElement group in groups.Elements("Group").Where(g => !ids.Contains(Store.Text(g, "Policy"))))
            {
                group.SetAttributeValue("Policy", defaultId);
            }
            Store.Change(root =>
            {
                root.Element("Categories").ReplaceWith(new XElement(config.Element("Categories")));
                root.Element("FileTypes").ReplaceWith(new XElement(config.Element("FileTypes")));
                root.Element("ServicePorts").ReplaceWith(new XElement(config.Element("ServicePorts")));
                root.Element("Policies").ReplaceWith(new XElement("Policies", policies));
                root.Element("Groups").ReplaceWith(groups);
                Store.Settings(root).SetAttributeValue("PolicyDefault", defaultId);
                Store.BumpNextId(root);
            });
        }

        /// <summary>
        /// A policy element from outside, checked and put in the stored form.
        /// </summary>
        private static XElement ReadPolicy(XElement policy)
        {
            Guid id;
            if (policy.Name != "Policy" || !Guid.TryParse(Store.Text(policy, "ID"), out id))
            {
                throw Store.Invalid("Неверный формат политики.");
            }
            return Store.CanonicalPolicy(policy);
        }

        /// <summary>
        /// Writes the policy's lists as text, one host a line: list (black or white); host;
        /// start; stop. Empty dates mean no date.
        /// </summary>
        public void ExportListsToFile(Guid id, string file)
        {
            List<string> lines = Store.Read(root =>
            {
                XElement policy = Store.FindPolicy(root, id);
                return policy.Elements("BlackUrl").Select(e => ListLine("black", e))
                    .Concat(policy.Elements("WhiteUrl").Select(e => ListLine("white", e)))
                    .ToList();
            });
            File.WriteAllLines(file, lines);
        }

        private static string ListLine(string kind, XElement url)
        {
            return string.Join(";", kind, Store.Text(url, "Url"), ListDate(Store.Date(url, "Start")), ListDate(Store.Date(url, "Stop")));
        }

        private static string ListDate(DateTime date)
        {
            return (date == Store.NoDate || date == DateTime.MinValue) ? string.Empty : Store.Format(date);
        }

        /// <summary>
        /// Adds the hosts of a file ExportListsToFile wrote to the policy's lists; a host already
        /// in a list takes the times from the file.
        /// </summary>
        public void ImportListsFromFile(Guid id, string file)
        {
            List<XElement> urls = new List<XElement>();
            string[] lines = File.ReadAllLines(file);
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length == 0)
                {
                    continue;
                }
                string[] parts = lines[i].Split(';');
                string kind = parts[0].Trim().ToLowerInvariant();
                if ((kind != "black" && kind != "white") || parts.Length < 2 || parts[1].Trim().Length == 0)
                {
                    throw Store.Invalid(string.Format("Неверная строка {0} в файле списков.", i + 1));
                }
                try
                {
                    urls.Add(new XElement((kind == "black") ? "BlackUrl" : "WhiteUrl",
                        new XAttribute("Url", parts[1].Trim()),
                        new XAttribute("Start", Store.Format(ParseListDate(parts, 2))),
                        new XAttribute("Stop", Store.Format(ParseListDate(parts, 3)))));
                }
                catch (FormatException)
                {
                    throw Store.Invalid(string.Format("Неверная дата в строке {0} файла списков.", i + 1));
                }
            }
            Store.Change(root =>
            {
                XElement policy = Store.FindPolicy(root, id);
                foreach (XElement url in urls)
                {
                    policy.Elements(url.Name).Where(e => Store.Text(e, "Url") == Store.Text(url, "Url")).Remove();
                    policy.Add(url);
                }
            });
        }

        private static DateTime ParseListDate(string[] parts, int index)
        {
            if (parts.Length <= index || parts[index].Trim().Length == 0)
            {
                return Store.NoDate;
            }
            return XmlConvert.ToDateTime(parts[index].Trim(), XmlDateTimeSerializationMode.RoundtripKind);
        }

        #endregion

        #region Proxies

        public void GetHttpProxy(out string host, out int port)
        {
            GetProxy("Http", out host, out port);
        }

        public void GetHttpsProxy(out string host, out int port)
        {
            GetProxy("Https", out host, out port);
        }

        public void PutHttpProxy(string host, ushort port)
        {
            PutProxy("Http", host, port);
        }

        public void PutHttpsProxy(string host, ushort port)
        {
            PutProxy("Https", host, port);
        }

        private static void GetProxy(string kind, out string host, out int port)
        {
            XElement settings = Store.Read(root => Store.Settings(root));
            host = Store.Text(settings, kind + "ProxyHost");
            port = Store.Int(settings, kind + "ProxyPort");
        }

        private static void PutProxy(string kind, string host, ushort port)
        {
            Store.Change(root =>
            {
                Store.Settings(root).SetAttributeValue(kind + "ProxyHost", host ?? string.Empty);
                Store.Settings(root).SetAttributeValue(kind + "ProxyPort", port);
            });
        }

        #endregion

        #region Version, licence and status

        public void GetVersionCF(out int version, out int type)
        {
            XElement settings = Store.Read(root => Store.Settings(root));
            version = Store.Int(settings, "Version");
            type = Store.Int(settings, "Type");
        }

        /// <summary>
        /// The last update known to the store (EngineLog.SetUpdate); with none, version 0 and an
        /// empty url.
        /// </summary>
        public void GetUpdateLCF(out int version, out bool isCritical, out string url)
        {
            XElement settings = Store.Read(root => Store.Settings(root));
            version = Store.Int(settings, "UpdateVersion");
            isCritical = Store.Bool(settings, "UpdateCritical");
            url = Store.Text(settings, "UpdateUrl");
        }

        /// <summary>
        /// Hands out the last blocked URL once (EngineLog.BlockUrl raises it); url is null when
        /// there is none. count goes in as the room in categoryIds and comes back as the number
        /// of internal category ids filled.
        /// </summary>
        public void GetLastBlockedURL(out string url, out string userSid, ref int count, int[] categoryIds)
        {
            XElement blocked = Store.Change(root =>
            {
                XElement last = root.Element("LastBlocked");
                if (last != null)
                {
                    last.Remove();
                }
                return last;
            });
            url = null;
            userSid = null;
            List<int> ids = new List<int>();
            if (blocked != null)
            {
                url = Store.Text(blocked, "Url");
                userSid = Store.Text(blocked, "UserSid");
                ids = Store.Text(blocked, "Categories").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(x => int.Parse(x, CultureInfo.InvariantCulture)).ToList();
            }
            Store.Fill(ids, ref count, categoryIds ?? new int[0]);
        }

        /// <summary>
        /// The first registration date and the expiry; both are the OLE zero date while no licence
        /// is stored. The stand-in knows no expiry.
        /// </summary>
        public void DatePrimaryReg(out DateTime reg, out DateTime expire)
        {
            reg = Store.Read(root => Store.Date(Store.Settings(root), "RegDate"));
            expire = Store.NoDate;
        }

        /// <summary>
        /// minutes: the time left of a timed stop, -1 for a stop until reset, otherwise 0. A timed
        /// stop that has run out reads as SF_WORK.
        /// </summary>
        public void GetStatusFilter(out StatusFilter st, out double minutes)
        {
            XElement settings = Store.Read(root => Store.Settings(root));
            st = (StatusFilter)Enum.Parse(typeof(StatusFilter), Store.Text(settings, "Status"));
            minutes = 0.0;
            if (st == StatusFilter.SF_STOPPED_PERSEC)
            {
                if (Store.Text(settings, "StopUntil").Length == 0)
                {
                    minutes = -1.0;
                }
                else
                {
                    minutes = (Store.Date(settings, "StopUntil") - DateTime.UtcNow).TotalMinutes;
                    if (minutes <= 0.0)
                    {
                        st = StatusFilter.SF_WORK;
                        minutes = 0.0;
                    }
                }
            }
        }

        /// <summary>
        /// For SF_STOPPED_PERSEC, arg is the stop in minutes, -1 until reset; other states ignore
        /// arg. Signals the client's status event.
        /// </summary>
        public void ChangeStatusFilter(StatusFilter st, double arg)
        {
            if (!Enum.IsDefined(typeof(StatusFilter), st) || (st == StatusFilter.SF_STOPPED_PERSEC && arg < 0.0 && arg != -1.0))
            {
                throw Store.Invalid("Неверное состояние фильтра.");
            }
            Store.Change(root =>
            {
                XElement settings = Store.Settings(root);
                settings.SetAttributeValue("Status", st.ToString());
                string until = string.Empty;
                if (st == StatusFilter.SF_STOPPED_PERSEC && arg != -1.0)
                {
                    until = Store.Format(DateTime.UtcNow.AddMinutes(arg));
                }
                settings.SetAttributeValue("StopUntil", until);
            });
            Store.Signal(EVENT_FILTER_CHANGE_STATUS);
        }

        /// <summary>
        /// Stores the licence and the e-mail. The stand-in checks nothing; a null licence is the
        /// empty string, as a null BSTR is in COM. The first call sets the registration date.
        /// </summary>
        public void LicenceLCF(string licence, string email)
        {
            Store.Change(root =>
            {
                XElement settings = Store.Settings(root);
                settings.SetAttributeValue("Licence", licence ?? string.Empty);
                settings.SetAttributeValue("Login", email ?? string.Empty);
                if (Store.Text(settings, "RegDate").Length == 0)
                {
                    settings.SetAttributeValue("RegDate", Store.Format(DateTime.Now));
                }
            });
        }

        #endregion

        #region Settings

        /// <summary>
        /// 1 is Russian, 2 English.
        /// </summary>
        public int Locality
        {
            get { return Store.Read(root => Store.Int(Store.Settings(root), "Locality")); }
            set { Store.Change(root => Store.Settings(root).SetAttributeValue("Locality", value)); }
        }

        public string login
        {
            get { return Store.Read(root => Store.Text(Store.Settings(root), "Login")); }
        }

        public string GuidCF
        {
            get { return Store.Read(root => Store.Text(Store.Settings(root), "GuidCF")); }
        }

        public bool SafeSearchRedirect
        {
            get { return Store.Read(root => Store.Bool(Store.Settings(root), "SafeSearchRedirect")); }
            set { Store.Change(root => Store.Settings(root).SetAttributeValue("SafeSearchRedirect", Store.Format(value))); }
        }

        #endregion
    }
}
