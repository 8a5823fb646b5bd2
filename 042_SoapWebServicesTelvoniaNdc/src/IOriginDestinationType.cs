/*
 * An origin-destination keyed by OriginDestinationKey; ArrivalCode reuses the departure airport
 * code type.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IOriginDestinationType {
        IFlightDepartureTypeAirportCode ArrivalCode { get; }
        IDepartureCode DepartureCode { get; }
        string OriginDestinationKey { get; set; }
        string refs { get; set; }
    }
}
