/*
 * Carries a popup's header text and message body as a client command, and maps both strings to and
 * from the XML attributes headerText and message through the base class's read and write hooks.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Fence.Engine.Entities.ClientCommands
{
    /// <summary>
    /// Всплывающее сообщение
    /// </summary>
    public sealed class PopupMessage : ClientCommandBase
    {
        #region Поля
        private string _headerText;
        private string _message;
        #endregion

        #region Свойства

        /// <summary>
        /// Заголовок сообщения
        /// </summary>
        public string HeaderText
        {
            get { return _headerText; }
            set { _headerText = value; }
        }

        /// <summary>
        /// Сообщение
        /// </summary>
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }
        #endregion

        #region Методы

        /// <see cref="ClientCommandBase.OnReadXml" />
        protected override void OnReadXml(XmlReader reader)
        {
            // XmlReader.GetAttribute returns null for an absent attribute, so an element lacking
            // headerText or message leaves that field null.
            _headerText = reader.GetAttribute("headerText");
            _message = reader.GetAttribute("message");
        }

        /// <see cref="ClientCommandBase.OnWriteXml" />
        protected override void OnWriteXml(XmlWriter writer)
        {
            // These attribute names must match the ones read in OnReadXml so a written command
            // reads back unchanged.
            writer.WriteAttributeString("headerText", _headerText);
            writer.WriteAttributeString("message", _message);
        }
        #endregion
    }
}
