// Stands in for the filter engine (FilteringCLI): the state every engine object shares.
//
// The state is two XML files in one folder, named by the environment variable FENCE_ENGINE_STORE
// (default: the user's application data folder, FenceEngine):
//   engine.xml - settings, categories, file types, service ports, policies, groups;
//   logs.xml   - the URL journal and the traffic log.
// Every call reads the file afresh and every change is written at once, under a lock on the
// first byte of engine.lock, so all objects in all processes (the client and netpolice_s.exe)
// see the same state. A missing engine.xml is seeded on first use.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace FilteringCLI
{
    internal static class Store
    {
        internal const int E_INVALIDARG = unchecked((int)0x80070057);
        internal const string ConfigFile = "engine.xml";
        internal const string LogsFile = "logs.xml";

        /// <summary>
        /// The OLE zero date, which the engine gives for "no date".
        /// </summary>
        internal static readonly DateTime NoDate = new DateTime(1899, 12, 30);

        /// <summary>
        /// Policy attributes after ID and Name, with the values a new policy gets. This order is
        /// also the order of an exported policy.
        /// </summary>
        internal static readonly string[][] PolicyDefaults =
        {
            new[] { "Standard", "0" },
            new[] { "DenyBanner", "0" },
            new[] { "ActionUnknown", "4" },
            new[] { "ActionIndefinite", "4" },
            new[] { "TextOnBlockPage", "" },
            new[] { "UrlRedirect", "" },
            new[] { "StealthMode", "false" },
            new[] { "ContentFiltering", "false" },
            new[] { "ViewHtmlInfo", "false" },
            new[] { "ProcessingURL", "false" },
            new[] { "PostQuery", "false" },
            new[] { "DynamicFiltration", "0" },
            new[] { "StandbyMode", "0" },
            new[] { "StandbyTime", "" },
            new[] { "BlockTaskManager", "false" },
            new[] { "BlockRegistryEditor", "false" },
            new[] { "BlockRunProgram", "false" },
            new[] { "BlockStartSearch", "false" },
            new[] { "BlockNetwork", "false" },
            new[] { "BlockControlPanel", "false" }
        };

        /// <summary>
        /// Policy children that hold an id set: the allowed categories, extensions and ports, and
        /// the blocked file-type groups.
        /// </summary>
        internal static readonly string[] PolicyIdSets = { "Category", "Extension", "BlockedFileType", "ServicePort" };

        /// <summary>
        /// Policy children that hold rows: the element name, then its attributes.
        /// </summary>
        internal static readonly string[][] PolicyRows =
        {
            new[] { "BlackUrl", "Url", "Start", "Stop" },
            new[] { "WhiteUrl", "Url", "Start", "Stop" },
            new[] { "WorkTime", "Day", "From", "To" },
            new[] { "Process", "Name", "Access" },
            new[] { "Device", "Name", "Access" }
        };

        private static readonly object Sync = new object();

        internal static string Folder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("FENCE_ENGINE_STORE");
                if (string.IsNullOrEmpty(folder))
                {
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FenceEngine");
                }
                return folder;
            }
        }

        internal static COMException Invalid(string message)
        {
            return new COMException(message, E_INVALIDARG);
        }

        internal static T Read<T>(Func<XElement, T> body)
        {
            return Use(ConfigFile, false, body);
        }

        internal static T Change<T>(Func<XElement, T> body)
        {
            return Use(ConfigFile, true, body);
        }

        internal static void Change(Action<XElement> body)
        {
            Use<object>(ConfigFile, true, root =>
            {
                body(root);
                return null;
            });
        }

        internal static T ReadLogs<T>(Func<XElement, T> body)
        {
            return Use(LogsFile, false, body);
        }

        internal static void ChangeLogs(Action<XElement> body)
        {
            Use<object>(LogsFile, true, root =>
            {
                body(root);
                return null;
            });
        }

        /// <summary>
        /// Runs body on the file's root under the lock. The file is written only when body
        /// returns, so a call that throws leaves the file as it was.
        /// </summary>
        private static T Use<T>(string name, bool save, Func<XElement, T> body)
        {
            lock (Sync)
            {
                string folder = Folder;
                Directory.CreateDirectory(folder);
                using (FileStream lockFile = new FileStream(Path.Combine(folder, "engine.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                {
                    TakeLock(lockFile);
                    try
                    {
                        string path = Path.Combine(folder, name);
                        XElement root;
                        if (File.Exists(path))
                        {
                            root = XElement.Load(path);
                        }
                        else
                        {
                            root = (name == ConfigFile) ? Seed.Create() : new XElement("Logs");
                            root.Save(path);
                        }
                        T result = body(root);
                        if (save)
                        {
                            root.Save(path);
                        }
                        return result;
                    }
                    finally
                    {
                        lockFile.Unlock(0, 1);
                    }
                }
            }
        }

        /// <summary>
        /// The byte lock is taken in every process (a record lock on Linux, LockFile on Windows);
        /// a busy lock is retried for up to 30 seconds.
        /// </summary>
        private static void TakeLock(FileStream lockFile)
        {
            DateTime giveUp = DateTime.UtcNow.AddSeconds(30);
            while (true)
            {
                try
                {
                    lockFile.Lock(0, 1);
                    return;
                }
                catch (IOException)
                {
                    if (DateTime.UtcNow > giveUp)
                    {
                        throw;
                    }
                    Thread.Sleep(10);
                }
            }
        }

        internal static XElement Settings(XElement root)
        {
            return root.Element("Settings");
        }

        internal static int NewId(XElement root)
        {
            int id = Int(root, "NextId");
            root.SetAttributeValue("NextId", id + 1);
            return id;
        }

        /// <summary>
        /// Moves NextId past every id in the store, after an import brought ids of its own.
        /// </summary>
        internal static void BumpNextId(XElement root)
        {
            int max = root.Descendants()
                .Where(e => e.Name != "Policy" && e.Attribute("ID") != null)
                .Select(e => Int(e, "ID"))
                .DefaultIfEmpty(0)
                .Max();
            if (Int(root, "NextId") <= max)
            {
                root.SetAttributeValue("NextId", max + 1);
            }
        }

        internal static XElement FindPolicy(XElement root, Guid id)
        {
            XElement policy = PolicyOrNull(root, id);
            if (policy == null)
            {
                throw Invalid("Политика не найдена: " + id);
            }
            return policy;
        }

        internal static XElement PolicyOrNull(XElement root, Guid id)
        {
            string text = id.ToString();
            return root.Element("Policies").Elements("Policy").FirstOrDefault(p => Text(p, "ID") == text);
        }

        internal static XElement FindById(IEnumerable<XElement> items, int id, string what)
        {
            XElement item = items.FirstOrDefault(e => Int(e, "ID") == id);
            if (item == null)
            {
                throw Invalid("Не найдено: " + what + " " + id);
            }
            return item;
        }

        internal static XElement FindCategory(XElement root, int id)
        {
            return FindById(root.Element("Categories").Elements("Category"), id, "категория");
        }

        internal static XElement FindFileTypes(XElement root, int id)
        {
            return FindById(root.Element("FileTypes").Elements("FileTypes"), id, "тип файлов");
        }

        internal static XElement FindExtension(XElement root, int id)
        {
            return FindById(root.Element("FileTypes").Elements("FileTypes").Elements("Extension"), id, "расширение");
        }

        internal static XElement FindServicePort(XElement root, int id)
        {
            return FindById(root.Element("ServicePorts").Elements("ServicePort"), id, "порт");
        }

        internal static XElement FindGroup(XElement root, int id)
        {
            return FindById(root.Element("Groups").Elements("Group"), id, "группа");
        }

        /// <summary>
        /// Adds id to a policy's id set unless it is there already.
        /// </summary>
        internal static void AddToSet(XElement policy, string kind, int id)
        {
            if (!policy.Elements(kind).Any(e => Int(e, "ID") == id))
            {
                policy.Add(new XElement(kind, new XAttribute("ID", id)));
            }
        }

        internal static void RemoveFromSet(XElement policy, string kind, int id)
        {
            policy.Elements(kind).Where(e => Int(e, "ID") == id).Remove();
        }

        internal static List<int> SetIds(XElement policy, string kind)
        {
            return policy.Elements(kind).Select(e => Int(e, "ID")).ToList();
        }

        /// <summary>
        /// A policy with every attribute in a fixed order, id sets sorted and rows in their
        /// stored order, so one policy always gives one text. Missing attributes take the values
        /// of a new policy.
        /// </summary>
        internal static XElement CanonicalPolicy(XElement policy)
        {
            XElement result = new XElement("Policy",
                new XAttribute("ID", new Guid(Text(policy, "ID")).ToString()),
                new XAttribute("Name", Text(policy, "Name")));
            foreach (string[] pair in PolicyDefaults)
            {
                XAttribute attribute = policy.Attribute(pair[0]);
                result.Add(new XAttribute(pair[0], (attribute == null) ? pair[1] : attribute.Value));
            }
            foreach (string kind in PolicyIdSets)
            {
                foreach (int id in SetIds(policy, kind).Distinct().OrderBy(i => i))
                {
                    result.Add(new XElement(kind, new XAttribute("ID", id)));
                }
            }
            foreach (string[] row in PolicyRows)
            {
                foreach (XElement item in policy.Elements(row[0]))
                {
                    XElement copy = new XElement(row[0]);
                    for (int i = 1; i < row.Length; i++)
                    {
                        copy.Add(new XAttribute(row[i], Text(item, row[i])));
                    }
                    result.Add(copy);
                }
            }
            return result;
        }

        internal static XElement NewPolicy(Guid id, string name)
        {
            XElement policy = new XElement("Policy", new XAttribute("ID", id.ToString()), new XAttribute("Name", name));
            return CanonicalPolicy(policy);
        }

        internal static XElement ParseXml(string text)
        {
            if (text == null)
            {
                throw Invalid("Пустая строка.");
            }
            try
            {
                return XElement.Parse(text);
            }
            catch (XmlException ex)
            {
                throw Invalid("Неверный формат: " + ex.Message);
            }
        }

        internal static string Text(XElement e, string name)
        {
            XAttribute attribute = e.Attribute(name);
            return (attribute == null) ? string.Empty : attribute.Value;
        }

        internal static int Int(XElement e, string name)
        {
            string text = Text(e, name);
            return (text.Length == 0) ? 0 : XmlConvert.ToInt32(text);
        }

        internal static bool Bool(XElement e, string name)
        {
            string text = Text(e, name);
            return (text.Length != 0) && XmlConvert.ToBoolean(text);
        }

        internal static DateTime Date(XElement e, string name)
        {
            string text = Text(e, name);
            return (text.Length == 0) ? NoDate : XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
        }

        /// <summary>
        /// A date crosses the engine's interface as an OLE date, which has nothing earlier than
        /// the OLE zero date.
        /// </summary>
        internal static string Format(DateTime value)
        {
            if (value < NoDate)
            {
                value = NoDate;
            }
            return XmlConvert.ToString(value, XmlDateTimeSerializationMode.RoundtripKind);
        }

        internal static string Format(bool value)
        {
            return XmlConvert.ToString(value);
        }

        /// <summary>
        /// Copies up to count items into list and sets count to the number copied.
        /// </summary>
        internal static void Fill<T>(List<T> items, ref int count, T[] list)
        {
            if (list == null || count < 0)
            {
                throw Invalid("Неверный буфер.");
            }
            int n = Math.Min(Math.Min(count, list.Length), items.Count);
            for (int i = 0; i < n; i++)
            {
                list[i] = items[i];
            }
            count = n;
        }

        internal static void CheckCount(int count, Array list)
        {
            if (count < 0 || (count > 0 && (list == null || list.Length < count)))
            {
                throw Invalid("Неверное число элементов.");
            }
        }

        /// <summary>
        /// Sets a named event if some process holds it; the client waits on such events.
        /// </summary>
        internal static void Signal(string name)
        {
            try
            {
                EventWaitHandle handle;
                if (EventWaitHandle.TryOpenExisting(name, out handle))
                {
                    using (handle)
                    {
                        handle.Set();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
