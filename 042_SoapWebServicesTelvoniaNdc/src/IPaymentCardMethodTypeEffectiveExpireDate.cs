/*
 * Card effective and expiration dates, held as strings, with references.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IPaymentCardMethodTypeEffectiveExpireDate {
        string Effective { get; set; }
        string Expiration { get; set; }
        string refs { get; set; }
    }
}
