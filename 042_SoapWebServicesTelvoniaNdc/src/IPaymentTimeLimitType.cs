/*
 * Payment deadline Timestamp, present only when TimestampSpecified is true.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IPaymentTimeLimitType {
        string refs { get; set; }
        System.DateTime Timestamp { get; set; }
        bool TimestampSpecified { get; set; }
    }
}
