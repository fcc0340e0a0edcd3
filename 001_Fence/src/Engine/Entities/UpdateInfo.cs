/*
 * Holds an update's client version, critical flag and download link. All three are set once in the
 * constructor and read through virtual properties that subclasses may override.
 */
using System;

namespace Fence.Engine.Entities
{
    public class UpdateInfo
    {
        protected ClientVersion m_nVersion;
        protected Boolean       m_bIsCritical;
        protected String        m_sDownloadLink;

        public virtual ClientVersion Version
        {
            get { return m_nVersion; }
        }

        public virtual Boolean IsCritical
        {
            get { return m_bIsCritical; }
        }

        public virtual String DownloadLink
        {
            get { return m_sDownloadLink; }
        }
        
        /// <summary>
        /// Each access builds a new instance with an unknown version, no critical flag and an empty
        /// link. Compare it by its fields, not by reference.
        /// </summary>
        public static UpdateInfo Empty
        {
            get { return new UpdateInfo(ClientVersion.Unknown, false, string.Empty); }
        }

        public UpdateInfo(ClientVersion Version, Boolean IsCritical, String DownloadLink)
        {
            m_nVersion = Version;
            m_bIsCritical = IsCritical;
            m_sDownloadLink = DownloadLink;
        }
    }
}
