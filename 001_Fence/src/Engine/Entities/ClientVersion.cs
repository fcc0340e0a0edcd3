using System;

namespace Fence.Engine.Entities
{
    /// <summary>
    /// A product version packed into one int, as the filter engine reports it and the server
    /// receives it (v=): major in bits 24-31, minor in bits 16-23, build in bits 0-15. For
    /// example 2.1.15 is 0x0201000F.
    /// </summary>
    public struct ClientVersion : IEquatable<ClientVersion>, IComparable<ClientVersion>
    {
        /// <summary>
        /// Not read yet (0).
        /// </summary>
        public static readonly ClientVersion Empty = new ClientVersion(0);

        /// <summary>
        /// No version known (-1), as in an empty update record.
        /// </summary>
        public static readonly ClientVersion Unknown = new ClientVersion(-1);

        private readonly int _rawValue;

        public ClientVersion(int rawValue)
        {
            _rawValue = rawValue;
        }

        /// <summary>
        /// The version of this client program, from its assembly version (major.minor.build).
        /// </summary>
        public static ClientVersion DisplayVersion
        {
            get
            {
                Version version = typeof(ClientVersion).Assembly.GetName().Version;
                return new ClientVersion((version.Major << 24) | (version.Minor << 16) | (version.Build & 0xFFFF));
            }
        }

        /// <summary>
        /// The packed value, as stored in the local database and sent to the server.
        /// </summary>
        public int RawValue
        {
            get { return _rawValue; }
        }

        public static explicit operator ClientVersion(int rawValue)
        {
            return new ClientVersion(rawValue);
        }

        public static explicit operator int(ClientVersion version)
        {
            return version._rawValue;
        }

        public static bool operator ==(ClientVersion left, ClientVersion right)
        {
            return left._rawValue == right._rawValue;
        }

        public static bool operator !=(ClientVersion left, ClientVersion right)
        {
            return left._rawValue != right._rawValue;
        }

        public bool Equals(ClientVersion other)
        {
            return _rawValue == other._rawValue;
        }

        /// <summary>
        /// Orders by the packed value, so a later version is greater and Unknown is below every
        /// real version.
        /// </summary>
        public int CompareTo(ClientVersion other)
        {
            return _rawValue.CompareTo(other._rawValue);
        }

        public override bool Equals(object obj)
        {
            return (obj is ClientVersion) && Equals((ClientVersion)obj);
        }

        public override int GetHashCode()
        {
            return _rawValue;
        }

        /// <summary>
        /// "major.minor.build", for example "2.1.15".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}", (_rawValue >> 24) & 0xFF, (_rawValue >> 16) & 0xFF, _rawValue & 0xFFFF);
        }
    }
}
