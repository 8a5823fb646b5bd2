/*
 * Class of service for a segment: its code, fare basis code and references.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFlightCOS_CoreType {
        IFlightCOS_CoreTypeCode Code { get; }
        string FareBasisCode { get; set; }
        string refs { get; set; }
    }
}
