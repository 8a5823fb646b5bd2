// Stands in for the SimpleSOAPClient library: a SOAP fault returned by the service.
using System;
using System.Xml.Linq;

namespace SimpleSOAPClient.Exceptions
{
    /// <summary>
    /// The service answered with a SOAP 1.1 Fault; its parts are kept as they came.
    /// </summary>
    public class FaultException : SoapClientException
    {
        public FaultException(string code, string @string, string actor, XElement detail)
            : base($"SOAP fault {code}: {@string}")
        {
            Code = code;
            String = @string;
            Actor = actor;
            Detail = detail;
        }

        /// <summary>The faultcode text, for example "soap:Client".</summary>
        public string Code { get; }

        /// <summary>The faultstring text.</summary>
        public string String { get; }

        /// <summary>The faultactor text, if any.</summary>
        public string Actor { get; }

        /// <summary>The detail element, if any.</summary>
        public XElement Detail { get; }
    }
}
