/*
 * Descriptive content keyed by ObjectKey: text, media entries, a link and a markup style, with
 * references.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IDescriptionType {
        string Link { get; set; }
        string MarkupStyle { get; set; }
        IDescriptionTypeMedia[] Media { get; }
        string ObjectKey { get; set; }
        string refs { get; set; }
        IDescriptionTypeText Text { get; }
    }
}
