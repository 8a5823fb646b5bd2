namespace webservices.sabre {
    
    
    /// <summary>
    /// The bindings send Security2 as a SOAP header block (new SoapHeader[] { messageHeader, security2 }),
    /// so it takes the header base class here.
    /// </summary>
    public partial class Security2 : SimpleSOAPClient.Models.SoapHeader {
    }
}
