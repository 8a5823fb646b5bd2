namespace SoapWebServices.Telvonia.Ndc
{
    /// <summary>
    /// Aircraft code carried as plain strings. Value is not checked against any code list here, so
    /// "TYP", "AEQ" and "COC" handling described below rests on callers and responders.
    /// ObjectMetaReferences and refs hold URI references to other objects in the message, so
    /// renaming or dropping a referenced object leaves them dangling.
    /// </summary>
    public interface IAircraftCodeType
    {
        // Summary:
        //     Attribute for containing a URI Reference.
        string ObjectMetaReferences { get; set; }
        //
        // Summary:
        //     Attribute for containing a URI Reference.
        string refs { get; set; }
        //
        // Summary:
        //     Aircraft type code defined by IATA in the PADIS Aircraft Type Code Data Record
        //     or in SSIM Chapter 7 Appendix C, or airline equipment code as defined in any
        //     GDS host or airline implementation. When "TYP" is used for AircraftTypeCode,
        //     only AircraftTypeCode is required to verify that there is no change in the
        //     equipment type. If a change in aircraft type is discovered, it may be followed
        //     by a more limited transaction that is desired such as an air availability look-up,
        //     fare quote, and booking. When "AEQ" is used for AircraftTypeCode, only AircraftCommonName
        //     is required to verify that there is no change in the equipment type. If a
        //     change in aircraft type is discovered, it may be followed by additional transactions
        //     as in the case where "TYP" was used. If both AircraftTypeCode and AircraftCommonName
        //     are provided, any change in AircraftTypeCode will be used to determine a need
        //     to re-validate the itinerary. Responders that receive "COC as the AircraftTypeCode
        //     should respond with the same AircraftTypeCode. Conversely, requesters that
        //     receive "COC" as the AircraftTypeCode, should consider the equipment type
        //     to be unchanged, and should respond accordingly.
        string Value { get; set; }

    }
}
