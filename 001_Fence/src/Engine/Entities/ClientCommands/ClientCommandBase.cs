using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Fence.Engine.Entities.ClientCommands
{
    /// <summary>
    /// A command the server sends to the client; each kind reads and writes its own XML element.
    /// </summary>
    public abstract class ClientCommandBase : IXmlSerializable
    {
        /// <see cref="IXmlSerializable.GetSchema" />
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the command from the element the reader is on.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            OnReadXml(reader);
        }

        /// <see cref="IXmlSerializable.WriteXml" />
        public void WriteXml(XmlWriter writer)
        {
            OnWriteXml(writer);
        }

        protected abstract void OnReadXml(XmlReader reader);

        protected abstract void OnWriteXml(XmlWriter writer);
    }
}
