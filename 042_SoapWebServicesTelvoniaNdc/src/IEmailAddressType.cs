/*
 * An email address value with an optional label describing its use.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IEmailAddressType {
        string EmailAddressValue { get; set; }
        string Label { get; set; }
    }
}
