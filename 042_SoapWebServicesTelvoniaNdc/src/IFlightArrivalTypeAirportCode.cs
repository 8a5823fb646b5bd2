/*
 * Arrival airport code value with application and area qualifiers and a UOMSpecified flag.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFlightArrivalTypeAirportCode {
        string Application { get; set; }
        string Area { get; set; }
        bool UOMSpecified { get; set; }
        string Value { get; set; }
    }
}
