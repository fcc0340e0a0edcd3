using System;
using System.Security.Principal;

namespace Fence.Engine.Tools
{
    /// <summary>
    /// The security identifier of the user running the client.
    /// </summary>
    public static class CurrentUser
    {
        public static string Sid
        {
            get
            {
                WindowsIdentity identity = WindowsIdentity.GetCurrent();
                try
                {
                    return identity.User.Value;
                }
                catch (NotImplementedException)
                {
                    // Mono has no Windows SIDs; its token is the Unix user id, mapped the usual way
                    // for Unix users.
                    return "S-1-22-1-" + identity.Token.ToInt64();
                }
            }
        }
    }
}
