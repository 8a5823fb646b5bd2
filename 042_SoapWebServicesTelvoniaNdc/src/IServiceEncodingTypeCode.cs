/*
 * Read-only encoding code string Value.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IServiceEncodingTypeCode {
        string Value { get; }
    }
}
