using System;
using System.Threading;

namespace Fence.Engine.Modules
{
    /// <summary>
    /// Reports a local event (wrong password, filter stopped, ...) to the server when the user has
    /// turned its notice on.
    /// </summary>
    public interface IEventSender
    {
        /// <summary>
        /// The wait handle that signals the event.
        /// </summary>
        WaitHandle Event { get; set; }

        Guid EventId { get; set; }

        string Message { get; set; }

        /// <summary>
        /// Whether the notice is turned on.
        /// </summary>
        bool IsSenderActive { get; set; }

        void Send();

        void Send(string message);

        void Send(Guid eventId);

        void Send(Guid eventId, string message);
    }
}
