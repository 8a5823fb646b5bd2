namespace SoapWebServices.Telvonia.Ndc
{
    /// <summary>
    /// FlightKey is a run-time identifier, so it is only meaningful within the response that
    /// produced it and should not be stored as a lasting key. SegmentReferences is read-only and
    /// points at segments listed elsewhere.
    /// </summary>
    public interface IAirShoppingRSDataListsFlight
    {
        // Summary:
        //     Unique ID assigned at run time to a specific combination of origin, destination,
        //     marketing carrier, flight number, departure time and aircraft type. Can contain
        //     information concerning all flight segments that exist in an air itinerary
        //     from its source data such as: air availability, flight booking information,
        //     associated costs, charges, and fees.
        string FlightKey { get; set; }
        //
        // Summary:
        //     Attribute for containing a URI Reference.
        string refs { get; set; }
        //
        // Summary:
        //     Contains a list of flight segments that make up the flight.
        IFlightSegmentReferences SegmentReferences { get; }

    }
}
