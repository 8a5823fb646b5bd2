/*
 * Payment method held as an untyped Item, with typed card, cash and other views.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IPaymentProcessTypeMethod {
        object Item { get; }
        IPaymentCardMethodType PaymentCardMethod { get; }
        ICashMethodType CashMethod { get; }
        IOtherMethodType OtherMethod { get; }
    }
}
