namespace SoapWebServices.Telvonia.Ndc
{
    /// <summary>
    /// ChangeOfGaugeInd is only meaningful when ChangeOfGaugeIndSpecified is true; with the flag
    /// false, a false value cannot be told apart from an absent one, so set both together.
    /// AircraftCode is read-only here, so implementers own its creation.
    /// </summary>
    public interface IAircraftCoreType
    {
        // Summary:
        //     Type of aircraft defined by IATA in the PADIS Aircraft Type Code Data Record
        //     or in SSIM Chapter 7 Appendix C, or airline equipment code as defined in any
        //     GDS host or airline implementation. Use when "TYP" is used for AircraftTypeCode.
        //     Only AircraftTypeCode is required to verify that there is no change in the
        //     equipment type. If a change in aircraft type is discovered, it may be followed
        //     by a more limited transaction that is desired; such as an air availability
        //     look-up, fare quote, and booking.
        IAircraftCodeType AircraftCode { get; }
        //
        // Summary:
        //     Change of Gauge Indicator - identifies if aircraft configuration has changed
        //     (not a change of equipment) on the marketing part of the flight.
        bool ChangeOfGaugeInd { get; set; }
        //
        // Summary:
        //     Specifies whether the ChangeOfGaugeInd property has been used in the request.
        bool ChangeOfGaugeIndSpecified { get; set; }
        //
        // Summary:
        //     Attribute for containing a URI Reference.
        string refs { get; set; }

    }
}
