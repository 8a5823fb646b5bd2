/*
 * A currency metadata entry that adds a name, an application and a decimals count, held as a
 * string.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface ICurrencyMetadataType : IMetadataObjectBaseType {
        string Application { get; set; }
        string Decimals { get; set; }
        string Name { get; set; }
    }
}
