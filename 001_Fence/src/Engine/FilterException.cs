/*
 * An exception for filter errors, built the same way as CriticalFilterException. It can wrap an
 * inner exception, reusing its message, and store extra arguments as Arg1, Arg2 and so on in Data.
 */
using System;

namespace Fence.Engine
{
    internal class FilterException : Exception
    {
        public FilterException() { }
        public FilterException(string message) : base(message) { }
        public FilterException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// innerException must not be null, because its Message is read.
        /// </summary>
        public FilterException(Exception innerException) : base(innerException.Message, innerException) { }
        public FilterException(Exception innerException, object[] args) : base(innerException.Message, innerException) 
        {
            for (int i = 0; i < args.Length; i++)
            {
                this.Data.Add(string.Format("Arg{0}", i + 1), args[i].ToString());
            }
        }
    }
}
