/*
 * A read-only class code Value, with seats left, which is present only when SeatsLeftSpecified is
 * set.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFlightCOS_CoreTypeCode {
        int SeatsLeft { get; }
        bool SeatsLeftSpecified { get; }
        string Value { get; }
    }
}
