namespace SoapWebServices.Telvonia.Ndc
{
    /// <summary>
    /// Airline identifier as plain string with URI reference attributes; no format is enforced.
    /// </summary>
    public interface IAirlineID_Type
    {
        // Summary:
        //     Attribute for containing a URI Reference.
        string ObjectMetaReferences { get; set; }
        //
        // Summary:
        //     Attribute for containing a URI Reference.
        string refs { get; set; }

        /// <summary>
        /// Carries the airline code text itself; any length or format rule is left to the caller.
        /// </summary>
        string Value { get; set; }

    }
}
