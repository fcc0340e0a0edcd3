/*
 * Carries a header and a message text as event data. Both are set once in the constructor and only
 * have getters, so a handler cannot replace them through these properties.
 */
using System;

namespace Fence.Engine
{
    public class ServerMessageEventArgs : System.EventArgs
    {
        string _header;
        string _message;
        public string Header
        {
            get
            {
                return this._header;
            }
        }

        public string Message
        {
            get
            {
                return this._message;
            }
        }

        #region Constructor
        public ServerMessageEventArgs(string header, string message)
        {
            _header = header;
            _message = message;
        }
        #endregion
    }
}
