/*
 * One media entry whose content is an untyped, getter-only Item.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IDescriptionTypeMedia {
        object Item { get; }
    }
}
