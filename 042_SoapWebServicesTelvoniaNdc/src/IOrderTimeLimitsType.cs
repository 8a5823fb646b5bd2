/*
 * Order-level time limits, exposing the payment deadline.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IOrderTimeLimitsType {
        IPaymentTimeLimitType PaymentTimeLimit { get; }
    }
}
