/*
 * Defines an application exception for backend failures that can mark the error as temporary;
 * constructors without the isTemporaryError argument leave IsTemporaryError false.
 */
using System;

namespace BrivoLio
{
    public class BackendException : ApplicationException
    {
        public BackendException() { }
        public BackendException(string message) : base(message) { }
        public BackendException(string message, Exception innerException) : base(message, innerException) { }
        public BackendException(string message, bool isTemporaryError) : base(message)
        {
            IsTemporaryError = isTemporaryError;
        }
        public BackendException(string message, bool isTemporaryError, Exception innerException) : base(message, innerException)
        {
            IsTemporaryError = isTemporaryError;
        }
        /// <summary>
        /// Set only by the constructors and read-only afterwards.
        /// </summary>
        public bool IsTemporaryError { get; }
    }    
}
