/*
 * Wraps the FilteringCLI manager, logs and system-property objects in one class that the UI calls
 * to read and write filter policies. It covers category, URL-list, file-type, mail-port, schedule,
 * system-tool and device settings, plus journal and traffic reports. Nearly every engine call runs
 * through SafeManagerInvoker or SafeLogsInvoker, which lock on the connection object, turn engine
 * failures into FilterException or CriticalFilterException, and on other COM or cast errors
 * reconnect and retry once. Init must run first to open the three connections, and Disconect or
 * ReconnectToManager drop them. Policy-scoped calls share one cached IPolicy through GetPolicy.
 * Fill* methods build SwitchItemInfo trees in which a checked switch means blocked and record
 * their loaded state, and the matching Save* methods write back only the switches whose state
 * changed.
 */
namespace Fence.Engine.Modules
{
    using Fence.Engine.Entities;
    using Fence.Properties;
    using FilteringCLI;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Management;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Security.Principal;
    using System.Text;
    using System.Web;
    using System.Windows.Forms;
    using System.Xml;

    public class FilterClass
    {
        /// <summary>
        /// Passed with the current user's SID to Authorize in ConnectToManager; a false result
        /// there stops the connection from being returned.
        /// </summary>
        private static readonly string APP_GUID = "YOUR-APP-GUID";
        /// <summary>
        /// Sentinel period of -1 that StopFilter passes for the Shutdown variant;
        /// GetStopFilterMinutes hands it back unchanged instead of rounding it.
        /// </summary>
        public static readonly int STOP_UNTIL_RESET_OPTION = -1;
        /// <summary>
        /// Upper bound on journal rows: 0x3e8 is 1000, so GetJournal asks the logs for at most 1000
        /// entries however many fall in the date range.
        /// </summary>
        private static readonly int MAX_JOURNAL_URLS_COUNT = 0x3e8;
        /// <summary>
        /// HRESULT compared with COMException.ErrorCode in both invokers; a match makes the failure
        /// critical instead of triggering a reconnect and retry.
        /// </summary>
        private static readonly int E_ACCESSDENIED = -2147024891;
        /// <summary>
        /// Also critical in both invokers, so this failure is reported to the caller and never
        /// retried.
        /// </summary>
        private static readonly int E_SERVICEDISABLED = -2147023838;
        public static readonly int E_FAIL = -2147467259;
        /// <summary>
        /// Critical only in the manager invoker; the logs invoker treats it like any other COM
        /// error and reconnects and retries.
        /// </summary>
        private static readonly int E_INAVLID_ARG = -2147024809;
        /// <summary>
        /// Single cached policy object shared by every policy-scoped call. GetPolicy replaces it
        /// when a different id is asked for, and ClearPolicy, ReconnectToManager, Disconect and the
        /// manager invoker's retry path set it to null.
        /// </summary>
        private IPolicy _policy = null;
        /// <summary>
        /// Manager connection opened by Init. Every SafeManagerInvoker call locks on this object,
        /// so it must be non-null before any wrapped call, because a lock on null throws
        /// ArgumentNullException.
        /// </summary>
        private ManagerClass _mng = null;
        /// <summary>
        /// Logs connection opened by Init. It is the lock object for SafeLogsInvoker and the only
        /// object that invoker reconnects.
        /// </summary>
        private FilteringCLI.LogsClass _logs = null;
        /// <summary>
        /// Created by Init and used for system-tool blocking, processes and devices. Unlike _mng,
        /// no retry path recreates it, and ReconnectToManager keeps it.
        /// </summary>
        private SystemPropertyClass _systemProperty = null;

        public void AddBlackHost(Guid policyId, string host)
        {
            // Adds a single host straight to the policy's black list in the engine, bypassing the
            // HostList editing path that CommitBlackList uses.
            this.SafeManagerInvoker(() =>
                this.GetPolicy(policyId).ListUrls.AddBlackURL(host));
        }

