// Stands in for the SimpleSOAPClient library: XML namespaces of the SOAP envelope.
namespace SimpleSOAPClient.Models
{
    internal static class Constant
    {
        /// <summary>SOAP 1.1 envelope namespace.</summary>
        public const string Soap11EnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
    }
}
