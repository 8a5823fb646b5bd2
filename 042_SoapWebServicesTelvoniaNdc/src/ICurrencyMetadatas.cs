/*
 * Wraps the currency metadata entries in a getter-only array property.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface ICurrencyMetadatas {
        ICurrencyMetadataType[] CurrencyMetadata { get; }
    }
}
