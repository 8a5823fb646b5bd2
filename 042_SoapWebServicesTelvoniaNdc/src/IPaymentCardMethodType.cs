/*
 * Card payment details: card code and type, approval type, effective and expiry dates, the masked
 * number and the tokenized number.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IPaymentCardMethodType {
        string ApprovalType { get; set; }
        string CardCode { get; set; }
        string CardType { get; set; }
        IPaymentCardMethodTypeEffectiveExpireDate EffectiveExpireDate { get; }
        IPaymentCardMethodTypeMaskedCardNumber MaskedCardNumber { get; }
        string refs { get; set; }
        string TokenizedCardNumber { get; set; }
    }
}
