/*
 * The arrival side of a segment: airport code and name, terminal, a string time and change-of-day
 * value, and a date that DateSpecified marks present.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFlightArrivalType {
        IFlightArrivalTypeAirportCode AirportCode { get; }
        string AirportName { get; set; }
        string ChangeOfDay { get; set; }
        System.DateTime Date { get; set; }
        bool DateSpecified { get; set; }
        string refs { get; set; }
        IFlightTerminal Terminal { get; }
        string Time { get; set; }
    }
}
