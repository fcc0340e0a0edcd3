/*
 * Defines an exception for critical filter failures. Its constructors can wrap an inner exception,
 * reusing its message, and can record extra arguments in Data.
 */
using System;

namespace Fence.Engine
{
    internal class CriticalFilterException : Exception
    {
        public CriticalFilterException() { }
        public CriticalFilterException(string message) : base(message) { }
        public CriticalFilterException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// innerException must not be null, because its Message is read to build this exception's
        /// message.
        /// </summary>
        public CriticalFilterException(Exception innerException) : base(innerException.Message, innerException) { }
        public CriticalFilterException(Exception innerException, object[] args) : base(innerException.Message, innerException) 
        {
            // Keys start at Arg1. For example, two args are stored as Arg1 and Arg2, each as its
            // ToString text, so every element must be non-null.
            for (int i = 0; i < args.Length; i++)
            {
                this.Data.Add(string.Format("Arg{0}", i + 1), args[i].ToString());
            }
        }
    }
}
