// Stands in for the SimpleSOAPClient library: the SOAP protocol versions callers name.
namespace SimpleSOAPClient
{
    /// <summary>
    /// SOAP protocol version of an envelope. Every spelling the callers use means SOAP 1.1, which is
    /// also the default (<c>default(SoapProtocolVersion)</c>).
    /// </summary>
    public enum SoapProtocolVersion
    {
        Soap11 = 0,
        Default = Soap11,
        SOAP11 = Soap11,
        V1_1 = Soap11,
    }
}
