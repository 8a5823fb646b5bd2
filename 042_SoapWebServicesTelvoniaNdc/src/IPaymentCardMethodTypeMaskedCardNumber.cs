/*
 * The masked card number Value with its references.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IPaymentCardMethodTypeMaskedCardNumber {
        string refs { get; set; }
        string Value { get; set; }
    }
}
