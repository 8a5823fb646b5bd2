/*
 * Defines an offered service: ID, name, owner, validating carrier, encoding, SSR codes,
 * description and method. ItemElementName tells whether Item is NumberInParty or NumberOfServices.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IServiceDefinitionType {
        string Method { get; }
        string[] SsrCode { get; }
        string Description { get; }
        IServiceEncodingType Encoding { get; }
        object Item { get; set; }
        ItemChoiceType ItemElementName { get; }
        IServiceDefinitionTypeName Name { get; }
        string Owner { get; set; }
        string ServiceDefinitionID { get; set; }
        string ValidatingCarrier { get; set; }
    }
}
