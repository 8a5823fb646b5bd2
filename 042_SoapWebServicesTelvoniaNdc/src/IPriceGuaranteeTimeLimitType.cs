/*
 * Price guarantee deadline Timestamp, present only when TimestampSpecified is true.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IPriceGuaranteeTimeLimitType {
        string refs { get; set; }
        System.DateTime Timestamp { get; set; }
        bool TimestampSpecified { get; set; }
    }
}
