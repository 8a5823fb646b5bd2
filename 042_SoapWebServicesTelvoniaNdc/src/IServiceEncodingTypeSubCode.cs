/*
 * Settable encoding subcode string Value.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IServiceEncodingTypeSubCode {
        string Value { get; set; }
    }
}
