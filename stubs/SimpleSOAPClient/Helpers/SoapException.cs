// Stands in for the SimpleSOAPClient library: the fault exception with its code and detail as text.
using System.Linq;
using System.Xml.Linq;
using SimpleSOAPClient.Exceptions;

namespace SimpleSOAPClient.Helpers
{
    /// <summary>
    /// The exception <see cref="SimpleSOAPClient.SoapClient"/> throws for a SOAP fault. Besides the
    /// parts of <see cref="FaultException"/> it gives the fault code without its prefix
    /// ("Client", "Server", ...) and the detail's content as XML text.
    /// </summary>
    public class SoapException : SimpleSoapFaultException
    {
        public SoapException(string code, string @string, string actor, XElement detail)
            : base(code, @string, actor, detail)
        {
            var localCode = code ?? string.Empty;
            var colon = localCode.IndexOf(':');
            FaultCode = colon >= 0 ? localCode.Substring(colon + 1) : localCode;
            Detail = detail == null ? null : string.Concat(detail.Nodes().Select(n => n.ToString()));
        }

        /// <summary>The fault code without its namespace prefix.</summary>
        public string FaultCode { get; }

        /// <summary>The XML inside the detail element, or null without detail.</summary>
        public new string Detail { get; }
    }
}
