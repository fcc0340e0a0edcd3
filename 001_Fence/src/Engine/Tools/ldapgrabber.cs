using System;
using System.DirectoryServices.ActiveDirectory;

namespace Fence.Engine.Tools
{
    /// <summary>
    /// Active Directory look-ups for the users providers.
    /// </summary>
    public static class ldapgrabber
    {
        /// <summary>
        /// The domains of the forest the computer belongs to. Outside a domain this throws one of
        /// the Active Directory exceptions that Users.GetProviders catches.
        /// </summary>
        public static DomainCollection GetDomains()
        {
            try
            {
                return Forest.GetCurrentForest().Domains;
            }
            catch (NotImplementedException ex)
            {
                // Mono has no Active Directory client: report it as no reachable directory
                // server, the one Active Directory exception Mono can create.
                throw new ActiveDirectoryServerDownException("Служба каталогов недоступна.", ex);
            }
        }
    }
}
