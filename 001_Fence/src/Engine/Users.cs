/*
 * Lists user accounts for selection: local accounts come from WMI and domain accounts come from
 * Active Directory over LDAP. GetProviders returns one provider for local users plus one for each
 * domain it can find. GetUsersForDomain and GetLocalUsers build UserInfo entries with name, SID
 * and disabled flag. Results are kept in static fields for the life of the process, so after the
 * first successful call later calls return the same list without querying, and accounts added
 * afterwards are not seen.
 */
using System;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Text;
using Fence.Engine.Entities;
using Fence.Properties;
using System.Management;
using Fence.Engine.Tools;
using System.Collections.Generic;

namespace Fence.Engine
{
    /// <summary>
    /// Статический класс взаимодействия с пользователями и группами
    /// в AD и на локальном компьютере.
    /// </summary>
	public static class Users
    {
        /// <summary>
        /// Null means not fetched yet; the domain cache stays null when the lookup fails, so the
        /// next call tries again.
        /// </summary>
        private static DomainCollection _CACHE_DOMAINS = null;
        private static AccountCollection _CACHE_LOCAL_USERS = null;
        private static Dictionary<string, AccountCollection> _CACHE_DOMAIN_USERS = null;

        /// <summary>
        /// Возвращает коллекцию провайдеров, поддерживаемых модулем
        /// по работе с пользователями.
        /// </summary>
        /// <returns>Коллекция провайдеров.</returns>
        public static ReadOnlyProviderCollection GetProviders ()
        {
            /* Поддерживаемые провайдеры:
             * Пользователи (<получения локальных учетных записей>)
             * <Учетные записи в домене {0}> - {0} - имя домена
             */

            ProviderCollection ServiceList = new ProviderCollection ();

            // Провайдер "Пользователи"
            ServiceList.Add (new UsersProvider(Fence.Properties.Resources.S901907));

            // Попытка запросить все домены, в которых находится компьютер.
            // При неудаче (как правило, при запуске на локальном ПК или в режиме
            // тестирования), ссылка будет на NULL
            DomainCollection dc = null;
            if ( _CACHE_DOMAINS != null)
            {
                dc = _CACHE_DOMAINS;
            }
            else
            {
                // Failures of the three caught directory exception types leave dc null, so only
                // the local users provider is returned; other exception types reach the caller.
                try { dc = _CACHE_DOMAINS = ldapgrabber.GetDomains (); }
                catch (ActiveDirectoryOperationException) { /* no-op */ }
                catch (ActiveDirectoryServerDownException) { /* no-op */ }
                catch (ActiveDirectoryObjectNotFoundException) { /* no-op */ }
            }

            // Добавим в список провайдеров провайдеры для получения учетных записей
            // домена
            if (dc != null)
            {
                // If enumerating the domains fails partway, the providers already added are kept
                // and returned.
                try
                {
                    foreach (Domain domain in dc)
                    {
                        ServiceList.Add(new UsersProvider(string.Format(Resources.S901912, domain.Name), domain));
                    }
                }
                catch (ActiveDirectoryOperationException) { /* no-op */ }
                catch (ActiveDirectoryServerDownException) { /* no-op */ }
                catch (DirectoryServicesCOMException) { /* no-op */ }
            }

            return new ReadOnlyProviderCollection(ServiceList);
        }

