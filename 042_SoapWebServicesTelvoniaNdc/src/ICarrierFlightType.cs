/*
 * Identifies a flight by carrier airline ID and flight number, with a name and references.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface ICarrierFlightType {
        IAirlineID_Type AirlineID { get; }
        IFlightNumber FlightNumber { get; }
        string Name { get; set; }
        string refs { get; set; }
    }
}