        public void AddWhiteHost(Guid policyId, string host, UnblockUrlPeriod period)
        {
            // Each period adds a timed white entry from now to now plus the period. For example,
            // H1 started at 10:00 ends at 11:00. Forever adds a permanent entry instead, and a
            // period value not listed in the switch adds nothing.
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                DateTime now;
                switch (period)
                {
                    case UnblockUrlPeriod.OneTime:
                        // OneTime reads the clock once and passes that instant as both start and
                        // stop, giving a zero-length window.
                        now = DateTime.Now;
                        policy.ListUrls.AddWhiteTimeURL(host, now, now);
                        break;

                    case UnblockUrlPeriod.Forever:
                        policy.ListUrls.AddWhiteURL(host);
                        break;

                    case UnblockUrlPeriod.M30:
                        policy.ListUrls.AddWhiteTimeURL(host, DateTime.Now, DateTime.Now.AddMinutes(30.0));
                        break;

                    case UnblockUrlPeriod.H1:
                        policy.ListUrls.AddWhiteTimeURL(host, DateTime.Now, DateTime.Now.AddHours(1.0));
                        break;

                    case UnblockUrlPeriod.M1:
                        policy.ListUrls.AddWhiteTimeURL(host, DateTime.Now, DateTime.Now.AddMinutes(1.0));
                        break;
                }
            });
        }

        public void ClearAllowedCategories(Guid policyId)
        {
            // Empties the policy's allowed-category list. Under the rule used by the Is*Checked
            // methods, every category then counts as blocked.
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                // IDs are gathered first and removed afterwards, so RemoveCategory is never called
                // while the policy's category enumerator is still being walked.
                List<int> list = new List<int>();
                IEnumCategories categories = policy.EnumerateCategories();
                for (ICategory category = categories.Next(); category != null; category = categories.Next())
                {
                    list.Add(category.ID);
                }
                foreach (int num in list)
                {
                    policy.RemoveCategory(num);
                }
            });
        }

        public void ClearJournal()
        {
            // Runs through the logs invoker, so it locks _logs rather than _mng and, on a
            // non-critical COM error, reconnects only the logs object.
            this.SafeLogsInvoker(() => _logs.ClearLogUrls());
        }

        public void ClearPolicy()
        {
            // Drops only the cached IPolicy; the next GetPolicy call fetches a fresh object from
            // the manager.
            this._policy = null;
        }

        public void CommitBlackList(Guid policyId, HostList BlackList)
        {
            // Only a Changed list is written. The whole list is sent in one PutBlackURLs call that
            // carries every host with its FromDate/ToDate window, rather than single adds and
            // removes.
            if (BlackList.Status == DbObjectEditStatus.Changed)
            {
                int count = BlackList.AllHosts.Count;
                LIST_URL[] list = new LIST_URL[count];
                for (int i = 0; i < count; i++)
                {
                    LIST_URL value;
                    value.m_url = BlackList.AllHosts[i].Host;
                    value.m_startTime = BlackList.AllHosts[i].FromDate;
                    value.m_stopTime = BlackList.AllHosts[i].ToDate;
                    list.SetValue(value, i);
                }
                this.SafeManagerInvoker(() => this.GetPolicy(policyId).ListUrls.PutBlackURLs(count, list));
            }
            // An exception from the invoker leaves the method before this reset, so a failed
            // commit keeps its Changed status and can be retried. A list that was not Changed is
            // simply marked None.
            BlackList.Status = DbObjectEditStatus.None;
        }

        public void CommitGroup(GroupInfo groupInfo)
        {
            // The whole switch runs inside one invoker call. Status is reset to None only if every
            // engine call in the chosen branch succeeded; a status other than New, Changed or
            // Deleted just gets the reset.
            this.SafeManagerInvoker(() =>
            {
                switch (groupInfo.Status)
                {
                    // A new group is created, named and given its users and policy. The
                    // engine-assigned user IDs and group ID are written back into groupInfo so
                    // later Changed or Deleted commits can address them.
                    case DbObjectEditStatus.New:
                    {
                        IGroup group = this._mng.CreateGroup();
                        group.Name = groupInfo.Name;
                        for (int i = 0; i < groupInfo.Users.Count; i++)
                        {
                            groupInfo.Users[i].Id = group.AddUser(groupInfo.Users[i].SID, groupInfo.Users[i].AccountName);
                        }
                        group.SetPolicy(groupInfo.CurrentPolicy.Id);
                        groupInfo.Id = group.ID;
                        break;
                    }
                    // Changed adds only UsersToAdd. Removals go through RemoveUsersFromGroup,
                    // which this method does not call.
                    case DbObjectEditStatus.Changed:
                    {
                        IGroup group = this._mng.GetGroup(groupInfo.Id);
                        group.Name = groupInfo.Name;
                        for (int i = 0; i < groupInfo.UsersToAdd.Count; i++)
                        {
                            groupInfo.UsersToAdd[i].Id = group.AddUser(groupInfo.UsersToAdd[i].SID, groupInfo.UsersToAdd[i].AccountName);
                        }
                        group.SetPolicy(groupInfo.CurrentPolicy.Id);
                        break;
                    }
                    // Users are removed one by one, using the IDs stored when they were added or
                    // read by GetGroups, before RemoveGroup deletes the group itself.
                    case DbObjectEditStatus.Deleted:
                    {
                        IGroup group = this._mng.GetGroup(groupInfo.Id);
                        foreach (UserInfo info in groupInfo.Users)
                        {
                            group.RemoveUser(info.Id);
                        }
                        this._mng.RemoveGroup(groupInfo.Id);
                        break;
                    }
                }
                groupInfo.Status = DbObjectEditStatus.None;
            });
        }

        /// <summary>
        /// Works like CommitBlackList but for the white list: a Changed list is sent whole through
        /// PutWhiteURLs, and Status is reset only when no exception escapes.
        /// </summary>
        public void CommitWhiteList(Guid policyId, HostList WhiteList)
        {
            if (WhiteList.Status == DbObjectEditStatus.Changed)
            {
                int count = WhiteList.AllHosts.Count;
                LIST_URL[] list = new LIST_URL[count];
                for (int i = 0; i < count; i++)
                {
                    LIST_URL value;
                    value.m_url = WhiteList.AllHosts[i].Host;
                    value.m_startTime = WhiteList.AllHosts[i].FromDate;
                    value.m_stopTime = WhiteList.AllHosts[i].ToDate;
                    list.SetValue(value, i);
                }
                this.SafeManagerInvoker(() => this.GetPolicy(policyId).ListUrls.PutWhiteURLs(count, list));
            }
            WhiteList.Status = DbObjectEditStatus.None;
        }

        /// <summary>
        /// Finds the engine file group whose ID matches fileGroup.Id by walking EnumerateFileTypes,
        /// adds the extension to it, and appends a matching child node to fileGroup. It returns
        /// that node. An unknown group raises InvalidOperationException, which the invoker rethrows
        /// wrapped in FilterException, so nothing is returned in that case.
        /// </summary>
        internal SwitchItemInfo CreateFileExtension(SwitchItemInfo fileGroup, string extension, string description)
        {
            SwitchItemInfo root = null;
            this.SafeManagerInvoker(() =>
            {
                bool found = false;
                IEnumFileTypes enumTypes = this._mng.EnumerateFileTypes();
                IFileTypes types = enumTypes.Next();
                while (types != null)
                {
                    if (types.ID == fileGroup.Id)
                    {
                        found = true;
                        break;
                    }
                    types = enumTypes.Next();
                }
                // The loop breaks on a match, so types is the matched group here. Had the
                // enumeration run out, types would be null, which the found check guards against.
                if (!found)
                {
                    throw new InvalidOperationException(string.Format("Cannot find specified file group with ID{0}.", fileGroup.Id));
                }
                IExtension added = types.AddExtension(extension, description);
                // The new node inherits IsEditable from its group, so edit rights stay the same
                // down the tree.
                root = new SwitchItemInfo(SwitchItemType.DownloadFiles, added.ID, added.Name, added.Description, fileGroup);
                root.IsEditable = fileGroup.IsEditable;
                fileGroup.Kids.Add(root);
            });
            return root;
        }

        /// <summary>
        /// Creates an empty engine file group, names it and hangs a node for it under root with an
        /// empty description. It returns the node, or the invoker throws FilterException if an
        /// engine call fails.
        /// </summary>
        internal SwitchItemInfo CreateFileGroup(SwitchItemInfo root, string fileGroupName)
        {
            SwitchItemInfo item = null;
            this.SafeManagerInvoker(() =>
            {
                IFileTypes types = this._mng.CreateFileTypes();
                types.Name = fileGroupName;
                item = new SwitchItemInfo(SwitchItemType.DownloadFiles, types.ID, types.Name, string.Empty, root);
                item.IsEditable = root.IsEditable;
                root.Kids.Add(item);
            });
            return item;
        }

        /// <summary>
        /// extension.Parent must be the group node, because its Id is used to locate the engine
        /// group. The node is detached from the tree only after the engine removal succeeds, so a
        /// failed engine call leaves the tree unchanged.
        /// </summary>
        internal void DeleteFileExtension(SwitchItemInfo extension)
        {
            this.SafeManagerInvoker(() =>
            {
                bool found = false;
                IEnumFileTypes enumTypes = this._mng.EnumerateFileTypes();
                IFileTypes types = enumTypes.Next();
                while (types != null)
                {
                    if (types.ID == extension.Parent.Id)
                    {
                        found = true;
                        break;
                    }
                    types = enumTypes.Next();
                }
                if (!found)
                {
                    throw new InvalidOperationException(string.Format("Cannot find specified file group with ID{0}.", extension.Parent.Id));
                }
                types.RemoveExtensionFromFileTypes(extension.Id);
                extension.Parent.Kids.Remove(extension);
            });
        }

        /// <summary>
        /// Removes the group from the engine by ID, then removes the node from its parent's Kids;
        /// the group's extension nodes leave the tree with it.
        /// </summary>
        internal void DeleteFileGroup(SwitchItemInfo group)
        {
            this.SafeManagerInvoker(() =>
            {
                this._mng.RemoveFileTypes(group.Id);
                group.Parent.Kids.Remove(group);
            });
        }

        /// <summary>
        /// Locates the engine file group by the node's ID and renames it to the node's Title. An
        /// unknown ID throws InvalidOperationException, which reaches the caller as a
        /// FilterException.
        /// </summary>
        internal void UpdateFileGroup(SwitchItemInfo item)
        {
            this.SafeManagerInvoker(() =>
            {
                bool found = false;
                IEnumFileTypes enumTypes = this._mng.EnumerateFileTypes();
                IFileTypes types = enumTypes.Next();
                while (types != null)
                {
                    if (types.ID == item.Id)
                    {
                        found = true;
                        break;
                    }
                    types = enumTypes.Next();
                }
                if (!found)
                {
                    throw new InvalidOperationException(string.Format("Cannot find specified file group with ID{0}.", item.Id));
                }
                types.Name = item.Title;
            });
        }

        /// <summary>
        /// Runs two linear searches, first for the group by item.Parent.Id and then for the
        /// extension within that group by item.Id. Both Name and Description are then copied from
        /// the node.
        /// </summary>
        internal void UpdateFileExtension(SwitchItemInfo item)
        {
            this.SafeManagerInvoker(() =>
            {
                bool found = false;
                IEnumFileTypes enumTypes = this._mng.EnumerateFileTypes();
                IFileTypes types = enumTypes.Next();
                while (types != null)
                {
                    if (types.ID == item.Parent.Id)
                    {
                        found = true;
                        break;
                    }
                    types = enumTypes.Next();
                }
                if (!found)
                {
                    throw new InvalidOperationException(string.Format("Cannot find specified file group with ID{0}.", item.Id));
                }
                IEnumExtension extensions = types.EnumerateExtension();
                IExtension extension = extensions.Next();
                found = false;
                while (extension != null)
                {
                    if (extension.ID == item.Id)
                    {
                        found = true;
                        break;
                    }
                    extension = extensions.Next();
                }
                if (!found)
                {
                    throw new InvalidOperationException(string.Format("Cannot find specified file extension with ID{0}.", item.Id));
                }
                extension.Name = item.Title;
                extension.Description = item.Description;
            });
        }

        /// <summary>
        /// Returns the engine's string form of one policy; ImportPolicySettings takes such a string
        /// back.
        /// </summary>
        public string ExportPolicySettings(Guid policyId) =>
            this.SafeManagerInvoker<string>(() =>
            {
                string strBuf;
                this._mng.ExportPolicyToString(policyId, out strBuf);
                return strBuf;
            });

        /// <summary>
        /// Exports the whole manager configuration as one string, which ImportSettings can read
        /// back.
        /// </summary>
        public string ExportSettings() =>
            this.SafeManagerInvoker<string>(() =>
            {
                string strBuf;
                this._mng.ExportToString(out strBuf, false);
                return strBuf;
            });

        /// <summary>
        /// Builds a two-level tree, with file groups under root and their extensions under each
        /// group, and each node copies IsEditable and ItemType from its parent. A first pass marks
        /// every extension checked, and a second pass walks the policy's own extension list to
        /// change the matching switches.
        /// </summary>
        public void FillFileTypeItems(Guid policyId, SwitchItemInfo root)
        {
            this.SafeManagerInvoker(() =>
            {
                IEnumFileTypes enumTypes = this._mng.EnumerateFileTypes();
                for (IFileTypes types = enumTypes.Next(); types != null; types = enumTypes.Next())
                {
                    SwitchItemInfo info = new SwitchItemInfo(types.ID, types.Name, root)
                    {
                        IsEditable = root.IsEditable,
                        ItemType = root.ItemType
                    };
                    root.Kids.Add(info);
                    IEnumExtension enumExtensions = types.EnumerateExtension();
                    for (IExtension extension = enumExtensions.Next(); extension != null; extension = enumExtensions.Next())
                    {
                        SwitchItemInfo extensionInfo = new SwitchItemInfo(extension.ID, extension.Name, extension.Description, info)
                        {
                            IsEditable = info.IsEditable,
                            ItemType = info.ItemType
                        };
                        // Every extension starts checked and this state is recorded, so
                        // SwitchChanged starts false and an extension the policy does not list
                        // shows as blocked.
                        extensionInfo.Check(true);
                        extensionInfo.SaveInitialState();
                        info.Kids.Add(extensionInfo);
                    }
                }
                IEnumExtension policyExtensions = this.GetPolicy(policyId).EnumerateExtension();
                for (IExtension policyExtension = policyExtensions.Next(); policyExtension != null; policyExtension = policyExtensions.Next())
                {
                    int extensionId = policyExtension.ID;
                    for (int i = 0; i < root.Kids.Count; i++)
                    {
                        for (int j = 0; j < root.Kids[i].Kids.Count; j++)
                        {
                            // An enumExtensions listed in the policy is allowed, so its switch is shown
                            // unchecked. All extensions start checked in the first pass, so
                            // anything not listed stays blocked.
                            if (root.Kids[i].Kids[j].Id == extensionId)
                            {
                                root.Kids[i].Kids[j].Check(false);
                                root.Kids[i].Kids[j].SaveInitialState();
                            }
                            else if (root.Kids[i].Kids[j].Id == -1)
                            {
                                // A kid with Id -1 stands for the whole group. Its switch mirrors
                                // GetActionFileType for the group's ID, and SaveFileTypeItemsState
                                // turns a change to it into BlockFileType or UnblockFileType.
                                root.Kids[i].Kids[j].Check(this.GetPolicy(policyId).GetActionFileType(root.Kids[i].Id));
                                root.Kids[i].Kids[j].SaveInitialState();
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Lambdas cannot capture out parameters, so the engine fills locals that are copied out
        /// afterwards. If the invoker throws, the exception leaves before the out parameters are
        /// assigned.
        /// </summary>
        public void FillHttpProxy(out string host, out int port)
        {
            int pHttpProxyPort = 0;
            string pHttpProxy = null;
            this.SafeManagerInvoker(() => _mng.GetHttpProxy(out pHttpProxy, out pHttpProxyPort));
            port = pHttpProxyPort;
            host = pHttpProxy;
        }

        /// <summary>
        /// Same local-then-copy pattern as FillHttpProxy, for the HTTPS proxy host and port.
        /// </summary>
        public void FillHttpsProxy(out string host, out int port)
        {
            int pHttpsProxyPort = 0;
            string pHttpsProxy = null;
            this.SafeManagerInvoker(() => _mng.GetHttpsProxy(out pHttpsProxy, out pHttpsProxyPort));
            port = pHttpsProxyPort;
            host = pHttpsProxy;
        }

        /// <summary>
        /// The port is a ushort, so the type already limits it to 0 through 65535 before the engine
        /// sees it.
        /// </summary>
        public void SetHttpProxy(string host, ushort port)
        {
            this.SafeManagerInvoker(() => _mng.PutHttpProxy(host, port));
        }

        public void SetHttpsProxy(string host, ushort port)
        {
            this.SafeManagerInvoker(() => _mng.PutHttpsProxy(host, port));
        }

        /// <summary>
        /// Adds one switch for each of seven fixed standard categories, in the order listed. Each
        /// starts checked, meaning blocked, unless the policy's allowed list holds its ID. Unlike
        /// the non-educational and other-category fills, these kids are not sorted afterwards.
        /// </summary>
        public void FillIllegalCategories(Guid policyId, SwitchItemInfo root)
        {
            this.SafeManagerInvoker(() =>
            {
                System.Collections.Generic.List<CategoryInfo> list = new System.Collections.Generic.List<CategoryInfo>();
                System.Collections.Generic.List<CategoryInfo> allowedCategories = this.GetAllowedCategories(policyId);
                ICategory standartCategory = this._mng.GetStandartCategories(StandartCategories.cUnclassifiednessWAB);
                list.Add(new CategoryInfo(standartCategory.ID, Convert.ToInt32(standartCategory.GUID), standartCategory.Name));
                standartCategory = this._mng.GetStandartCategories(StandartCategories.cGamblingAndLotteries);
                list.Add(new CategoryInfo(standartCategory.ID, Convert.ToInt32(standartCategory.GUID), standartCategory.Name));
                standartCategory = this._mng.GetStandartCategories(StandartCategories.cWeapons);
                list.Add(new CategoryInfo(standartCategory.ID, Convert.ToInt32(standartCategory.GUID), standartCategory.Name));
                standartCategory = this._mng.GetStandartCategories(StandartCategories.cAdultContent);
                list.Add(new CategoryInfo(standartCategory.ID, Convert.ToInt32(standartCategory.GUID), standartCategory.Name));
                standartCategory = this._mng.GetStandartCategories(StandartCategories.cViolenceWC);
                list.Add(new CategoryInfo(standartCategory.ID, Convert.ToInt32(standartCategory.GUID), standartCategory.Name));
                standartCategory = this._mng.GetStandartCategories(StandartCategories.cTelephones);
                list.Add(new CategoryInfo(standartCategory.ID, Convert.ToInt32(standartCategory.GUID), standartCategory.Name));
                standartCategory = this._mng.GetStandartCategories(StandartCategories.cNetwork);
                list.Add(new CategoryInfo(standartCategory.ID, Convert.ToInt32(standartCategory.GUID), standartCategory.Name));
                foreach (CategoryInfo info in list)
                {
                    SwitchItemInfo item = new SwitchItemInfo(info.Id, info.Name, root);
                    item.Check(!allowedCategories.Exists(c => c.Id == info.Id));
                    item.SaveInitialState();
                    root.Kids.Add(item);
                }
            });
        }

        /// <summary>
        /// Builds the mail-port tree in three passes: every engine service port as a checked
        /// switch, then the ports in the policy's list unchecked, then a fix-up of the group node.
        /// Ports whose names start with the fixed prefix go under one group node; all others sit
        /// directly under root.
        /// </summary>
        public void FillMailItems(Guid policyId, SwitchItemInfo root)
        {
            this.SafeManagerInvoker(() =>
            {
                // First Add system enabled common protocols on first level
                IEnumServicePorts ports = this._mng.EnumerateServicePorts();
                IServicePorts item = ports.Next();
                // The group node gets Id 0, which SaveMailItemsState never writes because it only
                // acts on ids above zero.
                SwitchItemInfo info = new SwitchItemInfo(SwitchItemType.Mail, 0, Resources.S700111, Resources.S700110, root);
                root.Kids.Add(info);
                while (item != null)
                {
                    if (item.Name.StartsWith("Прием/отправка"))
                    {
                        info.Kids.Add(new SwitchItemInfo(SwitchItemType.Mail, item.ID, item.Name, item.Description, info));
                        info.Kids[info.Kids.Count-1].Check(true);
                        info.Kids[info.Kids.Count-1].SaveInitialState();
                    }
                    else
                    {
                        root.Kids.Add(new SwitchItemInfo(SwitchItemType.Mail, item.ID, item.Name, item.Description, root));
                        root.Kids[root.Kids.Count - 1].Check(true);
                        root.Kids[root.Kids.Count - 1].SaveInitialState();
                    }
                    item = ports.Next();
                }

                // Second Exclude all disabled ports from current policy
                ports = this.GetPolicy(policyId).EnumerateServicePorts();
                item = ports.Next();
                while (item != null)
                {
                    int id = item.ID;
                    // The same name-prefix test picks the list to search, so each policy port is
                    // looked up where the first pass placed it. A policy port that is not found in
                    // that list is ignored.
                    SwitchItemInfo kidItem = (item.Name.StartsWith("Прием/отправка")) ?
                        info.Kids.Find(p => p.Id == id) :
                        root.Kids.Find(p => p.Id == id);
                        if (kidItem!=null)
                        {
                            kidItem.Check(false);
                            kidItem.SaveInitialState();
                        }
                    item = ports.Next();
                }

                // Last - if the mail group state is unset, uncheck it with all its children
                if (info.State == SwitchState.Unset)
                {
                    info.CheckWithKids(false);
                    info.SaveInitialState();
                    // Persists the fix-up at once. Kids that were checked now differ from their
                    // recorded state, so SaveMailItemsState adds each of them to the policy's port
                    // list. The nested invoker call re-enters the lock already held on this
                    // thread.
                    SaveMailItemsState(policyId, info);
                }
            });
        }

        /// <summary>
        /// Same pattern as FillIllegalCategories, applied to five fixed categories: checked unless
        /// the policy allows them.
        /// </summary>
        public void FillNonEducationalCategories(Guid policyId, SwitchItemInfo root)
        {
            this.SafeManagerInvoker(() =>
            {
                System.Collections.Generic.List<CategoryInfo> list = new System.Collections.Generic.List<CategoryInfo>();
                System.Collections.Generic.List<CategoryInfo> allowedCategories = this.GetAllowedCategories(policyId);
                ICategory standartCategory = this._mng.GetStandartCategories(StandartCategories.cNonStudying);
                list.Add(new CategoryInfo(standartCategory.ID, Convert.ToInt32(standartCategory.GUID), standartCategory.Name));
                standartCategory = this._mng.GetStandartCategories(StandartCategories.cNonStudying2);
                list.Add(new CategoryInfo(standartCategory.ID, Convert.ToInt32(standartCategory.GUID), standartCategory.Name));
                standartCategory = this._mng.GetStandartCategories(StandartCategories.cDeprecatedSites2);
                list.Add(new CategoryInfo(standartCategory.ID, Convert.ToInt32(standartCategory.GUID), standartCategory.Name));
                standartCategory = this._mng.GetStandartCategories(StandartCategories.cUntrusted1);
                list.Add(new CategoryInfo(standartCategory.ID, Convert.ToInt32(standartCategory.GUID), standartCategory.Name));
                standartCategory = this._mng.GetStandartCategories(StandartCategories.cReferats);
                list.Add(new CategoryInfo(standartCategory.ID, Convert.ToInt32(standartCategory.GUID), standartCategory.Name));
                foreach (CategoryInfo info in list)
                {
                    SwitchItemInfo item = new SwitchItemInfo(info.Id, info.Name, root);
                    item.Check(!allowedCategories.Exists(c => c.Id == info.Id));
                    item.SaveInitialState();
                    root.Kids.Add(item);
                }
            });
            // The sort runs after the invoker returns and covers all of root.Kids, including any
            // kids that were already there. string.Compare with ignoreCase false gives a
            // culture-sensitive, case-sensitive order by Title.
            root.Kids.Sort((cat1, cat2) => string.Compare(cat1.Title, cat2.Title, false));
        }

        /// <summary>
        /// Lists every engine category except those with dedicated controls, each checked unless
        /// the policy allows it, then sorts them by title like FillNonEducationalCategories.
        /// </summary>
        public void FillOtherCategories(Guid policyId, SwitchItemInfo root)
        {
            this.SafeManagerInvoker(() =>
            {
                System.Collections.Generic.List<CategoryInfo> categories = this.GetCategories();
                System.Collections.Generic.List<CategoryInfo> allowedCategories = this.GetAllowedCategories(policyId);
                // The 23 categories in this list are skipped below. A category with its own
                // control elsewhere stays out of this tree only if its id is also listed here.
                System.Collections.Generic.List<int> ownControlCategories = new System.Collections.Generic.List<int> {
                    this._mng.GetStandartCategories(StandartCategories.cUnclassifiednessWAB).ID,
                    this._mng.GetStandartCategories(StandartCategories.cViolenceWC).ID,
                    this._mng.GetStandartCategories(StandartCategories.cWeapons).ID,
                    this._mng.GetStandartCategories(StandartCategories.cAdultContent).ID,
                    this._mng.GetStandartCategories(StandartCategories.cGamblingAndLotteries).ID,
                    this._mng.GetStandartCategories(StandartCategories.cTelephones).ID,
                    this._mng.GetStandartCategories(StandartCategories.cNetwork).ID,
                    this._mng.GetStandartCategories(StandartCategories.cChatsAndConferences).ID,
                    this._mng.GetStandartCategories(StandartCategories.cSocialNetworks).ID,
                    this._mng.GetStandartCategories(StandartCategories.cForumsAndNewsgroups).ID,
                    this._mng.GetStandartCategories(StandartCategories.cDating).ID,
                    this._mng.GetStandartCategories(StandartCategories.cEmail).ID,
                    this._mng.GetStandartCategories(StandartCategories.cNonStudying).ID,
                    this._mng.GetStandartCategories(StandartCategories.cNonStudying2).ID,
                    this._mng.GetStandartCategories(StandartCategories.cDeprecatedSites2).ID,
                    this._mng.GetStandartCategories(StandartCategories.cUntrusted1).ID,
                    this._mng.GetStandartCategories(StandartCategories.cReferats).ID,
                    this._mng.GetStandartCategories(StandartCategories.cIntoleranceU).ID,
                    this._mng.GetStandartCategories(StandartCategories.cMessaging).ID,
                    this._mng.GetStandartCategories(StandartCategories.cAlcohol).ID,
                    this._mng.GetStandartCategories(StandartCategories.cAdvertising).ID,
                    this._mng.GetStandartCategories(StandartCategories.cFederal).ID,
                    this._mng.GetStandartCategories(StandartCategories.cRosReestr).ID
                };
                foreach (CategoryInfo info in categories)
                {
                    if (!ownControlCategories.Contains(info.Id))
                    {
                        // Linear scan of the allowed list. A flag of true means the policy allows
                        // the category, so its switch is left unchecked.
                        bool flag = false;
                        foreach (CategoryInfo info2 in allowedCategories)
                        {
                            if (info2.Id == info.Id)
                            {
                                flag = true;
                                break;
                            }
                        }
                        SwitchItemInfo item = new SwitchItemInfo(info.Id, info.Name, root);
                        item.Check(!flag);
                        item.SaveInitialState();
                        root.Kids.Add(item);
                    }
                }
            });
            root.Kids.Sort((cat1, cat2) => string.Compare(cat1.Title, cat2.Title, false));
        }

        public void FillSystemToolsSettings(Guid policyId, SwitchItemInfo root)
        {
            this.SafeManagerInvoker(() =>
            {
                // The ids here must match the cases in SaveSystemToolsItemsState; each id
                // picks the setter for its tool. The titles are empty and only the description is
                // shown.
                SwitchItemInfo item = new SwitchItemInfo(AppData.SYSTEM_CONSTRAINTS_TASKMNG_ID, "", root) {
                    Description = Resources.S903001
                };
                // For these switches, checked means the tool is blocked, as read from the
                // system-property module. Only the conceal switch below reads the policy itself,
                // through StealthMode.
                item.Check(_systemProperty.GetBlockTaskManager(policyId));
                item.SaveInitialState();
                root.Kids.Add(item);
                item = new SwitchItemInfo(AppData.SYSTEM_CONSTRAINTS_REGEDIT_ID, "", root) {
                    Description = Resources.S903002
                };
                item.Check(_systemProperty.GetBlockRegistryEditor(policyId));
                item.SaveInitialState();
                root.Kids.Add(item);
                item = new SwitchItemInfo(AppData.SYSTEM_CONSTRAINTS_RUNPROGRAMM_ID, "", root) {
                    Description = Resources.S903003
                };
                item.Check(_systemProperty.GetBlockRunProgram(policyId));
                item.SaveInitialState();
                root.Kids.Add(item);
                item = new SwitchItemInfo(AppData.SYSTEM_CONSTRAINTS_SEARCH_ID, "", root) {
                    Description = Resources.S903004
                };
                item.Check(_systemProperty.GetBlockStartSearch(policyId));
                item.SaveInitialState();
                root.Kids.Add(item);
                item = new SwitchItemInfo(AppData.SYSTEM_CONSTRAINTS_NETWORK_ID, "", root) {
                    Description = Resources.S903005
                };
                item.Check(_systemProperty.GetBlockNetwork(policyId));
                item.SaveInitialState();
                root.Kids.Add(item);
                item = new SwitchItemInfo(AppData.SYSTEM_CONSTRAINTS_CONTROLPANEL_ID, "", root) {
                    Description = Resources.S903006
                };
                item.Check(_systemProperty.GetBlockControlPanel(policyId));
                item.SaveInitialState();
                root.Kids.Add(item);
                item = new SwitchItemInfo(AppData.SYSTEM_CONSTRAINTS_CONCEAL_ID, "", root) {
                    Description = Resources.S903008
                };
                item.Check(this.GetConcealMode(policyId));
                item.SaveInitialState();
                root.Kids.Add(item);
            });
        }

        /// <summary>
        /// Writes only the switches whose state changed, calling the Block* setter that matches the
        /// item's id with On passed as true, then records the new state so a second save writes
        /// nothing. All items run in one invoker call, so a failure part-way leaves earlier items
        /// saved and later ones unsaved.
        /// </summary>
        public void SaveSystemToolsItemsState(Guid policyId, SwitchItemInfo root)
        {
            this.SafeManagerInvoker(() =>
            {
                foreach (SwitchItemInfo item in root.Kids)
                {
                    if (item.SwitchChanged)
                    {
                        bool isOn = item.State == SwitchState.On;
                        switch (item.Id)
                        {
                            case AppData.SYSTEM_CONSTRAINTS_TASKMNG_ID:
                                this.BlockTaskManager(policyId, isOn);
                                break;

                            case AppData.SYSTEM_CONSTRAINTS_REGEDIT_ID:
                                this.BlockRegistryEditor(policyId, isOn);
                                break;

                            case AppData.SYSTEM_CONSTRAINTS_RUNPROGRAMM_ID:
                                this.BlockRunProgram(policyId, isOn);
                                break;

                            case AppData.SYSTEM_CONSTRAINTS_SEARCH_ID:
                                this.BlockStartSearch(policyId, isOn);
                                break;

                            case AppData.SYSTEM_CONSTRAINTS_NETWORK_ID:
                                this.BlockNetwork(policyId, isOn);
                                break;

                            case AppData.SYSTEM_CONSTRAINTS_CONTROLPANEL_ID:
                                this.BlockControlPanel(policyId, isOn);
                                break;

                            // Besides the policy, the conceal mode id also updates the application-wide
                            // ConcealMode flag.
                            case AppData.SYSTEM_CONSTRAINTS_CONCEAL_ID:
                                AppData.ConcealMode = isOn;
                                // This branch writes to AppData.SelectedPolicy.Id rather than to
                                // policyId, so the selected policy must be the one being edited.
                                this.SetConcealMode(AppData.SelectedPolicy.Id, isOn);
                                break;
                        }
                        item.SaveInitialState();
                    }
                }
            });
        }

        /// <summary>
        /// Both values start at -1, and the engine call fills them through locals because the
        /// lambda cannot capture the out parameters. The version int is wrapped in a new
        /// ClientVersion.
        /// </summary>
        public void FillTypeAndVersion(out int type, out ClientVersion version)
        {
            int pVersion = -1;
            int pType = -1;
            this.SafeManagerInvoker(() => this._mng.GetVersionCF(out pVersion, out pType));
            type = pType;
            version = new ClientVersion(pVersion);
        }

        /// <summary>
        /// The int version from the engine is cast straight to ClientVersion and combined with the
        /// critical flag and the URL.
        /// </summary>
        public UpdateInfo GetLastUpdate()
        {
            int version = 0;
            bool isCritical = false;
            string url = null;
            this.SafeManagerInvoker(() => this._mng.GetUpdateLCF(out version, out isCritical, out url));
            return new UpdateInfo((ClientVersion) version, isCritical, url);
        }

        /// <summary>
        /// Each system-tool getter runs one system-property read under the manager lock; true means
        /// the tool is blocked for that policy.
        /// </summary>
        public bool GetBlockControlPanel(Guid policyId) =>
            this.SafeManagerInvoker<bool>(() => _systemProperty.GetBlockControlPanel(policyId));

        public string GetBlockPageText(Guid policyId) =>
            this.SafeManagerInvoker<string>(() => this.GetPolicy(policyId).TextOnBlockPage);

        public string GetBlockPageUrl(Guid policyId) =>
            this.SafeManagerInvoker<string>(() => this.GetPolicy(policyId).UrlRedirect);

        public bool GetBlockRunProgram(Guid policyId) =>
            this.SafeManagerInvoker<bool>(() => _systemProperty.GetBlockRunProgram(policyId));

        public bool GetBlockStartSearch(Guid policyId) =>
            this.SafeManagerInvoker<bool>(() => _systemProperty.GetBlockStartSearch(policyId));

        public bool GetBlockTaskManager(Guid policyId) =>
            this.SafeManagerInvoker<bool>(() => _systemProperty.GetBlockTaskManager(policyId));

        public bool GetBlockNetwork(Guid policyId) =>
            this.SafeManagerInvoker<bool>(() => _systemProperty.GetBlockNetwork(policyId));

        public bool GetBlockRegistryEditor(Guid policyId) =>
            this.SafeManagerInvoker<bool>(() => _systemProperty.GetBlockRegistryEditor(policyId));

        /// <summary>
        /// Reports true only when the unknown-resource action is 2, the value
        /// SetBlockUncategorizedResources writes for true.
        /// </summary>
        public bool GetBlockUncategorizedResources(Guid policyId) =>
            this.SafeManagerInvoker<bool>(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                return policy.Params.m_idActionUnknown == 2;
            });

        /// <summary>
        /// Sets both the unknown and the indefinite action to 2 when blocking and to 4 otherwise,
        /// then assigns Params back in one set. The getter checks only the unknown action.
        /// </summary>
        public void SetBlockUncategorizedResources(Guid policyId, bool value) =>
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                _POLICY_INFO policy_info = policy.Params;
                policy_info.m_idActionUnknown = value ? 2 : 4;
                policy_info.m_idActionIndefinite = value ? 2 : 4;
                policy.Params = policy_info;
            });

        /// <summary>
        /// Read by FillSystemToolsSettings for the conceal switch, so this policy flag shows among
        /// the system tools.
        /// </summary>
        public bool GetConcealMode(Guid policyId) =>
            this.SafeManagerInvoker<bool>(() => this.GetPolicy(policyId).StealthMode);

        public bool GetContentFiltering(Guid policyId) =>
            this.SafeManagerInvoker<bool>(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                return policy.ContentFiltering;
            });

        public Guid GetDefaultPolicyId() =>
            this.SafeManagerInvoker<Guid>(() => _mng.PolicyDefault);

        /// <summary>
        /// Scans every group's users for the current user's SID and returns the policy ID of the
        /// first group that holds it. If no group holds the user, the manager's default policy ID
        /// is returned through a nested invoker call.
        /// </summary>
        public Guid GetCurrentPolicyId() =>
            this.SafeManagerInvoker<Guid>(() =>
            {
                IEnumGroups groups = this._mng.EnumerateGroups();
                for (IGroup group = groups.Next(); group != null; group = groups.Next())
                {
                    IEnumUsers users = group.EnumerateUsers();
                    for (IUser user = users.Next(); user != null; user = users.Next())
                    {
                        // SIDs are compared as exact strings with ==, so any difference in case or
                        // formatting counts as a different user.
                        if (Fence.Engine.Tools.CurrentUser.Sid == user.SID)
                        {
                            return group.Policy.Params.m_idPolicy;
                        }
                    }
                }
                return this.GetDefaultPolicyId();
            });

        /// <summary>
        /// Every engine policy also has its processes and devices loaded, costing two
        /// system-property reads per policy. A non-zero m_bStandard becomes the read-only flag.
        /// </summary>
        public List<Fence.Engine.Entities.Policy> GetPolicies() =>
            this.SafeManagerInvoker<List<Fence.Engine.Entities.Policy>>(() =>
            {
                List<Fence.Engine.Entities.Policy> list = new List<Fence.Engine.Entities.Policy>();
                IEnumPolicy policies = this._mng.EnumeratePolicy();
                for (IPolicy policy = policies.Next(); policy != null; policy = policies.Next())
                {
                    _POLICY_INFO info = policy.Params;
                    List<LIST_PROCESSES> processes = this.GetProcesses(info.m_idPolicy);
                    List<LIST_DEVICES> devices = this.GetDevices(info.m_idPolicy);
                    list.Add(new Fence.Engine.Entities.Policy(info.m_idPolicy, info.m_name, info.m_bStandard != 0, processes.ToArray(), devices.ToArray()));
                }
                return list;
            });

        /// <summary>
        /// Creates the policy as a copy of basePolicyId under p.Id, then sets its read-only flag
        /// and OriginalName by reading Params, editing those two fields and assigning Params back.
        /// </summary>
        public void CreatePolicy(Fence.Engine.Entities.Policy p, Guid basePolicyId)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this._mng.CreatePolicyOnBase(p.Id, basePolicyId);
                _POLICY_INFO policy_info = policy.Params;
                policy_info.m_bStandard = (sbyte)(p.ReadOnly ? 1 : 0);
                policy_info.m_name = p.OriginalName;
                policy.Params = policy_info;
            });
        }

        public void DeletePolicy(Guid policyId)
        {
            this.SafeManagerInvoker(() => _mng.RemovePolicy(policyId));
        }

        /// <summary>
        /// Applies the same Params edit as CreatePolicy to an existing policy; no other policy
        /// setting is touched.
        /// </summary>
        public void UpdatePolicy(Fence.Engine.Entities.Policy p)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(p.Id);
                _POLICY_INFO policy_info = policy.Params;
                policy_info.m_bStandard = (sbyte)(p.ReadOnly ? 1 : 0);
                policy_info.m_name = p.OriginalName;
                policy.Params = policy_info;
            });
        }

        /// <summary>
        /// The inner break only leaves the user scan, and the null check after it leaves the group
        /// scan, so the first group holding the SID wins. With no match the default policy is
        /// returned.
        /// </summary>
        public Fence.Engine.Entities.Policy GetPolicyByUserSid(string usid) =>
            this.SafeManagerInvoker<Fence.Engine.Entities.Policy>(() =>
            {
                IPolicy policy = null;
                IEnumGroups groups = this._mng.EnumerateGroups();
                for (IGroup group = groups.Next(); group != null; group = groups.Next())
                {
                    IEnumUsers users = group.EnumerateUsers();
                    for (IUser user = users.Next(); user != null; user = users.Next())
                    {
                        if (user.SID == usid)
                        {
                            policy = group.Policy;
                            break;
                        }
                    }
                    if (policy != null)
                    {
                        break;
                    }
                }
                if (policy == null)
                {
                    policy = this.GetPolicy(this.GetDefaultPolicyId());
                }
                _POLICY_INFO info = policy.Params;
                List<LIST_PROCESSES> processes = this.GetProcesses(info.m_idPolicy);
                List<LIST_DEVICES> devices = this.GetDevices(info.m_idPolicy);
                return new Fence.Engine.Entities.Policy(info.m_idPolicy, info.m_name, info.m_bStandard != 0, processes.ToArray(), devices.ToArray());
            });

        /// <summary>
        /// Collects accounts from every provider, then for each engine group looks up its policy in
        /// AppData.Policies and its users by SID among those accounts. A group whose policy is not
        /// found keeps no CurrentPolicy, and an engine user missing from every provider is left
        /// out. Status None plus Backup marks each result as unedited.
        /// </summary>
        public List<GroupInfo> GetGroups() =>
            this.SafeManagerInvoker<List<GroupInfo>>(() =>
            {
                List<GroupInfo> list = new List<GroupInfo>();
                ReadOnlyProviderCollection providers = AppData.Providers;
                AccountCollection accounts = new AccountCollection();
                foreach (UsersProvider provider in providers)
                {
                    foreach (PrincipalBase account in provider.GetAccounts())
                    {
                        accounts.Add(account);
                    }
                }
                IEnumGroups groups = this._mng.EnumerateGroups();
                for (IGroup group = groups.Next(); group != null; group = groups.Next())
                {
                    GroupInfo groupInfo = new GroupInfo(group.Name);
                    groupInfo.Id = group.ID;
                    Guid policyId = group.Policy.Params.m_idPolicy;
                    foreach (Fence.Engine.Entities.Policy policy in AppData.Policies)
                    {
                        if (policy.Id == policyId)
                        {
                            groupInfo.CurrentPolicy = policy;
                            break;
                        }
                    }
                    IEnumUsers users = group.EnumerateUsers();
                    for (IUser user = users.Next(); user != null; user = users.Next())
                    {
                        foreach (UserInfo info in accounts)
                        {
                            if (info.SID == user.SID)
                            {
                                // The account object takes the engine's user ID so CommitGroup and
                                // RemoveUsersFromGroup can remove it later. The same object is
                                // reused if its SID appears in several groups, so its Id ends up
                                // holding the last match.
                                info.Id = user.ID;
                                groupInfo.Users.Add(info);
                            }
                        }
                    }
                    groupInfo.Status = DbObjectEditStatus.None;
                    groupInfo.Backup();
                    list.Add(groupInfo);
                }
                return list;
            });

        /// <summary>
        /// The count is read first to size the array. With zero parts the engine is not asked for
        /// times and an empty list is returned.
        /// </summary>
        public List<TimeTablePeriodInfo> GetFilterWorkTime(Guid policyId) =>
            this.SafeManagerInvoker<List<TimeTablePeriodInfo>>(() =>
            {
                List<TimeTablePeriodInfo> list = new List<TimeTablePeriodInfo>();
                IPolicy policy = this.GetPolicy(policyId);
                int count = policy.WorkTimes.CountTimeParts;
                if (count > 0)
                {
                    WORKTIME[] times = new WORKTIME[count];
                    policy.WorkTimes.GetWorkTimes(ref count, times);
                    foreach (WORKTIME time in times)
                    {
                        // Engine days run from Monday 0 to Sunday 6, while DayOfWeek has Sunday as
                        // 0. Engine 0 becomes Monday (1), and engine 6 becomes 7, which wraps to
                        // Sunday (0).
                        int day = time.m_dayOfWeek + 1;
                        if (day == 7)
                        {
                            day = 0;
                        }
                        int start = time.m_timeFrom;
                        // Each period is stored as from/to but returned as a start plus a duration
                        // in the same units. For example, from 3600 to 7200 gives start 3600 and
                        // duration 3600.
                        int duration = time.m_timeTo - start;
                        list.Add(new TimeTablePeriodInfo(start, duration, (DayOfWeek) day));
                    }
                }
                return list;
            });

        /// <summary>
        /// Reverses GetFilterWorkTime: each period becomes a from/to pair with its day shifted
        /// back, and the whole table replaces the policy's work times in one SetWorkTimes call. An
        /// empty list sends zero parts.
        /// </summary>
        public void SaveTimeTable(Guid policyId, List<TimeTablePeriodInfo> TimeTable)
        {
            this.SafeManagerInvoker(() =>
            {
                WORKTIME[] times = new WORKTIME[TimeTable.Count];
                int index = 0;
                foreach (TimeTablePeriodInfo period in TimeTable)
                {
                    // Sunday (0) becomes -1 and wraps to 6, and Monday (1) becomes 0, matching the
                    // engine's Monday-first numbering.
                    int day = (int) period.Day - 1;
                    if (day < 0)
                    {
                        day = 6;
                    }
                    WORKTIME time = new WORKTIME();
                    time.m_dayOfWeek = day;
                    time.m_timeFrom = period.StartSecond;
                    time.m_timeTo = period.EndSecond;
                    times[index++] = time;
                }
                IPolicy policy = this.GetPolicy(policyId);
                policy.WorkTimes.SetWorkTimes(index, times);
            });
        }

        /// <summary>
        /// The engine's int is cast straight to OffModeType, so a value with no enum member still
        /// comes back as that number.
        /// </summary>
        public AppData.OffModeType GetStandbyMode(Guid policyId) =>
            this.SafeManagerInvoker<AppData.OffModeType>(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                return (AppData.OffModeType) policy.StandbyMode;
            });

        public void SetStandbyMode(Guid policyId, AppData.OffModeType offMode)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                policy.StandbyMode = (int) offMode;
            });
        }

        /// <summary>
        /// Standby time and standby mode are separate policy properties, each read and written on
        /// its own.
        /// </summary>
        public DateTime GetStandbyTime(Guid policyId) =>
            this.SafeManagerInvoker<DateTime>(() => this.GetPolicy(policyId).StandbyTime);

        public void SetStandbyTime(Guid policyId, DateTime offTime)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                policy.StandbyTime = offTime;
            });
        }

        /// <summary>
        /// Lists the categories in the policy's own list, which the rest of the class treats as
        /// allowed. It usually runs nested inside another invoker call and re-enters the lock that
        /// call already holds.
        /// </summary>
        private System.Collections.Generic.List<CategoryInfo> GetAllowedCategories(Guid policyId) =>
            this.SafeManagerInvoker<System.Collections.Generic.List<CategoryInfo>>(() =>
            {
                System.Collections.Generic.List<CategoryInfo> list = new System.Collections.Generic.List<CategoryInfo>();
                IEnumCategories categories = this.GetPolicy(policyId).EnumerateCategories();
                for (ICategory category = categories.Next(); category != null; category = categories.Next())
                {
                    CategoryInfo item = new CategoryInfo(category.ID, Convert.ToInt32(category.GUID), category.Name);
                    list.Add(item);
                }
                return list;
            });

        /// <summary>
        /// Engine categories followed by CategoryInfo.SpecialCategories; used wherever logged or
        /// last-blocked category ids have to be turned into names.
        /// </summary>
        private System.Collections.Generic.List<CategoryInfo> GetAllCategories()
        {
            System.Collections.Generic.List<CategoryInfo> list = GetCategories();
            list.AddRange(CategoryInfo.SpecialCategories);
            return list;
        }

        /// <summary>
        /// Every category known to the manager, whatever the policy; FillOtherCategories filters
        /// this list.
        /// </summary>
        private System.Collections.Generic.List<CategoryInfo> GetCategories() =>
            this.SafeManagerInvoker<System.Collections.Generic.List<CategoryInfo>>(() =>
            {
                System.Collections.Generic.List<CategoryInfo> list = new System.Collections.Generic.List<CategoryInfo>();
                IEnumCategories categories = this._mng.EnumerateCategories();
                for (ICategory category = categories.Next(); category != null; category = categories.Next())
                {
                    CategoryInfo item = new CategoryInfo(category.ID, Convert.ToInt32(category.GUID), category.Name);
                    list.Add(item);
                }
                return list;
            });

        /// <summary>
        /// Not wrapped itself, so it depends on running inside an invoker for locking and error
        /// handling. Alternating between two policy ids refetches the policy on every switch.
        /// </summary>
        private IPolicy GetPolicy(Guid policyId)
        {
            // Reading _policy.Params to compare ids is itself an engine call, made on every
            // access.
            if ((this._policy == null) || (this._policy.Params.m_idPolicy != policyId))
            {
                this._policy = this._mng.GetPolicy(policyId);
            }
            return this._policy;
        }

        /// <summary>
        /// Opens a fresh manager connection, outside the invoker and its lock, to read the last
        /// blocked URL, usid and a ten-slot buffer of category ids. The engine sets dwCount to the
        /// number of ids it wrote, each id is matched against all categories, and unknown ids are
        /// skipped.
        /// </summary>
        public string GetResourceToAllow(out System.Collections.Generic.List<CategoryInfo> categories, out string usid)
        {
            usid = null;
            categories = new System.Collections.Generic.List<CategoryInfo>();
            string resourceToAllow = null;
            int dwCount = 10;
            int[] pwCats = new int[dwCount];
            try
            {
                ManagerClass manager = this.ConnectToManager();
                manager.GetLastBlockedURL(out resourceToAllow, out usid, ref dwCount, pwCats);
            }
            catch
            {
                // Any exception, including one from ConnectToManager, is swallowed and turned into
                // null, leaving usid null and categories empty.
                return null;
            }
            for (int i = 0; i < dwCount; i++)
            {
                // The full category list is fetched again for each id, so a result with three ids
                // reads it three times.
                System.Collections.Generic.List<CategoryInfo> allCategories = this.GetAllCategories();
                foreach (CategoryInfo info in allCategories)
                {
                    if (info.Id == pwCats[i])
                    {
                        categories.Add(info);
                        break;
                    }
                }
            }
            return resourceToAllow;
        }

        /// <summary>
        /// Returns false only when the primary registration date's year is 0x76b (1899), the same
        /// year GetWhiteList and GetBlackList read as no date.
        /// </summary>
        public bool IsAppRegistered()
        {
            DateTime dtReg = DateTime.MinValue;
            DateTime dtExpire = DateTime.MinValue;
            this.SafeManagerInvoker(() => this._mng.DatePrimaryReg(out dtReg, out dtExpire));
            return dtReg.Year != 0x76b;
        }

        /// <summary>
        /// Each Is*Checked method negates IsCategoryAllowed for one standard category, so true
        /// means the category is absent from the policy's allowed list and therefore blocked. This
        /// one tests cGamblingAndLotteries.
        /// </summary>
        public bool IsCasinoChecked(Guid policyId) =>
            this.SafeManagerInvoker(() =>
                !this.IsCategoryAllowed(policyId, this._mng.GetStandartCategories(StandartCategories.cGamblingAndLotteries).ID));

        /// <summary>
        /// Connects anew on each call and bypasses the invoker, so an engine error reaches the
        /// caller unwrapped rather than as a FilterException. It returns true only for SF_WORK.
        /// </summary>
        public bool IsFilterActive()
        {
            ManagerClass manager = this.ConnectToManager();
            StatusFilter filter;
            double num;
            manager.GetStatusFilter(out filter, out num);
            return (filter == StatusFilter.SF_WORK);
        }

        /// <summary>
        /// Zero and STOP_UNTIL_RESET_OPTION come back as they are, and any other period is rounded
        /// up, so 29.2 becomes 30 and 0.5 becomes 1.
        /// </summary>
        public int GetStopFilterMinutes()
        {
            StatusFilter status;
            double period = 0.0;
            this.SafeManagerInvoker(() => this._mng.GetStatusFilter(out status, out period));
            if ((period == 0.0) || (period == STOP_UNTIL_RESET_OPTION))
            {
                return (int) period;
            }
            return (int) Math.Ceiling(period);
        }

        /// <summary>
        /// Sends the license key and email to the engine in a single call; GetEmail reads
        /// _mng.login back.
        /// </summary>
        public void SetLicense(string license, string email)
        {
            this.SafeManagerInvoker(() => _mng.LicenceLCF(license, email));
        }

        public bool IsGamesChecked(Guid policyId) =>
            this.SafeManagerInvoker(() =>
                !this.IsCategoryAllowed(policyId, this._mng.GetStandartCategories(StandartCategories.cGames).ID));

        public bool IsMessagingChecked(Guid policyId) =>
            this.SafeManagerInvoker(() =>
                !this.IsCategoryAllowed(policyId, this._mng.GetStandartCategories(StandartCategories.cMessaging).ID));

        public bool IsNonEducationalChecked(Guid policyId) =>
            this.SafeManagerInvoker(() =>
                !this.IsCategoryAllowed(policyId, this._mng.GetStandartCategories(StandartCategories.cNonStudying).ID));

        public bool IsReferatsChecked(Guid policyId) =>
            this.SafeManagerInvoker(() =>
                !this.IsCategoryAllowed(policyId, this._mng.GetStandartCategories(StandartCategories.cReferats).ID));

        public bool IsChatsChecked(Guid policyId) =>
            this.SafeManagerInvoker(() =>
                !this.IsCategoryAllowed(policyId, this._mng.GetStandartCategories(StandartCategories.cChatsAndConferences).ID));

        public bool IsAdvertisingChecked(Guid policyId) =>
            this.SafeManagerInvoker(() =>
                !this.IsCategoryAllowed(policyId, this._mng.GetStandartCategories(StandartCategories.cAdvertising).ID));

        public bool IsDatingChecked(Guid policyId) =>
            this.SafeManagerInvoker(() =>
                !this.IsCategoryAllowed(policyId, this._mng.GetStandartCategories(StandartCategories.cDating).ID));

        public bool IsForumsChecked(Guid policyId) =>
            this.SafeManagerInvoker(() =>
                !this.IsCategoryAllowed(policyId, this._mng.GetStandartCategories(StandartCategories.cForumsAndNewsgroups).ID));

        public bool IsRosReestrChecked(Guid policyId) =>
            this.SafeManagerInvoker(() =>
                !this.IsCategoryAllowed(policyId, this._mng.GetStandartCategories(StandartCategories.cRosReestr).ID));

        public bool IsFederalChecked(Guid policyId) =>
            this.SafeManagerInvoker(() =>
                !this.IsCategoryAllowed(policyId, this._mng.GetStandartCategories(StandartCategories.cFederal).ID));

        public bool IsMailChecked(Guid policyId) =>
            this.SafeManagerInvoker(() =>
                !this.IsCategoryAllowed(policyId, this._mng.GetStandartCategories(StandartCategories.cEmail).ID));

        public bool IsFileExchangeChecked(Guid policyId) =>
            this.SafeManagerInvoker(() =>
                !this.IsCategoryAllowed(policyId, this._mng.GetStandartCategories(StandartCategories.cFilesharing).ID));

        public bool IsIllegalChecked(Guid policyId) =>
            this.SafeManagerInvoker(() =>
                !this.IsCategoryAllowed(policyId, this._mng.GetStandartCategories(StandartCategories.cUnclassifiednessWAB).ID));

        /// <summary>
        /// Walks the policy's category list and reports whether the id is in it. Presence in that
        /// list is what this class calls allowed, and checked switches mean the opposite.
        /// </summary>
        private Boolean IsCategoryAllowed(Guid policyId, int Id) =>
            this.SafeManagerInvoker<bool>(() =>
            {
                bool flag = false;
                IEnumCategories categories = this.GetPolicy(policyId).EnumerateCategories();
                for (ICategory category = categories.Next(); category != null; category = categories.Next())
                {
                    if (category.ID == Id)
                    {
                        flag = true;
                        break;
                    }
                }
                return flag;
            });

        public bool IsSocialChecked(Guid policyId) =>
            this.SafeManagerInvoker<bool>(() =>
                !this.IsCategoryAllowed(policyId, this._mng.GetStandartCategories(StandartCategories.cSocialNetworks).ID));

        public bool IsSwearChecked(Guid policyId) =>
            this.SafeManagerInvoker<bool>(() =>
                !this.IsCategoryAllowed(policyId, this._mng.GetStandartCategories(StandartCategories.cIntoleranceU).ID));

        /// <summary>
        /// Tests the cAlcohol category, the same one SetAlbanianStatus writes.
        /// </summary>
        public bool IsAlbanianChecked(Guid policyId) =>
            this.SafeManagerInvoker(() =>
                !this.IsCategoryAllowed(policyId, this._mng.GetStandartCategories(StandartCategories.cAlcohol).ID));

        /// <summary>
        /// Drops all four references and forces a garbage collection. Afterwards Initialized is
        /// false, and a wrapped manager call throws ArgumentNullException from its lock until Init
        /// runs again.
        /// </summary>
        public void Disconect()
        {
            this._mng = null;
            this._logs = null;
            this._systemProperty = null;
            this._policy = null;
            GC.Collect();
        }

        /// <summary>
        /// Sets SF_DISABLED with a 0.0 period; RunFilter later returns the filter to SF_WORK.
        /// </summary>
        public void DisableFilter()
        {
            this.SafeManagerInvoker(() => _mng.ChangeStatusFilter(StatusFilter.SF_DISABLED, 0.0));
        }

        public void ExportListsToFile(Guid policyID, string filename) =>
            this.SafeManagerInvoker(() => _mng.ExportListsToFile(policyID, filename));

        /// <summary>
        /// File-based counterpart of ExportListsToFile for one policy's lists; the file name is
        /// passed to the engine unchanged.
        /// </summary>
        public void ImportListsFromFile(Guid policyID, string filename) =>
            this.SafeManagerInvoker(() => _mng.ImportListsFromFile(policyID, filename));

        public void ImportPolicySettings(String s)
        {
            this.SafeManagerInvoker(() => _mng.ImportPolicyFromString(s, true));
        }

        public void ImportSettings(string s) =>
            this.SafeManagerInvoker(() => _mng.ImportFromString(s, true, false));

        /// <summary>
        /// Must run before any other call. It opens the manager, which authorises the current user,
        /// then the logs, then the system-property module. A failure in any of them throws a plain
        /// Exception and leaves the later fields unset.
        /// </summary>
        public void Init()
        {
            this._mng = this.ConnectToManager();
            this._logs = this.ConnectToLogs();
            this._systemProperty = this.InitSystemPropertyModule();
        }

        /// <summary>
        /// Only the manager connection is checked, so an Init that set _mng and then failed still
        /// reports true.
        /// </summary>
        public bool Initialized =>
            (this._mng != null);

        /// <summary>
        /// Reads and writes the manager's Locality directly, without the invoker, so it takes no
        /// lock, gets no retry, and throws NullReferenceException before Init.
        /// </summary>
        public int Language
        {
            get =>
                this._mng.Locality;
            set =>
                this._mng.Locality = value;
        }

        public string GetEmail()
        {
            return this.SafeManagerInvoker<string>(() => _mng.login);
        }

        public String GuidLCF
        {
            get
            {
                return this.SafeManagerInvoker<string>(() =>
                {
                    return this._mng.GuidCF;
                });
            }
        }

        /// <summary>
        /// Both accessors go through the invoker, so unlike Language they lock, reconnect on COM
        /// errors and wrap failures.
        /// </summary>
        public bool SafeSearch
        {
            get
            {
                return this.SafeManagerInvoker<bool>(() => _mng.SafeSearchRedirect);
            }
            set
            {
                this.SafeManagerInvoker(() => _mng.SafeSearchRedirect = value);
            }
        }

        /// <summary>
        /// Replaces only the manager connection and clears the cached policy; the logs and
        /// system-property objects are kept.
        /// </summary>
        public void ReconnectToManager()
        {
            this._mng = null;
            this._policy = null;
            GC.Collect();
            this._mng = this.ConnectToManager();
        }

        public void RemoveBlackHost(Guid policyId, string host)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                policy.ListUrls.RemoveBlackURL(host);
            });
        }

        /// <summary>
        /// Removes each user in UsersToRemove by the engine ID stored on it. Neither UsersToRemove
        /// nor groupInfo.Status is changed here.
        /// </summary>
        public void RemoveUsersFromGroup(GroupInfo groupInfo)
        {
            this.SafeManagerInvoker(() =>
            {
                IGroup group = this._mng.GetGroup(groupInfo.Id);
                foreach (UserInfo info in groupInfo.UsersToRemove)
                {
                    group.RemoveUser(info.Id);
                }
            });
        }

        public void RemoveWhiteHost(Guid policyId, string host)
        {
            this.SafeManagerInvoker(() =>
                this.GetPolicy(policyId).ListUrls.RemoveWhiteURL(host));
        }

        /// <summary>
        /// Sizes the array from GetCountWhiteURLs and asks for entries only when that count is
        /// positive. The loop uses count as the engine returns it through ref.
        /// </summary>
        public WhiteHostList GetWhiteList(Guid policyId) =>
            this.SafeManagerInvoker<WhiteHostList>(() =>
            {
                WhiteHostList hosts = new WhiteHostList();
                IPolicy policy = this.GetPolicy(policyId);
                int count = policy.ListUrls.GetCountWhiteURLs();
                LIST_URL[] list = new LIST_URL[count];
                if (count > 0)
                {
                    policy.ListUrls.GetWhiteURLs(ref count, list);
                }
                for (int i = 0; i < count; i++)
                {
                    LIST_URL url = list[i];
                    HostListItem item = new HostListItem(url.m_url);
                    // A date in year 1899 is read as no date and stored as DateTime.MinValue; any
                    // other date is kept as it is.
                    item.FromDate = (url.m_startTime.Year == 1899) ? DateTime.MinValue : url.m_startTime;
                    item.ToDate = (url.m_stopTime.Year == 1899) ? DateTime.MinValue : url.m_stopTime;
                    hosts.AllHosts.Add(item);
                }
                // Status None plus Backup marks the fresh list as unedited, so CommitWhiteList
                // writes it only after its Status becomes Changed.
                hosts.Status = DbObjectEditStatus.None;
                hosts.Backup();
                return hosts;
            });

        /// <summary>
        /// Same read as GetWhiteList, for the black list, with the same 1899-to-MinValue date
        /// mapping.
        /// </summary>
        public BlackHostList GetBlackList(Guid policyId) =>
            this.SafeManagerInvoker<BlackHostList>(() =>
            {
                BlackHostList hosts = new BlackHostList();
                IPolicy policy = this.GetPolicy(policyId);
                int count = policy.ListUrls.GetCountBlackURLs();
                LIST_URL[] list = new LIST_URL[count];
                if (count > 0)
                {
                    policy.ListUrls.GetBlackURLs(ref count, list);
                }
                for (int i = 0; i < count; i++)
                {
                    LIST_URL url = list[i];
                    HostListItem item = new HostListItem(url.m_url);
                    item.FromDate = (url.m_startTime.Year == 1899) ? DateTime.MinValue : url.m_startTime;
                    item.ToDate = (url.m_stopTime.Year == 1899) ? DateTime.MinValue : url.m_stopTime;
                    hosts.AllHosts.Add(item);
                }
                hosts.Status = DbObjectEditStatus.None;
                hosts.Backup();
                return hosts;
            });

        /// <summary>
        /// Builds a DataTable with one row per logged request between from and to, capped at
        /// MAX_JOURNAL_URLS_COUNT rows, with the category names joined into one text column.
        /// </summary>
        public DataTable GetJournal(DateTime from, DateTime to)
        {
            DataTable table = new DataTable();
            table.Columns.Add("Id", typeof(int));
            table.Columns.Add("Host", typeof(string));
            table.Columns.Add("RequestTime", typeof(DateTime));
            table.Columns.Add("Accessed", typeof(bool));
            table.Columns.Add("Categorized", typeof(bool));
            table.Columns.Add("CategoryNames", typeof(string));
            table.Columns.Add("User", typeof(string));
            int count = this.SafeLogsInvoker<int>(() => this._logs.get_SizeLogUrlsByDate(from, to));
            if (count > MAX_JOURNAL_URLS_COUNT)
            {
                count = MAX_JOURNAL_URLS_COUNT;
            }
            LOG_URL[] list = new LOG_URL[count];
            // count goes in as the capped array size and comes back as the number of entries the
            // logs wrote, which bounds the loop below.
            this.SafeLogsInvoker(() => this._logs.GetLogUrlsByDate(from, to, ref count, list));
            System.Collections.Generic.List<CategoryInfo> allCategories = this.GetAllCategories();
            for (int i = 0; i < count; i++)
            {
                DataRow row = table.NewRow();
                LOG_URL lu = list[i];
                // Id is the row's position in this result, not an engine record id.
                row["Id"] = i;
                // Convert.ToBoolean turns any non-zero m_allowAct into true.
                row["Accessed"] = Convert.ToBoolean(lu.m_allowAct);
                row["Categorized"] = lu.m_nCategories > 0;
                row["RequestTime"] = lu.m_datetime;
                row["Host"] = lu.m_domain;
                row["User"] = lu.m_username;
                string names = string.Empty;
                for (int j = 0; j < lu.m_nCategories; j++)
                {
                    int index = j;
                    // Logged categories are matched by PublicId rather than Id, and against all
                    // categories, including the special ones.
                    CategoryInfo category = allCategories.Find(c => c.PublicId == lu.m_categories[index]);
                    if (!string.IsNullOrEmpty(names))
                    {
                        names += ", ";
                    }
                    if (category != null)
                    {
                        // The first name keeps its case and later names are lower-cased; for
                        // example, Games then Social Networks gives "Games, social networks".
                        names += string.IsNullOrEmpty(names) ? category.Name : category.Name.ToLower();
                    }
                }
                if (string.IsNullOrEmpty(names))
                {
                    // When no category matched, the cell shows the resource text instead of an
                    // empty string.
                    names = Resources.S900607;
                }
                row["CategoryNames"] = names;
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Same two-step read as GetJournal, size first and then fill, but with no row cap; each
        /// row holds a date with its In and Out volumes.
        /// </summary>
        public DataTable GetTrafficByDate(DateTime from, DateTime to)
        {
            DataTable table = new DataTable();
            table.Columns.Add("Date", typeof(DateTime));
            table.Columns.Add("In", typeof(uint));
            table.Columns.Add("Out", typeof(uint));
            int count = this.SafeLogsInvoker<int>(() => this._logs.get_SizeTrafficByDate(from, to));
            LOG_TRAFFIC[] traffic = new LOG_TRAFFIC[count];
            this.SafeLogsInvoker(() => this._logs.GetTrafficByDate(from, to, ref count, traffic));
            for (int i = 0; i < count; i++)
            {
                LOG_TRAFFIC item = traffic[i];
                DataRow row = table.NewRow();
                row["Date"] = item.m_datetime;
                row["In"] = item.m_volumeIN;
                row["Out"] = item.m_volumeOUT;
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Same as GetTrafficByDate, limited to the given user.
        /// </summary>
        public DataTable GetTrafficByUserAndDate(string user, DateTime from, DateTime to)
        {
            DataTable table = new DataTable();
            table.Columns.Add("Date", typeof(DateTime));
            table.Columns.Add("In", typeof(uint));
            table.Columns.Add("Out", typeof(uint));
            int count = this.SafeLogsInvoker<int>(() => this._logs.get_SizeTrafficUserByDate(user, from, to));
            LOG_TRAFFIC[] traffic = new LOG_TRAFFIC[count];
            this.SafeLogsInvoker(() => this._logs.GetTrafficUserByDate(user, from, to, ref count, traffic));
            for (int i = 0; i < count; i++)
            {
                LOG_TRAFFIC item = traffic[i];
                DataRow row = table.NewRow();
                row["Date"] = item.m_datetime;
                row["In"] = item.m_volumeIN;
                row["Out"] = item.m_volumeOUT;
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Returns the filter to SF_WORK like RunFilter, differing only in the -7.0 period it
        /// passes.
        /// </summary>
        public void ResetFilter()
        {
            this.SafeManagerInvoker(() => _mng.ChangeStatusFilter(StatusFilter.SF_WORK, -7.0));
        }

        public void RunFilter()
        {
            this.SafeManagerInvoker(() => _mng.ChangeStatusFilter(StatusFilter.SF_WORK, 0.0));
        }

        /// <summary>
        /// For each changed switch, an unchecked switch adds the category to the policy's allowed
        /// list and a checked one removes it. For example, unchecking a blocked category calls
        /// AddCategory. Only the direct kids of root are visited.
        /// </summary>
        public void SaveCategoryItemsState(Guid policyId, SwitchItemInfo root)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                for (int i = 0; i < root.Kids.Count; i++)
                {
                    if (root.Kids[i].SwitchChanged)
                    {
                        if (!root.Kids[i].IsChecked)
                        {
                            policy.AddCategory(root.Kids[i].Id);
                        }
                        else
                        {
                            policy.RemoveCategory(root.Kids[i].Id);
                        }
                        root.Kids[i].SaveInitialState();
                    }
                }
            });
        }

        /// <summary>
        /// Visits the extension kids of each group node. A changed -1 kid blocks or unblocks the
        /// whole group by the group's Id; any other changed kid adds the extension to the policy's
        /// list when unchecked or removes it when checked.
        /// </summary>
        public void SaveFileTypeItemsState(Guid policyId, SwitchItemInfo root)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                foreach (SwitchItemInfo item in root.Kids)
                {
                    for (int i = 0; i < item.Kids.Count; i++)
                    {
                        if (item.Kids[i].SwitchChanged)
                        {
                            if (item.Kids[i].Id != -1)
                            {
                                if (!item.Kids[i].IsChecked)
                                {
                                    policy.AddExtension(item.Kids[i].Id);
                                }
                                else
                                {
                                    policy.RemoveExtension(item.Kids[i].Id);
                                }
                            }
                            else if (item.Kids[i].IsChecked)
                            {
                                policy.BlockFileType(item.Id);
                            }
                            else
                            {
                                policy.UnblockFileType(item.Id);
                            }
                            item.Kids[i].SaveInitialState();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Recursive. An unchecked port is added to the policy's list and a checked one removed,
        /// and ids of zero or less, such as the group node's 0, are never written. Each written
        /// switch has its new state recorded.
        /// </summary>
        public void SaveMailItemsState(Guid policyId, SwitchItemInfo root)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if ((root.Id > 0) && root.SwitchChanged)
                {
                    if (!root.IsChecked)
                    {
                        policy.AddServicePorts(root.Id);
                    }
                    else
                    {
                        policy.RemoveServicePorts(root.Id);
                    }
                    root.SaveInitialState();
                }
                for (int i = 0; i < root.Kids.Count; i++)
                {
                    // A kid with its own kids is handed to a nested call, which saves that kid's
                    // own switch first and then its children.
                    if (root.Kids[i].Kids.Count > 0) { SaveMailItemsState(policyId, root.Kids[i]); continue; }
                    if ((root.Kids[i].Id > 0) && root.Kids[i].SwitchChanged)
                    {
                        if (!root.Kids[i].IsChecked)
                        {
                            policy.AddServicePorts(root.Kids[i].Id);
                        }
                        else
                        {
                            policy.RemoveServicePorts(root.Kids[i].Id);
                        }
                        root.Kids[i].SaveInitialState();
                    }
                }
            });
        }

        /// <summary>
        /// Each Set*Status method follows one rule: false adds the category to the policy's allowed
        /// list and true removes it, the inverse of the matching Is*Checked. This one acts on
        /// cAlcohol.
        /// </summary>
        public void SetAlbanianStatus(Guid policyId, bool isChecked)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if (!isChecked)
                {
                    policy.AddCategory(this._mng.GetStandartCategories(StandartCategories.cAlcohol).ID);
                }
                else
                {
                    policy.RemoveCategory(this._mng.GetStandartCategories(StandartCategories.cAlcohol).ID);
                }
            });
        }

        /// <summary>
        /// Acts on cUnclassifiednessWAB, the same id that IsIllegalChecked reads.
        /// </summary>
        public void SetIllegalStatus(Guid policyId, bool isChecked)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if (!isChecked)
                {
                    policy.AddCategory(this._mng.GetStandartCategories(StandartCategories.cUnclassifiednessWAB).ID);
                }
                else
                {
                    policy.RemoveCategory(this._mng.GetStandartCategories(StandartCategories.cUnclassifiednessWAB).ID);
                }
            });
        }

        /// <summary>
        /// Acts on cFilesharing, the id that IsFileExchangeChecked reads.
        /// </summary>
        public void SetFileExchangeStatus(Guid policyId, bool isChecked)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if (!isChecked)
                {
                    policy.AddCategory(this._mng.GetStandartCategories(StandartCategories.cFilesharing).ID);
                }
                else
                {
                    policy.RemoveCategory(this._mng.GetStandartCategories(StandartCategories.cFilesharing).ID);
                }
            });
        }

        /// <summary>
        /// Acts on cGames, the id that IsGamesChecked reads.
        /// </summary>
        public void SetGamesStatus(Guid policyId, bool isChecked)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if (!isChecked)
                {
                    policy.AddCategory(this._mng.GetStandartCategories(StandartCategories.cGames).ID);
                }
                else
                {
                    policy.RemoveCategory(this._mng.GetStandartCategories(StandartCategories.cGames).ID);
                }
            });
        }

        public void SetMessagingStatus(Guid policyId, bool isChecked)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if (!isChecked)
                {
                    policy.AddCategory(this._mng.GetStandartCategories(StandartCategories.cMessaging).ID);
                }
                else
                {
                    policy.RemoveCategory(this._mng.GetStandartCategories(StandartCategories.cMessaging).ID);
                }
            });
        }

        public void SetAdvertisingStatus(Guid policyId, bool Checked)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if (!Checked)
                {
                    policy.AddCategory(this._mng.GetStandartCategories(StandartCategories.cAdvertising).ID);
                }
                else
                {
                    policy.RemoveCategory(this._mng.GetStandartCategories(StandartCategories.cAdvertising).ID);
                }
            });
        }

        public void SetReferatsStatus(Guid policyId, bool Checked)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if (!Checked)
                {
                    policy.AddCategory(this._mng.GetStandartCategories(StandartCategories.cReferats).ID);
                }
                else
                {
                    policy.RemoveCategory(this._mng.GetStandartCategories(StandartCategories.cReferats).ID);
                }
            });
        }

        public void SetChatsStatus(Guid policyId, bool Checked)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if (!Checked)
                {
                    policy.AddCategory(this._mng.GetStandartCategories(StandartCategories.cChatsAndConferences).ID);
                }
                else
                {
                    policy.RemoveCategory(this._mng.GetStandartCategories(StandartCategories.cChatsAndConferences).ID);
                }
            });
        }

        public void SetNonEducationalStatus(Guid policyId, bool isChecked)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if (!isChecked)
                {
                    policy.AddCategory(this._mng.GetStandartCategories(StandartCategories.cNonStudying).ID);
                }
                else
                {
                    policy.RemoveCategory(this._mng.GetStandartCategories(StandartCategories.cNonStudying).ID);
                }
            });
        }

        public void SetDatingStatus(Guid policyId, bool Checked)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if (!Checked)
                {
                    policy.AddCategory(this._mng.GetStandartCategories(StandartCategories.cDating).ID);
                }
                else
                {
                    policy.RemoveCategory(this._mng.GetStandartCategories(StandartCategories.cDating).ID);
                }
            });
        }

        public void SetForumsStatus(Guid policyId, bool Checked)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if (!Checked)
                {
                    policy.AddCategory(this._mng.GetStandartCategories(StandartCategories.cForumsAndNewsgroups).ID);
                }
                else
                {
                    policy.RemoveCategory(this._mng.GetStandartCategories(StandartCategories.cForumsAndNewsgroups).ID);
                }
            });
        }

        public void SetRosReestrStatus(Guid policyId, bool Checked)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if (!Checked)
                {
                    policy.AddCategory(this._mng.GetStandartCategories(StandartCategories.cRosReestr).ID);
                }
                else
                {
                    policy.RemoveCategory(this._mng.GetStandartCategories(StandartCategories.cRosReestr).ID);
                }
            });
        }

        public void SetFederalStatus(Guid policyId, bool Checked)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if (!Checked)
                {
                    policy.AddCategory(this._mng.GetStandartCategories(StandartCategories.cFederal).ID);
                }
                else
                {
                    policy.RemoveCategory(this._mng.GetStandartCategories(StandartCategories.cFederal).ID);
                }
            });
        }

        /// <summary>
        /// Acts on the cEmail category, which IsMailChecked reads. This is a category in the
        /// policy's list and is separate from the service ports handled by FillMailItems.
        /// </summary>
        public void SetMailSitesStatus(Guid policyId, bool Checked)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if (!Checked)
                {
                    policy.AddCategory(this._mng.GetStandartCategories(StandartCategories.cEmail).ID);
                }
                else
                {
                    policy.RemoveCategory(this._mng.GetStandartCategories(StandartCategories.cEmail).ID);
                }
            });
        }

        /// <summary>
        /// The Block* setters pass the flag to the system-property module, where true blocks the
        /// tool for the policy; SaveSystemToolsItemsState passes On as true.
        /// </summary>
        public void BlockControlPanel(Guid policyId, bool desable) =>
            this.SafeManagerInvoker(() => _systemProperty.BlockControlPanel(policyId, desable));

        public void BlockNetwork(Guid policyId, bool desable) =>
            this.SafeManagerInvoker(() => _systemProperty.BlockNetwork(policyId, desable));

        /// <summary>
        /// The block page text and URL setters write straight to the policy's properties through
        /// GetPolicy.
        /// </summary>
        public void SetBlockPageText(Guid policyId, string text) =>
            this.SafeManagerInvoker(() => this.GetPolicy(policyId).TextOnBlockPage = text);

        public void SetBlockPageUrl(Guid policyId, string value) =>
            this.SafeManagerInvoker(() => this.GetPolicy(policyId).UrlRedirect = value);

        public void BlockRegistryEditor(Guid policyId, bool desable) =>
            this.SafeManagerInvoker(() => _systemProperty.BlockRegistryEditor(policyId, desable));

        public void BlockRunProgram(Guid policyId, bool desable) =>
            this.SafeManagerInvoker(() => _systemProperty.BlockRunProgram(policyId, desable));

        public void BlockStartSearch(Guid policyId, bool desable) =>
            this.SafeManagerInvoker(() => _systemProperty.BlockStartSearch(policyId, desable));

        public void BlockTaskManager(Guid policyId, bool desable) =>
            this.SafeManagerInvoker(() => _systemProperty.BlockTaskManager(policyId, desable));

        public void SetCasinoStatus(Guid policyId, bool isChecked)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if (!isChecked)
                {
                    policy.AddCategory(this._mng.GetStandartCategories(StandartCategories.cGamblingAndLotteries).ID);
                }
                else
                {
                    policy.RemoveCategory(this._mng.GetStandartCategories(StandartCategories.cGamblingAndLotteries).ID);
                }
            });
        }

        /// <summary>
        /// Writes only the policy's StealthMode; SaveSystemToolsItemsState also updates
        /// AppData.ConcealMode when it calls this.
        /// </summary>
        public void SetConcealMode(Guid policyId, bool value) =>
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);

                policy.StealthMode = value;
            });

        /// <summary>
        /// Plain policy flags like this one are written straight to the IPolicy that GetPolicy
        /// returns for policyId, which refetches it if another policy was cached.
        /// </summary>
        public void SetContentFiltering(Guid policyId, bool value) =>
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                policy.ContentFiltering = value;
            });

        /// <summary>
        /// Stored as sbyte 1 or 0 inside Params and assigned back in one set; GetDenyBanner treats
        /// any non-zero value as true.
        /// </summary>
        public void SetDenyBanner(Guid policyId, bool value) =>
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                _POLICY_INFO policy_info = policy.Params;
                policy_info.m_bDenyBanner = (sbyte)(value ? 1 : 0);
                policy.Params = policy_info;
            });

        public bool GetDenyBanner(Guid policyId) =>
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                return policy.Params.m_bDenyBanner != 0;
            });

        public void SetVotingPanelVisibility(Guid policyId, bool value) =>
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                policy.ViewHtmlInfo = value;
            });

        public bool GetVotingPanelVisibility(Guid policyId) =>
            this.SafeManagerInvoker<bool>(() => this.GetPolicy(policyId).ViewHtmlInfo);

        public void SetProcessingURL(Guid policyId, bool value) =>
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                policy.ProcessingURL = value;
            });

        public bool GetProcessingURL(Guid policyId) =>
            this.SafeManagerInvoker<bool>(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                return policy.ProcessingURL;
            });

        /// <summary>
        /// Passed through as an int with no range check here; GetDynamicFiltration returns whatever
        /// the engine holds.
        /// </summary>
        public void SetDynamicFiltration(Guid policyId, int value) =>
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                policy.DynamicFiltration = value;
            });

        public int GetDynamicFiltration(Guid policyId) =>
            this.SafeManagerInvoker<int>(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                return policy.DynamicFiltration;
            });

        public void SetPostQuery(Guid policyId, bool value) =>
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                policy.PostQuery = value;
            });

        public bool GetPostQuery(Guid policyId) =>
            this.SafeManagerInvoker<bool>(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                return policy.PostQuery;
            });

        /// <summary>
        /// Changes the policy that GetCurrentPolicyId and GetPolicyByUserSid fall back to when no
        /// group holds the user.
        /// </summary>
        public void SetDefaultPolicyId(Guid policyId) =>
            this.SafeManagerInvoker(() => _mng.PolicyDefault = policyId);

        /// <summary>
        /// Asks for the count, allocates that many entries and fills them only when the count is
        /// non-zero. The result is a new List the caller may change freely.
        /// </summary>
        public List<LIST_PROCESSES> GetProcesses(Guid policyId)
        {
            LIST_PROCESSES[] processes = this.SafeManagerInvoker<LIST_PROCESSES[]>(() =>
            {
                int count = this._systemProperty.GetCountProcesses(policyId);
                LIST_PROCESSES[] list = new LIST_PROCESSES[count];
                if ((this._systemProperty != null) && (count != 0))
                {
                    this._systemProperty.GetProcesses(policyId, ref count, list);
                }
                return list;
            });
            List<LIST_PROCESSES> result = new List<LIST_PROCESSES>();
            if (processes != null)
            {
                result.AddRange(processes);
            }
            return result;
        }

        /// <summary>
        /// Copies the entries into a System.Array of LIST_PROCESSES, the form the module's
        /// PutProcesses takes, and sends the count with it; an empty array still calls the module.
        /// </summary>
        public void PutProcesses(Guid policyId, LIST_PROCESSES[] listProcesses)
        {
            this.SafeManagerInvoker(() =>
            {
                int count = listProcesses.Length;
                Array list = Array.CreateInstance(typeof(LIST_PROCESSES), count);
                for (int i = 0; i < count; i++)
                {
                    list.SetValue(listProcesses[i], i);
                }
                this._systemProperty.PutProcesses(count, list, policyId);
            });
        }

        /// <summary>
        /// Same count-then-fill read as GetProcesses, for devices.
        /// </summary>
        public List<LIST_DEVICES> GetDevices(Guid policyId)
        {
            LIST_DEVICES[] devices = this.SafeManagerInvoker<LIST_DEVICES[]>(() =>
            {
                int count = this._systemProperty.GetCountDevices(policyId);
                LIST_DEVICES[] list = new LIST_DEVICES[count];
                if ((this._systemProperty != null) && (count != 0))
                {
                    this._systemProperty.GetDevices(policyId, ref count, list);
                }
                return list;
            });
            List<LIST_DEVICES> result = new List<LIST_DEVICES>();
            if (devices != null)
            {
                result.AddRange(devices);
            }
            return result;
        }

        /// <summary>
        /// Does not call the system-property module. It serialises the devices to XML, starts
        /// netpolice_s.exe from the application folder with the runas verb and that XML as one
        /// argument, and returns without waiting for the process.
        /// </summary>
        public void PutDevices(Guid policyId, LIST_DEVICES[] listDevices)
        {
            ProcessStartInfo info = new ProcessStartInfo {
                Verb = "runas",
                FileName = Path.Combine(System.Windows.Forms.Application.StartupPath, "netpolice_s.exe")
            };
            StringBuilder output = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(output);
            writer.WriteStartDocument();
            writer.WriteStartElement("Parameters");
            writer.WriteStartElement("PolicyId");
            // The policy id in the XML comes from AppData.SelectedPolicy, so the target policy
            // must be the selected one before this is called.
            writer.WriteValue(AppData.SelectedPolicy.Id.ToString());
            writer.WriteEndElement();
            foreach (LIST_DEVICES list_devices in listDevices)
            {
                writer.WriteStartElement("Device");
                // Each device becomes a Device element whose access attribute holds the integer
                // value of m_access and whose text is the device name.
                writer.WriteAttributeString("access", ((int)list_devices.m_access).ToString());
                writer.WriteValue(list_devices.m_name);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Flush();
            // UseShellExecute must be true for the runas verb to apply; that verb asks Windows to
            // start the helper elevated.
            info.UseShellExecute = true;
            // The XML is URL-encoded and quoted so that its spaces, quotes and angle brackets
            // travel as a single command-line argument.
            info.Arguments = string.Format("\"{0}\"", HttpUtility.UrlEncode(output.ToString()));
            new Process { StartInfo = info }.Start();
        }

        public void SetSwearStatus(Guid policyId, bool isChecked)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if (!isChecked)
                {
                    policy.AddCategory(this._mng.GetStandartCategories(StandartCategories.cIntoleranceU).ID);
                }
                else
                {
                    policy.RemoveCategory(this._mng.GetStandartCategories(StandartCategories.cIntoleranceU).ID);
                }
            });
        }

        public void SetSocialStatus(Guid policyId, bool isChecked)
        {
            this.SafeManagerInvoker(() =>
            {
                IPolicy policy = this.GetPolicy(policyId);
                if (!isChecked)
                {
                    policy.AddCategory(this._mng.GetStandartCategories(StandartCategories.cSocialNetworks).ID);
                }
                else
                {
                    policy.RemoveCategory(this._mng.GetStandartCategories(StandartCategories.cSocialNetworks).ID);
                }
            });
        }

        /// <summary>
        /// Stop sets SF_STOPPED with no period; every other variant sets SF_STOPPED_PERSEC with the
        /// period chosen in the switch.
        /// </summary>
        public void StopFilter(StopFilterVariant variant)
        {
            int minutes = 0;
            if (variant == StopFilterVariant.Stop)
            {
                this.SafeManagerInvoker(() => _mng.ChangeStatusFilter(StatusFilter.SF_STOPPED, 0.0));
            }
            else
            {
                switch (variant)
                {
                    case StopFilterVariant.H1:
                        minutes = 60;
                        break;

                    case StopFilterVariant.M30:
                        minutes = 30;
                        break;

                    case StopFilterVariant.Shutdown:
                        minutes = STOP_UNTIL_RESET_OPTION;
                        break;
                }
                // A timed stop passes its length as a double: 60 for one hour, 30 for half an
                // hour. Shutdown passes STOP_UNTIL_RESET_OPTION. Any other variant leaves minutes at
                // 0.
                this.SafeManagerInvoker(() => _mng.ChangeStatusFilter(StatusFilter.SF_STOPPED_PERSEC, (double) minutes));
            }
        }

        /// <summary>
        /// Runs a delegate under a lock on _mng. DynamicInvoke wraps whatever the delegate throws
        /// in TargetInvocationException, so the inner exception is examined: access denied, service
        /// disabled or invalid argument become CriticalFilterException, other COM or cast errors
        /// trigger one reconnect and retry, and anything else is rethrown. The outer catches then
        /// wrap each of these in FilterException.
        /// </summary>
        private object BaseSafeManagerInvoker(Delegate method, params object[] args)
        {
            object result;
            // Monitor locks are re-entrant, so nested wrapped calls on the same thread, such as
            // GetAllowedCategories inside FillOtherCategories, do not deadlock; calls from other
            // threads wait.
            lock (_mng) {
                try
                {
                    try
                    {
                        result = method.DynamicInvoke(args);
                    }
                    catch (TargetInvocationException invocationExc)
                    {
                        Exception inner = invocationExc.InnerException;
                        COMException comExc = inner as COMException;
                        if ((comExc != null) &&
                            ((comExc.ErrorCode == E_ACCESSDENIED) ||
                            (comExc.ErrorCode == E_SERVICEDISABLED) ||
                            (comExc.ErrorCode == E_INAVLID_ARG)))
                        {
                            if (args != null)
                            {
                                // The exception receives an empty argument array instead of the
                                // delegate's arguments; a null args is passed on as null.
                                args = new object[0];
                            }
                            // Thrown inside the outer try, so the CriticalFilterException catch
                            // below catches it and rethrows it wrapped in FilterException; callers
                            // find it as the inner exception.
                            throw new CriticalFilterException(inner, args);
                        }
                        if ((inner is COMException) || (inner is InvalidCastException))
                        {
                            // The cached policy came from the old connection, so it is dropped
                            // before reconnecting. The delegate then runs once more, and if that
                            // fails its TargetInvocationException goes to the catch below without
                            // another retry.
                            this._policy = null;
                            this._mng = this.ConnectToManager();
                            result = method.DynamicInvoke(args);
                        }
                        else
                        {
                            // A non-COM failure, such as the InvalidOperationException from a
                            // failed file-group lookup, is rethrown as itself and then wrapped by
                            // the general catch.
                            throw (inner == null) ? invocationExc : inner;
                        }
                    }
                }
                catch (COMException exc)
                {
                    // Handles a COMException raised directly rather than through DynamicInvoke;
                    // the same critical or non-critical split applies, but no retry is tried on
                    // this path.
                    if (args != null)
                    {
                        args = new object[0];
                    }
                    if ((exc.ErrorCode == E_ACCESSDENIED) || 
                        (exc.ErrorCode == E_SERVICEDISABLED) ||
                        (exc.ErrorCode == E_INAVLID_ARG))
                    {
                        throw new CriticalFilterException(exc, args);
                    }
                    throw new FilterException(exc, args);
                }
                catch (CriticalFilterException esDisabled)
                {
                    if (args != null)
                    {
                        args = new object[0];
                    }
                    throw new FilterException(esDisabled, args);
                }
                catch (TargetInvocationException exc3)
                {
                    if (args != null)
                    {
                        args = new object[0];
                    }
                    throw new FilterException(exc3, args);
                }
                catch (Exception exc4)
                {
                    if (args != null)
                    {
                        args = new object[0];
                    }
                    throw new FilterException(exc4, args);
                }
                return result;
            }
        }

        /// <summary>
        /// Typed front for delegates that return nothing; the boxed null result is ignored.
        /// </summary>
        private void SafeManagerInvoker(Action method)
        {
            this.BaseSafeManagerInvoker(method, new object[0]);
        }

        private void SafeManagerInvoker<T>(Action<T> method, T arg)
        {
            this.BaseSafeManagerInvoker(method, new object[] { arg });
        }

        private void SafeManagerInvoker<T1, T2>(Action<T1, T2> method, T1 arg1, T2 arg2)
        {
            this.BaseSafeManagerInvoker(method, new object[] { arg1, arg2 });
        }

        private void SafeManagerInvoker<T1, T2, T3>(Action<T1, T2, T3> method, T1 arg1, T2 arg2, T3 arg3)
        {
            this.BaseSafeManagerInvoker(method, new object[] { arg1, arg2, arg3 });
        }

        /// <summary>
        /// Typed front for value-returning delegates; the boxed result from DynamicInvoke is cast
        /// back to TResult.
        /// </summary>
        private TResult SafeManagerInvoker<TResult>(Func<TResult> method)
        {
            return (TResult)this.BaseSafeManagerInvoker(method, new object[0]);
        }

        private TResult SafeManagerInvoker<TResult, T>(Func<TResult, T> method, T arg)
        {
            return (TResult)this.BaseSafeManagerInvoker(method, new object[] { arg });
        }

        private TResult SafeManagerInvoker<TResult, T1, T2>(Func<TResult, T1, T2> method, T1 arg1, T2 arg2)
        {
            return (TResult)this.BaseSafeManagerInvoker(method, new object[] { arg1, arg2 });
        }

        private TResult SafeManagerInvoker<TResult, T1, T2, T3>(Func<TResult, T1, T2, T3> method, T1 arg1, T2 arg2, T3 arg3)
        {
            return (TResult)this.BaseSafeManagerInvoker(method, new object[] { arg1, arg2, arg3 });
        }

        /// <summary>
        /// Same shape as BaseSafeManagerInvoker but locked on _logs. Only access denied and service
        /// disabled are critical, a CriticalFilterException is rethrown unwrapped, the retry
        /// reconnects only _logs, and the delegate's arguments are kept in the exceptions.
        /// </summary>
        private object BaseSafeLogsInvoker(Delegate method, params object[] args)
        {
            object result;
            lock(_logs) {
                try
                {
                    try
                    {
                        result = method.DynamicInvoke(args);
                    }
                    catch (TargetInvocationException invocationExc)
                    {
                        Exception inner = invocationExc.InnerException;
                        COMException comExc = inner as COMException;
                        if ((comExc != null) &&
                            ((comExc.ErrorCode == E_ACCESSDENIED) ||
                            (comExc.ErrorCode == E_SERVICEDISABLED)))
                        {
                            // Thrown inside the outer try, and the next catch rethrows it as it
                            // is, so log callers see CriticalFilterException directly.
                            throw new CriticalFilterException(inner, args);
                        }
                        if ((inner is COMException) || (inner is InvalidCastException))
                        {
                            this._logs = this.ConnectToLogs();
                            result = method.DynamicInvoke(args);
                        }
                        else
                        {
                            throw inner;
                        }
                    }
                }
                catch (CriticalFilterException)
                {
                    throw;
                }
                catch (TargetInvocationException exc1)
                {
                    // A failed retry lands here, and the FilterException wraps the inner exception
                    // rather than the TargetInvocationException itself.
                    throw new FilterException(exc1.InnerException, args);
                }
                catch (Exception exc2)
                {
                    throw new FilterException(exc2, args);
                }
                return result;
            }
        }

        private void SafeLogsInvoker(Action method)
        {
            this.BaseSafeLogsInvoker(method, new object[0]);
        }

        private TResult SafeLogsInvoker<TResult>(Func<TResult> method)
        {
            return (TResult)this.BaseSafeLogsInvoker(method, new object[0]);
        }

        /// <summary>
        /// Creates a manager and authorises it with the current user's SID and APP_GUID. Any
        /// failure, including the FilterException for a refused authorisation, is rethrown as a
        /// plain Exception whose message is S200402 formatted with the original message, so callers
        /// cannot tell the two apart by type.
        /// </summary>
        public ManagerClass ConnectToManager()
        {
            try
            {
                ManagerClass manager = new ManagerClass();
                if (!manager.Authorize(Fence.Engine.Tools.CurrentUser.Sid, APP_GUID))
                {
                    throw new FilterException(Resources.S200408);
                }
                return manager;
            }
            catch (Exception exception)
            {
                throw new Exception(string.Format(Resources.S200402, exception.Message));
            }
        }

        /// <summary>
        /// A failure to create the logs object becomes a plain Exception whose message is formatted
        /// with S200405.
        /// </summary>
        private FilteringCLI.LogsClass ConnectToLogs()
        {
            try
            {
                return new FilteringCLI.LogsClass();
            }
            catch (Exception exception)
            {
                throw new Exception(string.Format(Resources.S200405, exception.Message));
            }
        }

        /// <summary>
        /// A failure to create the system-property module uses the same S200402 message format as
        /// the manager connection.
        /// </summary>
        private SystemPropertyClass InitSystemPropertyModule()
        {
            try
            {
                return new SystemPropertyClass();
            }
            catch (Exception exception)
            {
                throw new Exception(string.Format(Resources.S200402, exception.Message));
            }
        }
    }
}
