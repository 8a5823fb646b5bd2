/*
 * Base for metadata entries: a MetadataKey plus references.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IMetadataObjectBaseType {
        string MetadataKey { get; set; }
        string refs { get; set; }
    }
}
