using System.Security.AccessControl;
using System.Security.Principal;

namespace Fence.Engine.Tools
{
    /// <summary>
    /// Access rights for the named events the client shares with the filter service and with
    /// other sessions.
    /// </summary>
    public static class EventSecurity
    {
        /// <summary>
        /// Lets everyone (the World SID) wait on and set the event, whichever account created it.
        /// </summary>
        public static EventWaitHandleSecurity Get()
        {
            EventWaitHandleSecurity security = new EventWaitHandleSecurity();
            security.AddAccessRule(new EventWaitHandleAccessRule(
                new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                EventWaitHandleRights.Modify | EventWaitHandleRights.Synchronize,
                AccessControlType.Allow));
            return security;
        }
    }
}
