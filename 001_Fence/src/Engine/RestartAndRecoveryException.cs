/*
 * An internal exception type with the same four constructor forms, each forwarding to the base
 * Exception.
 */
using System;

namespace Fence.Engine {
  internal class RestartAndRecoveryException : Exception {
    public RestartAndRecoveryException() { }
    public RestartAndRecoveryException(string message) : base(message) { }
    public RestartAndRecoveryException(string message, Exception innerException) : base(message, innerException) { }
    /// <summary>
    /// Copies the inner exception's message as its own while keeping the original as
    /// InnerException.
    /// </summary>
    public RestartAndRecoveryException(Exception innerException) : base(innerException.Message, innerException) { }
  }

}
