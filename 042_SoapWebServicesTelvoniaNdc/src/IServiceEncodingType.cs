/*
 * Service encoding: code and subcode, RFIC, type and references.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IServiceEncodingType {
        IServiceEncodingTypeCode Code { get; }
        string refs { get; set; }
        string RFIC { get; set; }
        IServiceEncodingTypeSubCode SubCode { get; }
        string Type { get; set; }
    }
}
