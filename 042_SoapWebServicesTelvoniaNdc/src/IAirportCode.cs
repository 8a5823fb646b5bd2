namespace SoapWebServices.Telvonia.Ndc
{
    /// <summary>
    /// Airport code held as a plain string, with no length or format enforced by this contract.
    /// </summary>
    public interface IAirportCode
    {
        //
        // Summary:
        //     Attribute for containing a URI Reference.
        string refs { get; set; }
        //
        // Summary:
        //     The IATA Location Identifier for a major or minor airport at which a trip begins,
        //     ends, or changes. Also known as the airport code.
        string Value { get; set; }

    }
}
