// Stands in for the SimpleSOAPClient library: base of the generated SOAP header classes.
namespace SimpleSOAPClient.Models
{
    /// <summary>
    /// Base class of the generated header blocks. A header is written by XmlSerializer under its
    /// own XmlRoot, so this base adds nothing to the XML.
    /// </summary>
    public abstract class SoapHeader
    {
    }
}
