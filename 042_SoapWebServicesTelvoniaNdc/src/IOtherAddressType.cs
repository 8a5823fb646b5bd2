/*
 * A non-postal address value with a label.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IOtherAddressType {
        string Label { get; set; }
        string OtherAddressValue { get; set; }
    }
}
