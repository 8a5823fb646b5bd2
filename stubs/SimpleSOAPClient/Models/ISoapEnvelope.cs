// Stands in for the SimpleSOAPClient library: the SOAP envelope contract.
using System.Xml.Linq;

namespace SimpleSOAPClient.Models
{
    /// <summary>
    /// A SOAP envelope as the generated clients build and read it: body and header blocks are
    /// written and read with XmlSerializer.
    /// </summary>
    public interface ISoapEnvelope
    {
        /// <summary>Writes <paramref name="body"/> as the envelope's body element.</summary>
        ISoapEnvelope Body(object body);

        /// <summary>Reads the body element as <typeparamref name="T"/> (default when the body is empty).</summary>
        T Body<T>();

        /// <summary>Adds header blocks, each written with XmlSerializer; null entries are skipped.</summary>
        ISoapEnvelope WithHeaders(params SoapHeader[] headers);

        /// <summary>Adds header blocks given as XML; null entries are skipped.</summary>
        ISoapEnvelope WithHeaders(params XElement[] headers);

        /// <summary>Reads the first header block named <paramref name="name"/> as <typeparamref name="T"/>, or default.</summary>
        T Header<T>(XName name);

        /// <summary>Writes the header and puts it in place of the blocks with its name, or adds it.</summary>
        ISoapEnvelope UpdateOrAddHeader(SoapHeader header);
    }
}
