/*
 * Lists user accounts either from an Active Directory domain or from the local machine; the
 * constructor used decides which. GetAccounts hands the work to Engine.Users and turns any failure
 * into a new exception. That exception's message is formatted from a resource string and the
 * original error text.
 */
using System;

namespace Fence.Engine.Entities
{
    public class UsersProvider : ProviderBase
    {




        ProviderType _providerType;

        public ProviderType ProviderType
        {
            get { return _providerType; }
        }


        /// <summary>
        /// With no domain given, this provider lists local accounts.
        /// </summary>
        public UsersProvider(string displayName) : base(displayName) 
        {
            _providerType = ProviderType.LocalAccounts;
        }

        public UsersProvider(string displayName, System.DirectoryServices.ActiveDirectory.Domain domainInfo)  :
            base(displayName, domainInfo)
        {
            _providerType = ProviderType.DomainAccounts;
        }


        public override ReadOnlyAccountCollection GetAccounts()
        {
            ReadOnlyAccountCollection users = null;
            
            // Domain providers query their own domain. On failure, the new message includes the
            // domain name and the inner error text, but the inner exception object is not
            // attached.
            if (_providerType == ProviderType.DomainAccounts)
            {
               
                    try
                    {
                        users = Engine.Users.GetUsersForDomain(_domainInfo);
                    }
                    catch (Exception e)
                    {
                        throw new Exception(String.Format(Properties.Resources.S901909, DomainInfo.Name, e.Message));
                    }

            }
            else
            {

                    // Local listing failures carry only the inner error text in the new message.
                    try
                    {
                        users = Engine.Users.GetLocalUsers();
                    }
                    catch (Exception e)
                    {
                        throw new Exception(String.Format(Properties.Resources.S901910, e.Message));
                    }

            }


            // Returns whatever Engine.Users produced, unchanged.
            return users ;
        }



    }
}
