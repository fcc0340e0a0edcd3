/*
 * Declares the abstract account provider, which keeps a display name and an optional Active
 * Directory domain and leaves account listing to subclasses. Also declares a mutable collection of
 * providers and a read-only wrapper over it.
 */
using System.Collections.ObjectModel;

namespace Fence.Engine.Entities
{
    public abstract class ProviderBase 
    {
        protected string _displayName;
        protected System.DirectoryServices.ActiveDirectory.Domain _domainInfo;

        public string DisplayName
        {
            get { return _displayName; }
        }

        public System.DirectoryServices.ActiveDirectory.Domain DomainInfo
        {
            get { return _domainInfo; }
        }

        /// <summary>
        /// Leaves the domain null, so DomainInfo returns null for providers built this way.
        /// </summary>
        protected ProviderBase(string displayName)
        {
            _displayName = displayName;

        }
        protected ProviderBase(string displayName, System.DirectoryServices.ActiveDirectory.Domain domainInfo)
        {
            _displayName = displayName;
            _domainInfo = domainInfo;
           
        }

        public abstract ReadOnlyAccountCollection GetAccounts();


        /// <summary>
        /// Returns the display name, so a provider shows as its name wherever it is converted to
        /// text.
        /// </summary>
        public override string ToString()
        {
            return _displayName;
        }
    }

    
    public class ProviderCollection : System.Collections.ObjectModel.Collection<ProviderBase>
    {
     
    }

    public class ReadOnlyProviderCollection : ReadOnlyCollection<ProviderBase>
    {
        /// <summary>
        /// Wraps the given collection rather than copying it, so later changes to that collection
        /// show through this view.
        /// </summary>
        public ReadOnlyProviderCollection(ProviderCollection collection) : base(collection) { }
    }
}
