namespace SoapWebServices.Telvonia.Ndc
{
    /// <summary>
    /// Extends the core aircraft contract with sub-fleet and model name, both optional free
    /// strings.
    /// </summary>
    public interface IAircraftSummaryType : IAircraftCoreType
    {
        //
        // Summary:
        //     The Operating carrier uses several aircraft codes to report sub-fleet. Combined
        //     with the IATA defined Aircraft Type Code provides operational granularity.
        string AirlineEquipCode { get; set; }
        //
        // Summary:
        //     Model name of the equipment used or to be used in the network segment (for
        //     example: Boeing 737).
        string Name { get; set; }

    }
}