        /// <summary>
        /// Получает коллекцию пользователей текущего домена.
        /// </summary>
        /// <param name="DomainInfo">Домен.</param>
        /// <returns>Коллекция пользователей домена.</returns>
        public static ReadOnlyAccountCollection GetUsersForDomain(Domain DomainInfo)
        {
            AccountCollection UserList = null;
            // The per-domain cache is created on first use and keyed by domain name.
            if (_CACHE_DOMAIN_USERS == null)
            {
                _CACHE_DOMAIN_USERS = new Dictionary<string,AccountCollection>();
            }
            if ( _CACHE_DOMAIN_USERS.ContainsKey (DomainInfo.Name))
            {
                if (!_CACHE_DOMAIN_USERS.TryGetValue(DomainInfo.Name, out UserList))
                    throw new InvalidOperationException(Resources.S901908);
            }
            else
            {
                 UserList = new AccountCollection();
                StringBuilder qsb = new StringBuilder();
                string[] ssn = DomainInfo.Name.Split(new char[] { '.' });
                qsb.Append("LDAP://");

                for (int i = 0; i < ssn.Length; ++i)
                {
                    qsb.AppendFormat("{0}DC={1}", i == 0 ? string.Empty : ",", ssn[i]); ;
                }

                DirectorySearcher AgentSearcher = new DirectorySearcher();
                // Setting a page size turns on paged search, so results come back in pages of 1000
                // instead of stopping at the server's size limit.
                AgentSearcher.PageSize = 1000;
                AgentSearcher.SearchRoot = new DirectoryEntry(qsb.ToString());
                // Requiring objectCategory=person leaves out computer accounts, which also have
                // objectClass=user.
                AgentSearcher.Filter = "(&(objectCategory=person)(objectClass=user))";
                AgentSearcher.PropertiesToLoad.Add("sAMAccountName");
                AgentSearcher.PropertiesToLoad.Add("objectSid");
                AgentSearcher.PropertiesToLoad.Add("userAccountControl");

                SearchResultCollection results = AgentSearcher.FindAll();
                foreach (SearchResult sr in results)
                {
                    DirectoryEntry de = sr.GetDirectoryEntry();
                    UserInfo ui = new UserInfo((string)de.Properties["sAMAccountName"].Value);
                    ui.DomainName = DomainInfo.Name;
                    ui.SID = PrincipalBase.GetSIDAsString((byte[])de.Properties["objectSid"].Value);
                    // Bit 2 of userAccountControl is the account-disabled flag: 514 (512+2) gives
                    // Disabled true, and 512 gives false.
                    ui.Disabled = (((int)de.Properties["userAccountControl"].Value & 2)==0)?false:true;
                    UserList.Add(ui);
                }
                // The domain is cached only after the whole search finishes; if FindAll or a cast
                // throws, nothing is cached and the exception reaches the caller.
                _CACHE_DOMAIN_USERS.Add(DomainInfo.Name, UserList);
            }
            
            // Filling collection
            return new ReadOnlyAccountCollection(UserList);
        }

        /// <summary>
        /// Получает список локальных пользователей.
        /// </summary>
        /// <returns>Коллекция пользователей.</returns>
        public static ReadOnlyAccountCollection GetLocalUsers ()
        {
            // using ROOT\CIMV2; Win32_UserAccount
            AccountCollection UserList = null;
            if (_CACHE_LOCAL_USERS != null)
            {
                UserList = _CACHE_LOCAL_USERS;
            }
            else
            {
                UserList = new AccountCollection();
                try
                {
                SelectQuery query = new SelectQuery();
                // Filtering on Domain equal to the machine name keeps only accounts local to this
                // computer and leaves out domain accounts.
                query.QueryString = string.Format("select Name, Disabled, SID from Win32_UserAccount where Domain='{0}'", Environment.MachineName);
                    using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
                    {
                        Console.WriteLine("User Accounts");
                        Console.WriteLine();

                        foreach (ManagementObject account in searcher.Get())
                        {
                            var user = new UserInfo((string)account["Name"]);
                            user.SID = (string)account["SID"];
                            user.Disabled = (bool)account["Disabled"];
                            UserList.Add(user);
                        }
                    }
                    // The list is cached only after a full successful query. Any exception is
                    // caught, and the list built so far is returned uncached, so the next call
                    // queries again.
                    _CACHE_LOCAL_USERS = UserList;
                }
                catch (Exception) { /* no-op */ }
            }
            // Filling collection
            return new ReadOnlyAccountCollection(UserList);
        }
    }
}
