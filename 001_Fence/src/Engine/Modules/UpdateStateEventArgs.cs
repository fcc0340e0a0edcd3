/*
 * Carries the state of an update to event handlers: either a plain state change, or download
 * progress as byte counts.
 */
using System;
using Fence.Engine.Entities;

namespace Fence.Engine.Modules
{
    public class UpdateStateEventArgs : EventArgs
    {
        #region Private Fields
        /// <summary>
        /// The fields are protected and exposed only through virtual getters, so subclasses can set
        /// or override them.
        /// </summary>
        protected UpdateInfo _update;
        protected UpdateState _state;
        protected int _downloaded;
        protected int _filesize;
        #endregion

        #region Virtual Props
        public virtual UpdateInfo Update
        {
            get { return _update; }
        }
        public virtual UpdateState State
        {
            get { return _state; }
        }
        public virtual int DownloadedBytes
        {
            get { return _downloaded; }
        }
        public virtual int FileSize
        {
            get { return _filesize; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// DownloadedBytes and FileSize stay 0 with this constructor.
        /// </summary>
        public UpdateStateEventArgs(UpdateInfo Update, UpdateState State)
        {
            _update = Update;
            _state = State;
        }

        /// <summary>
        /// The state is always Downloading here. The byte counts are int, so this form suits files
        /// under about 2 GB.
        /// </summary>
        public UpdateStateEventArgs(UpdateInfo Update, int DownloadedBytes, int FileSize)
        {
            _update = Update;
            _state = UpdateState.Downloading;
            _downloaded = DownloadedBytes;
            _filesize = FileSize;
        }
        #endregion
    }
}
