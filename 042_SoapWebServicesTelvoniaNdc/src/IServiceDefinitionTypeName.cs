/*
 * Service definition display name, as a settable string Value.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IServiceDefinitionTypeName {
        string Value { get; set; }
    }
}
