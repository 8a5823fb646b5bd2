namespace SoapWebServices.Telvonia.Ndc
{
    /// <summary>
    /// ApplicableBag and ApplicableParty are plain strings naming which bags and passengers the
    /// allowance covers. Descriptions is exposed read-only, so callers can change entries but not
    /// replace the array through this interface. Concept tells fare-included from ancillary.
    /// </summary>
    public interface IBagAllowanceDescType
    {
        // Summary:
        //     Refers to all passengers or a specific passenger against which the checked
        //     baggage allowance applies.
        string ApplicableBag { get; set; }
        //
        // Summary:
        //     Refers to all passengers or a specific passenger to whom this checked bag
        //     allowance applies.
        string ApplicableParty { get; set; }
        //
        // Summary:
        //     Determines whether baggage allowance is included in Fare or Ancillary.
        string Concept { get; set; }
        //
        // Summary:
        //     Airline provided description of checked baggage allowance.
        IDescriptionType[] Descriptions { get; }
        //
        // Summary:
        //     Attribute for containing a URI Reference.
        string refs { get; set; }

    }
}
