/*
 * Order item time limits: adds price guarantee and ticketing limits to the payment limit.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IOrderItemTimeLimitsType : IOrderTimeLimitsType {
        IPriceGuaranteeTimeLimitType PriceGuaranteeTimeLimits { get; }
        ITicketingTimeLimitType TicketingTimeLimits { get; }
    }
}
