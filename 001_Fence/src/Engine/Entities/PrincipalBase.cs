using System.Security.Principal;

namespace Fence.Engine.Entities
{
    /// <summary>
    /// An account from one of the user providers: a local user or a domain user.
    /// </summary>
    public abstract class PrincipalBase
    {
        private string _accountName;
        private string _domainName;
        private string _sid;
        private bool _disabled;
        private int _id;

        protected PrincipalBase(string accountName)
        {
            _accountName = accountName;
        }

        public string AccountName
        {
            get { return _accountName; }
        }

        /// <summary>
        /// "DOMAIN\account" for a domain account, the bare account name otherwise.
        /// </summary>
        public string DisplayName
        {
            get
            {
                if (string.IsNullOrEmpty(_domainName))
                {
                    return _accountName;
                }
                return _domainName + "\\" + _accountName;
            }
        }

        public string DomainName
        {
            get { return _domainName; }
            set { _domainName = value; }
        }

        /// <summary>
        /// The account's SID as text ("S-1-5-21-..."); accounts are matched by it.
        /// </summary>
        public string SID
        {
            get { return _sid; }
            set { _sid = value; }
        }

        public bool Disabled
        {
            get { return _disabled; }
            set { _disabled = value; }
        }

        /// <summary>
        /// The filter's id for the account inside a group, set when the group is loaded or saved.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Converts a binary SID, as the directory stores it, to its text form.
        /// </summary>
        public static string GetSIDAsString(byte[] sid)
        {
            return new SecurityIdentifier(sid, 0).Value;
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
