/*
 * The departure side of a segment: airport code and name, terminal, date and a string time. Unlike
 * arrival, Date has no Specified flag.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFlightDepartureType {
        IFlightDepartureTypeAirportCode AirportCode { get; }
        string AirportName { get; set; }
        System.DateTime Date { get; set; }
        string refs { get; set; }
        IFlightTerminal Terminal { get; }
        string Time { get; set; }
    }
}
