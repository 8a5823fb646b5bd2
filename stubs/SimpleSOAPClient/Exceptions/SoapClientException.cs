// Stands in for the SimpleSOAPClient library: base of the client's exceptions.
using System;

namespace SimpleSOAPClient.Exceptions
{
    /// <summary>
    /// A SOAP call failed. Transport failures arrive wrapped in this type with the original
    /// exception as <see cref="Exception.InnerException"/>.
    /// </summary>
    public class SoapClientException : Exception
    {
        public SoapClientException(string message) : base(message) { }

        public SoapClientException(string message, Exception innerException) : base(message, innerException) { }
    }
}
