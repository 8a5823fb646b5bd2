// Stands in for the SimpleSOAPClient library: the fault exception the client throws.
using System.Xml.Linq;

namespace SimpleSOAPClient.Exceptions
{
    /// <summary>A SOAP fault raised by <see cref="SimpleSOAPClient.SoapClient"/>.</summary>
    public class SimpleSoapFaultException : FaultException
    {
        public SimpleSoapFaultException(string code, string @string, string actor, XElement detail)
            : base(code, @string, actor, detail) { }
    }
}
