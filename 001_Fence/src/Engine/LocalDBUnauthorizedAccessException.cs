/*
 * An internal exception type whose constructors pass their message and inner exception straight to
 * the base Exception.
 */
using System;

namespace Fence.Engine {
  internal class LocalDBUnauthorizedAccessException : Exception {
    public LocalDBUnauthorizedAccessException() { }
    public LocalDBUnauthorizedAccessException(string message) : base(message) { }
    public LocalDBUnauthorizedAccessException(string message, Exception innerException) : base(message, innerException) { }
    /// <summary>
    /// Takes the message from the wrapped exception, so both report the same text.
    /// </summary>
    public LocalDBUnauthorizedAccessException(Exception innerException) : base(innerException.Message, innerException) { }
  }

}
