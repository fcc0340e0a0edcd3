// Stands in for the filter engine (FilteringCLI): groups, file types, extensions, categories,
// ports and users, and the enumerators over them. Groups, file types and extensions are live
// handles by id; categories, ports and users are read once. An enumerator is a snapshot taken
// when it is made.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace FilteringCLI
{
    internal sealed class Snapshot : IEnumPolicy, IEnumGroups, IEnumUsers, IEnumCategories, IEnumFileTypes, IEnumExtension, IEnumServicePorts
    {
        private readonly List<object> _items;
        private int _next;

        internal Snapshot(IEnumerable<object> items)
        {
            _items = items.ToList();
        }

        /// <summary>
        /// The next item, or null at the end.
        /// </summary>
        private object Next()
        {
            return (_next < _items.Count) ? _items[_next++] : null;
        }

        IPolicy IEnumPolicy.Next()
        {
            return (IPolicy)Next();
        }

        IGroup IEnumGroups.Next()
        {
            return (IGroup)Next();
        }

        IUser IEnumUsers.Next()
        {
            return (IUser)Next();
        }

        ICategory IEnumCategories.Next()
        {
            return (ICategory)Next();
        }

        IFileTypes IEnumFileTypes.Next()
        {
            return (IFileTypes)Next();
        }

        IExtension IEnumExtension.Next()
        {
            return (IExtension)Next();
        }

        IServicePorts IEnumServicePorts.Next()
        {
            return (IServicePorts)Next();
        }
    }

    internal sealed class CategoryItem : ICategory
    {
        internal CategoryItem(XElement e)
        {
            ID = Store.Int(e, "ID");
            GUID = Store.Int(e, "GUID");
            Name = Store.Text(e, "Name");
        }

        public int ID { get; private set; }

        public int GUID { get; private set; }

        public string Name { get; private set; }
    }

    internal sealed class ServicePortItem : IServicePorts
    {
        internal ServicePortItem(XElement e)
        {
            ID = Store.Int(e, "ID");
            Name = Store.Text(e, "Name");
            Description = Store.Text(e, "Description");
        }

        public int ID { get; private set; }

        public string Name { get; private set; }

        public string Description { get; private set; }
    }

    internal sealed class UserItem : IUser
    {
        internal UserItem(XElement e)
        {
            ID = Store.Int(e, "ID");
            SID = Store.Text(e, "SID");
        }

        public int ID { get; private set; }

        public string SID { get; private set; }
    }

    internal sealed class ExtensionHandle : IExtension
    {
        internal ExtensionHandle(int id)
        {
            ID = id;
        }

        public int ID { get; private set; }

        public string Name
        {
            get { return Store.Read(root => Store.Text(Store.FindExtension(root, ID), "Name")); }
            set { Set("Name", value); }
        }

        public string Description
        {
            get { return Store.Read(root => Store.Text(Store.FindExtension(root, ID), "Description")); }
            set { Set("Description", value); }
        }

        private void Set(string name, string value)
        {
            if (value == null)
            {
                throw Store.Invalid("Пустое значение.");
            }
            Store.Change(root => Store.FindExtension(root, ID).SetAttributeValue(name, value));
        }
    }

    internal sealed class FileTypesHandle : IFileTypes
    {
        internal FileTypesHandle(int id)
        {
            ID = id;
        }

        public int ID { get; private set; }

        public string Name
        {
            get
            {
                return Store.Read(root => Store.Text(Store.FindFileTypes(root, ID), "Name"));
            }
            set
            {
                if (value == null)
                {
                    throw Store.Invalid("Пустое имя.");
                }
                Store.Change(root => Store.FindFileTypes(root, ID).SetAttributeValue("Name", value));
            }
        }

        /// <summary>
        /// A new extension is in no policy's allowed list, so every policy blocks it.
        /// </summary>
        public IExtension AddExtension(string ext, string description)
        {
            if (string.IsNullOrEmpty(ext))
            {
                throw Store.Invalid("Пустое расширение.");
            }
            return Store.Change(root =>
            {
                XElement types = Store.FindFileTypes(root, ID);
                int id = Store.NewId(root);
                types.Add(new XElement("Extension",
                    new XAttribute("ID", id),
                    new XAttribute("Name", ext),
                    new XAttribute("Description", description ?? string.Empty)));
                return new ExtensionHandle(id);
            });
        }

        public void RemoveExtensionFromFileTypes(int extId)
        {
            Store.Change(root =>
            {
                XElement types = Store.FindFileTypes(root, ID);
                Store.FindById(types.Elements("Extension"), extId, "расширение").Remove();
                foreach (XElement policy in root.Element("Policies").Elements("Policy"))
                {
                    Store.RemoveFromSet(policy, "Extension", extId);
                }
            });
        }

        public IEnumExtension EnumerateExtension()
        {
            return Store.Read(root => new Snapshot(Store.FindFileTypes(root, ID).Elements("Extension")
                .Select(e => (object)new ExtensionHandle(Store.Int(e, "ID")))));
        }
    }

    internal sealed class GroupHandle : IGroup
    {
        internal GroupHandle(int id)
        {
            ID = id;
        }

        public int ID { get; private set; }

        public string Name
        {
            get
            {
                return Store.Read(root => Store.Text(Store.FindGroup(root, ID), "Name"));
            }
            set
            {
                if (value == null)
                {
                    throw Store.Invalid("Пустое имя группы.");
                }
                Store.Change(root => Store.FindGroup(root, ID).SetAttributeValue("Name", value));
            }
        }

        public IPolicy Policy
        {
            get { return new PolicyHandle(Store.Read(root => new Guid(Store.Text(Store.FindGroup(root, ID), "Policy")))); }
        }

        /// <summary>
        /// Returns the engine's user id; a SID already in the group keeps its id.
        /// </summary>
        public int AddUser(string sid, string accountName)
        {
            if (string.IsNullOrEmpty(sid))
            {
                throw Store.Invalid("Пустой SID.");
            }
            return Store.Change(root =>
            {
                XElement group = Store.FindGroup(root, ID);
                XElement user = group.Elements("User").FirstOrDefault(u => Store.Text(u, "SID") == sid);
                if (user != null)
                {
                    return Store.Int(user, "ID");
                }
                int id = Store.NewId(root);
                group.Add(new XElement("User",
                    new XAttribute("ID", id),
                    new XAttribute("SID", sid),
                    new XAttribute("AccountName", accountName ?? string.Empty)));
                return id;
            });
        }

        public void RemoveUser(int userId)
        {
            Store.Change(root => Store.FindById(Store.FindGroup(root, ID).Elements("User"), userId, "пользователь").Remove());
        }

        public void SetPolicy(Guid policyId)
        {
            Store.Change(root =>
            {
                Store.FindPolicy(root, policyId);
                Store.FindGroup(root, ID).SetAttributeValue("Policy", policyId.ToString());
            });
        }

        public IEnumUsers EnumerateUsers()
        {
            return Store.Read(root => new Snapshot(Store.FindGroup(root, ID).Elements("User")
                .Select(u => (object)new UserItem(u))));
        }
    }
}
