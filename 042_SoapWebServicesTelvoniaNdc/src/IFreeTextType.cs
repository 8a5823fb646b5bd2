/*
 * A text Value with its language; the base of the warning and error entries.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFreeTextType {
        string Language { get; set; }
        string Value { get; set; }
    }
}
