using System;
using System.Collections.Generic;

namespace Fence.Engine.Entities
{
    /// <summary>
    /// A policy's list of hosts, edited in memory and written to the filter by Commit.
    /// </summary>
    public abstract class HostList
    {
        private List<HostListItem> _allHosts = new List<HostListItem>();
        private List<HostListItem> _backup = new List<HostListItem>();
        private DbObjectEditStatus _status = DbObjectEditStatus.New;

        /// <summary>
        /// Raised by AddHost and RemoveHost.
        /// </summary>
        public event EventHandler HostListChanged;

        public List<HostListItem> AllHosts
        {
            get { return _allHosts; }
        }

        /// <summary>
        /// Changed when the list must be written on Commit; the filter resets it to None.
        /// </summary>
        public DbObjectEditStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Host names are compared without regard to case.
        /// </summary>
        public bool HostExist(string host)
        {
            return _allHosts.Exists(item => string.Equals(item.Host, host, StringComparison.OrdinalIgnoreCase));
        }

        public void AddHost(string host)
        {
            _allHosts.Add(new HostListItem(host));
            _status = DbObjectEditStatus.Changed;
            OnHostListChanged();
        }

        /// <summary>
        /// Removes every entry for the host.
        /// </summary>
        public void RemoveHost(string host)
        {
            _allHosts.RemoveAll(item => string.Equals(item.Host, host, StringComparison.OrdinalIgnoreCase));
            _status = DbObjectEditStatus.Changed;
            OnHostListChanged();
        }

        /// <summary>
        /// Keeps a copy of the entries as the last saved list.
        /// </summary>
        public void Backup()
        {
            _backup = new List<HostListItem>(_allHosts);
        }

        /// <summary>
        /// The derived lists write themselves to the filter first; this makes the result the saved
        /// list and raises no event.
        /// </summary>
        public virtual void Commit()
        {
            Backup();
        }

        private void OnHostListChanged()
        {
            if (HostListChanged != null)
            {
                HostListChanged(this, EventArgs.Empty);
            }
        }
    }
}
