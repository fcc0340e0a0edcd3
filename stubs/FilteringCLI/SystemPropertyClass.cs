// Stands in for the filter engine (FilteringCLI): the per-policy system restrictions (tool
// blocks, watched processes and folders), kept on the policy in the shared store.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace FilteringCLI
{
    public class SystemPropertyClass
    {
        /// <summary>
        /// Opens the store, seeding it on first use.
        /// </summary>
        public SystemPropertyClass()
        {
            Store.Read(root => 0);
        }

        private static bool GetFlag(Guid policyId, string name)
        {
            return Store.Read(root => Store.Bool(Store.FindPolicy(root, policyId), name));
        }

        private static void SetFlag(Guid policyId, string name, bool block)
        {
            Store.Change(root => Store.FindPolicy(root, policyId).SetAttributeValue(name, Store.Format(block)));
        }

        public bool GetBlockTaskManager(Guid policyId)
        {
            return GetFlag(policyId, "BlockTaskManager");
        }

        public bool GetBlockRegistryEditor(Guid policyId)
        {
            return GetFlag(policyId, "BlockRegistryEditor");
        }

        public bool GetBlockRunProgram(Guid policyId)
        {
            return GetFlag(policyId, "BlockRunProgram");
        }

        public bool GetBlockStartSearch(Guid policyId)
        {
            return GetFlag(policyId, "BlockStartSearch");
        }

        public bool GetBlockNetwork(Guid policyId)
        {
            return GetFlag(policyId, "BlockNetwork");
        }

        public bool GetBlockControlPanel(Guid policyId)
        {
            return GetFlag(policyId, "BlockControlPanel");
        }

        public void BlockTaskManager(Guid policyId, bool block)
        {
            SetFlag(policyId, "BlockTaskManager", block);
        }

        public void BlockRegistryEditor(Guid policyId, bool block)
        {
            SetFlag(policyId, "BlockRegistryEditor", block);
        }

        public void BlockRunProgram(Guid policyId, bool block)
        {
            SetFlag(policyId, "BlockRunProgram", block);
        }

        public void BlockStartSearch(Guid policyId, bool block)
        {
            SetFlag(policyId, "BlockStartSearch", block);
        }

        public void BlockNetwork(Guid policyId, bool block)
        {
            SetFlag(policyId, "BlockNetwork", block);
        }

        public void BlockControlPanel(Guid policyId, bool block)
        {
            SetFlag(policyId, "BlockControlPanel", block);
        }

        public int GetCountProcesses(Guid policyId)
        {
            return Store.Read(root => Store.FindPolicy(root, policyId).Elements("Process").Count());
        }

        public void GetProcesses(Guid policyId, ref int count, LIST_PROCESSES[] list)
        {
            List<LIST_PROCESSES> items = Store.Read(root => Store.FindPolicy(root, policyId).Elements("Process").Select(e =>
            {
                LIST_PROCESSES process = new LIST_PROCESSES();
                process.m_name = Store.Text(e, "Name");
                process.m_access = (ProcessesAccess)Store.Int(e, "Access");
                return process;
            }).ToList());
            Store.Fill(items, ref count, list);
        }

        /// <summary>
        /// Replaces the policy's process list with the first count items of list.
        /// </summary>
        public void PutProcesses(int count, Array list, Guid policyId)
        {
            Store.CheckCount(count, list);
            List<LIST_PROCESSES> items = new List<LIST_PROCESSES>();
            for (int i = 0; i < count; i++)
            {
                object item = list.GetValue(i);
                if (!(item is LIST_PROCESSES) || ((LIST_PROCESSES)item).m_name == null)
                {
                    throw Store.Invalid("Неверный элемент списка процессов.");
                }
                items.Add((LIST_PROCESSES)item);
            }
            Store.Change(root =>
            {
                XElement policy = Store.FindPolicy(root, policyId);
                policy.Elements("Process").Remove();
                foreach (LIST_PROCESSES process in items)
                {
                    policy.Add(new XElement("Process", new XAttribute("Name", process.m_name), new XAttribute("Access", (int)process.m_access)));
                }
            });
        }

        public int GetCountDevices(Guid policyId)
        {
            return Store.Read(root => Store.FindPolicy(root, policyId).Elements("Device").Count());
        }

        public void GetDevices(Guid policyId, ref int count, LIST_DEVICES[] list)
        {
            List<LIST_DEVICES> items = Store.Read(root => Store.FindPolicy(root, policyId).Elements("Device").Select(e =>
            {
                LIST_DEVICES device = new LIST_DEVICES();
                device.m_name = Store.Text(e, "Name");
                device.m_access = (DevicesAccess)Store.Int(e, "Access");
                return device;
            }).ToList());
            Store.Fill(items, ref count, list);
        }

        /// <summary>
        /// Replaces the policy's folder list with the first count items of list; count 0 clears
        /// it.
        /// </summary>
        public void PutDevices(int count, Array list, Guid policyId)
        {
            Store.CheckCount(count, list);
            List<LIST_DEVICES> items = new List<LIST_DEVICES>();
            for (int i = 0; i < count; i++)
            {
                object item = list.GetValue(i);
                if (!(item is LIST_DEVICES) || ((LIST_DEVICES)item).m_name == null)
                {
                    throw Store.Invalid("Неверный элемент списка папок.");
                }
                items.Add((LIST_DEVICES)item);
            }
            Store.Change(root =>
            {
                XElement policy = Store.FindPolicy(root, policyId);
                policy.Elements("Device").Remove();
                foreach (LIST_DEVICES device in items)
                {
                    policy.Add(new XElement("Device", new XAttribute("Name", device.m_name), new XAttribute("Access", (int)device.m_access)));
                }
            });
        }
    }
}
